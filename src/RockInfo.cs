/*
 * Keeps one harvestable rock cycling between an alive look and a dead look, and starts collection
 * when a collider tagged Pickax hits it. RockMake turns on the alive model and the collider, and
 * reloads HP from CollectGauge.getCollectHp. RockDead shows the dead model, turns the collider off
 * and schedules RockMake again after ReMakeTime seconds. A hit that passes the fatigue check
 * stores this rock in CollectGauge's static current-selection fields before the rock gauge starts.
 */
using System;
using UnityEngine;

public class RockInfo : MonoBehaviour
{
	public enum RockState
	{
		IDLE,
		DEAD
	}

	public RockInfo.RockState _rockState;

	public int	RockIndex;

	public float fCurrentRockHp;

	public float ReMakeTime;

	public GameObject g_AliveRock;

	public GameObject g_DeadRock;

	public Collider	_myCollider;

	public void RockMake()
	{
		this._rockState = RockInfo.RockState.IDLE;
		this.g_AliveRock.SetActive(true);
		this.g_DeadRock.SetActive(false);
		this._myCollider.enabled = true;

		// RockIndex indexes the shared HP table, so it must be a valid index there.
		fCurrentRockHp = CollectGauge.getCollectHp[RockIndex];
	}

	public void RockDead()
	{
		this._rockState = RockInfo.RockState.DEAD;
		this.g_AliveRock.SetActive(false);
		this.g_DeadRock.SetActive(true);
		this._myCollider.enabled = false;

		// Invoke calls a method by name, so it targets the private parameterless ReMakeRock
		// wrapper. With the collider off, no hit can land until that call runs.
		Invoke("ReMakeRock", ReMakeTime);
	}

	private void ReMakeRock()
	{
		this.RockMake();
	}
	private void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.CompareTag("Pickax"))
		{
			int playcheck = 0;
			MyCharacter myCharacter = MyCharacter.m_myCharacter;

			if (RockIndex == 1 || RockIndex == 2 || RockIndex == 3 || RockIndex == 4)
			{
				playcheck = 1;
			}
			else
				playcheck = 2;

			if (myPlayer.m_iPlayerCurrentFatigue < playcheck)
			{
				myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(4, string.Empty, string.Empty, string.Empty));
				return;
			}

			CollectGauge.m_CurrentRockInfo = gameObject.GetComponent<RockInfo>();
			CollectGauge.m_gCurrentSelectCollect = gameObject;

			myCharacter._collectGauge_Rock._rockInfo = CollectGauge.m_CurrentRockInfo;
			myCharacter.g_UICollect_ROCK.SetActive(false);
			myCharacter.g_UICollect_ROCK.SetActive(true);

            // Range(0, 4) yields 0 to 3, and only 0 and 1 show a line, so half of the hits produce
            // a remark.
            int Talkprob = UnityEngine.Random.Range(0, 4);
            if (Talkprob == 0)
            { 
                myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(5, string.Empty, string.Empty, string.Empty));
            }
            else if (Talkprob == 1)
            {
                myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(6, string.Empty, string.Empty, string.Empty));
            }
			
			col.gameObject.SetActive(false);

			myCharacter._playerAnim.transform.LookAt(this.transform);
			myCharacter._collectGauge_Rock.SetCollect();
		}
	}
}
