/*
 * Runs the enemy waves of the mini game. Once MiniGame01.m_bGameStart is true, Update adds up time
 * and calls SetWave every RespawnTime seconds. SetWave hides the previous enemies, reserves
 * distinct spawn slots through SetNotDuplicationInt, and starts one EnemyMake coroutine per enemy.
 * Each coroutine flashes its slot's notice and effect, then places an enemy from one of four pools
 * at that slot. EnemyMake also rewrites RespawnTime, iMonsterCount and iNoticeDelay from the wave
 * number, so new tuning takes effect on the following wave.
 */
using UnityEngine;
using System.Collections;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Collections.Generic;

public class EnemyMake_MINI01 : MonoBehaviour {

	/// <summary>
	/// SetWave reads indices 0 to 11 of all four pools. EnemyMake indexes a pool by the enemy's
	/// order within the wave, up to 10 in the 11-enemy tier.
	/// </summary>
	public GameObject[] g_Enemy01 = new GameObject[12];
	public GameObject[] g_Enemy02 = new GameObject[12];
	public GameObject[] g_Enemy03 = new GameObject[12];
	public GameObject[] g_Enemy04 = new GameObject[12];
	
	/// <summary>
	/// Parallel arrays indexed by spawn slot 0 to 27: the warning marker, the spawn effect, and the
	/// transform the enemy copies.
	/// </summary>
	public GameObject[] EResPawn_Notice = new GameObject[28];
	public GameObject[] EResPawn_Effect = new GameObject[28];
	public GameObject[] EResPawn = new GameObject[28];

	public GameObject g_Item01;					//코인
	public GameObject g_Item02;					//하트

	/// <summary>
	/// Incremented as each wave starts and never reset outside Start; the result screen reads it
	/// minus one as the score.
	/// </summary>
	public static ObscuredInt	m_iEnemyWaveCount;			//몬스터 웨이브

	private ObscuredFloat RespawnTime;
	private ObscuredInt iMonsterCount;
	private ObscuredFloat iNoticeDelay;
	/// <summary>
	/// Starting at 50 against a LastTime of 0 means the first check after the game starts already
	/// exceeds RespawnTime, so the first wave spawns at once.
	/// </summary>
	private ObscuredFloat CurrentTime = 50.0f;
	private ObscuredFloat LastTime;
	
	public MiniGame01 _miniGame01;

	public List<GameObject> ListDangerImage = new List<GameObject>();

	private ArrayList RandValue = new ArrayList();
	private int RandInt;

	void Start ()
	{
		// RespawnTime and iNoticeDelay are replaced by the tier values as soon as the first wave's
		// coroutines run up to their first yield.
		m_iEnemyWaveCount = 0;
		RespawnTime = 4.5f;
		iMonsterCount = 6;
		iNoticeDelay = 1.0f;
	}
	
	void Update () 
	{
		CallEnemy();
	}

	void CallEnemy()
	{
		if(MiniGame01.m_bGameStart == false)
			return;
		
		CurrentTime += Time.deltaTime;
		// The wave clock advances only while m_bGameStart is true.
		if(CurrentTime-LastTime > RespawnTime)
		{
			// iMonsterCount here is whatever the previous wave's tier wrote.
			SetWave(iMonsterCount);
			LastTime = CurrentTime;
		}
	}


	void SetWave(int _monsterCount)
	{
		m_iEnemyWaveCount++;
		_miniGame01._myCharacter.lbl_StageCount.text = "STAGE "+m_iEnemyWaveCount;
		
		// Hides enemies left from the previous wave before any new one is placed.
		for(int i=0;i<12;i++)
		{
			if(g_Enemy01[i].activeSelf == true)
				g_Enemy01[i].SetActive(false);
			
			if(g_Enemy02[i].activeSelf == true)
				g_Enemy02[i].SetActive(false);
			
			if(g_Enemy03[i].activeSelf == true)
				g_Enemy03[i].SetActive(false);
			
			if(g_Enemy04[i].activeSelf == true)
				g_Enemy04[i].SetActive(false);
		}
		
		// Each enemy gets its own reserved slot (RandInt) and its order i, which later selects the
		// pool entry.
		for(int i=0;i<_monsterCount;i++)
		{
			SetNotDuplicationInt(0,28);
			StartCoroutine(EnemyMake(RandInt,i));
		}

		// Roll 0 to 99: values 0 to 6 (7%) show the coin g_Item01, and 7 to 10 (4%) show the heart
		// g_Item02. Positions fall in x -13..12 and z -18..17, because integer Random.Range
		// excludes its max.
		int iRandPotion = Random.Range(0,100);

		if(iRandPotion < 7)
		{
			g_Item01.SetActive(true);
			g_Item01.transform.localPosition = new Vector3(Random.Range(-13,13),0,Random.Range(-18,18));
		}
		else if(iRandPotion <= 10)
		{
			g_Item02.SetActive(true);
			g_Item02.transform.localPosition = new Vector3(Random.Range(-13,13),0,Random.Range(-18,18));
		}

		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("enemyNotice");

		// Cleared only after all slots are picked, since SetNotDuplicationInt checks this list
		// across the whole wave; clearing frees every slot for the next wave.
		RandValue.Clear();
	}	
	
