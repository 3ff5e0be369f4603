/*
 * Keeps one tree cycling between an alive look and a dead look, and starts wood collection when a
 * collider tagged Axe touches it. TreeMake restores the model and the collider, and reloads HP
 * from CollectGauge.getCollectHp. TreeDead shows the dead model and schedules TreeMake. A hit that
 * passes the fatigue check becomes CollectGauge's current tree and starts the tree gauge.
 */
using System;
using UnityEngine;
public class TreeInfo : MonoBehaviour
{
	public TreeInfo.TreeState _treeState;
	public float fCurrentTreeHp;

	public enum TreeState
	{
		IDLE,
		DEAD
	}

	public int TreeIndex;

	public float ReMakeTime;

    public GameObject g_AliveTree;

    public GameObject g_DeadTree;

    public Collider _myCollider;

	public void TreeMake()
	{
		this._treeState = TreeInfo.TreeState.IDLE;
		this.g_AliveTree.SetActive(true);
		this.g_DeadTree.SetActive(false);
		_myCollider.enabled = true;

		fCurrentTreeHp = CollectGauge.getCollectHp[TreeIndex];
	}

	public void TreeDead()
	{
		this._treeState = TreeInfo.TreeState.DEAD;
		this.g_AliveTree.SetActive(false);
		this.g_DeadTree.SetActive(true);
		_myCollider.enabled = false;

		// The respawn delay is seven seconds shorter than ReMakeTime: a ReMakeTime of 30 gives 23.
		base.Invoke("ReMakeTree", ReMakeTime - 7f);
	}

	private void ReMakeTree()
	{
		this.TreeMake();
	}

	private void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.CompareTag("Axe"))
		{
			int playcheck = 0;
			MyCharacter myCharacter = MyCharacter.m_myCharacter;
			// Kinds 1 to 4 need a fatigue of at least 1, and other kinds need at least 2. Below
			// that, a message shows and nothing starts.
			if (TreeIndex == 1 || TreeIndex == 2 || TreeIndex == 3 || TreeIndex== 4)
			{
				playcheck = 1;
			}
			else
				playcheck = 2;

			if( myPlayer.m_iPlayerCurrentFatigue < playcheck)
			{
				myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(4, string.Empty, string.Empty, string.Empty));
				return;
			}

			CollectGauge.m_CurrentTreeInfo = gameObject.GetComponent<TreeInfo>();
            CollectGauge.m_gCurrentSelectCollect = gameObject;

			myCharacter._collectGauge_Tree._treeInfo = CollectGauge.m_CurrentTreeInfo;
            myCharacter.g_UICollect_TREE.SetActive(false);
            // Turning the UI off and then on again runs its disable and enable handlers, even when
            // it was already showing.
            myCharacter.g_UICollect_TREE.SetActive(true);

            // Range(0, 5) yields 0 to 4, and three of those values show a line, so a remark
            // appears 60% of the time.
            int Talkprob = UnityEngine.Random.Range(0, 5);
            if (Talkprob == 0)
            {
                myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(1, string.Empty, string.Empty, string.Empty));
            }
            else if (Talkprob == 1)
            {
                myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(2, string.Empty, string.Empty, string.Empty));
            }
            else if (Talkprob == 2)
            {
                myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(3, string.Empty, string.Empty, string.Empty));
            }

			col.gameObject.SetActive(false);
            myCharacter._playerAnim.transform.LookAt(this.transform);
			myCharacter._collectGauge_Tree.SetCollect();
		}
	}
}