	/// <summary>
	/// Index is the spawn slot and EIndex the enemy's order in the wave.
	/// </summary>
	IEnumerator EnemyMake(int Index, int EIndex)
	{
		GameObject g_CurrentDangerImage = null;
		
		int iEIndexMaxRange = 0;
		int iEIndexMinRange = 0;
		
		
		// Tiers by wave number. Waves 1-3 always use g_Enemy01 (Range 0..1 yields only 0). Waves
		// 4-8 use pools 1-2, and 9-14 use pools 2-3. Waves 15-25 use pools 3-4, and from 26 on
		// only g_Enemy04. For example, wave 20 gives iRandValue 2 or 3.
		if(m_iEnemyWaveCount <= 3)
		{
			iEIndexMaxRange = 1;
			iEIndexMinRange = 0;
			RespawnTime = 4.0f;
			iMonsterCount = 6;
			iNoticeDelay = 0.8f;
		}
		else if(m_iEnemyWaveCount <= 8)
		{
			iEIndexMaxRange = 2;
			iEIndexMinRange = 0;
			RespawnTime = 3.8f;
			iMonsterCount = 7;
			iNoticeDelay = 0.75f;
		}
		else if(m_iEnemyWaveCount <= 14)
		{
			iEIndexMaxRange = 3;
			iEIndexMinRange = 1;
			RespawnTime = 3.5f;
			iMonsterCount = 8;
			iNoticeDelay = 0.72f;	
		}
		else if(m_iEnemyWaveCount <= 25)
		{
			iEIndexMaxRange = 4;
			iEIndexMinRange = 2;
			RespawnTime = 3.25f;
			iMonsterCount = 8;
			iNoticeDelay = 0.7f;
		}
		else if(m_iEnemyWaveCount <= 37)
		{
			iEIndexMaxRange = 4;
			iEIndexMinRange = 3;
			RespawnTime = 3.0f;
			iMonsterCount = 9;
			iNoticeDelay = 0.68f;
		}
		else if(m_iEnemyWaveCount <= 65)
		{
			iEIndexMaxRange = 4;
			iEIndexMinRange = 3;
			RespawnTime = 2.7f;
			iMonsterCount = 10;
			iNoticeDelay = 0.65f;
		}
		else
		{
			iEIndexMaxRange = 4;
			iEIndexMinRange = 3;
			RespawnTime = 2.5f;
			iMonsterCount = 11;
			iNoticeDelay = 0.62f;
		}	
		
		
		// Turning the object off then on fires its OnEnable again, even if it was still showing
		// from before.
		EResPawn_Notice[Index].SetActive(false);
		EResPawn_Notice[Index].SetActive(true);		

		// The notice shows for iNoticeDelay seconds, then the effect plays; 0.23 s later the
		// notice hides and the enemy appears.
		yield return new WaitForSeconds(iNoticeDelay);

		EResPawn_Effect[Index].SetActive(false);
		EResPawn_Effect[Index].SetActive(true);

		yield return new WaitForSeconds(0.23f);

		EResPawn_Notice[Index].SetActive(false);

		int iRandValue = Random.Range(iEIndexMinRange,iEIndexMaxRange);
		GameObject g_TempEnemy = null;
		
		switch(iRandValue)
		{
		case 0:
			g_TempEnemy = g_Enemy01[EIndex];
			break;
		case 1:
			g_TempEnemy = g_Enemy02[EIndex];
			break;
		case 2:
			g_TempEnemy = g_Enemy03[EIndex];
			break;
		case 3:
			g_TempEnemy = g_Enemy04[EIndex];
			break;
		}
		
		g_TempEnemy.SetActive(true);
		// The enemy takes the spawn slot's rotation and position.
		g_TempEnemy.transform.localEulerAngles = EResPawn[Index].transform.localEulerAngles;
		g_TempEnemy.transform.localPosition = EResPawn[Index].transform.localPosition;
	}
	/// <summary>
	/// Picks a slot in [min, max) not yet reserved this wave and leaves it in RandInt. Each
	/// accepted value also reserves its pair partner: an even n is paired with n+1 and an odd n
	/// with n-1, so picking 7 reserves 6 and 7. On a clash the method calls itself, the inner call
	/// sets RandInt, and the outer call adds nothing. 28 slots give 14 pairs, more than the largest
	/// tier's 11 enemies.
	/// </summary>
	void SetNotDuplicationInt(int min, int max)
	{
		RandInt = 0;
		
		bool isAgain = true;
		int randValue = Random.Range(min, max);
		
		if (RandValue.Count > 0) 
		{
			for (int i = 0; i < RandValue.Count; i++) 
			{
				if (randValue == (int)RandValue[i]) 
				{
					SetNotDuplicationInt(min, max);
					isAgain = false;
					break;
				}
			}
		}
		
		if (isAgain) 
		{
			if(randValue % 2 == 0)
				RandValue.Add (randValue+1);
			else
				RandValue.Add (randValue-1);
			
			RandValue.Add (randValue);
			
			RandInt = randValue;
		}
	}


}
