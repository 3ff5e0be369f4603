using System;
using UnityEngine;
using System.Collections;
using Holoville.HOTween;

public class TempleManager01 : MonoBehaviour
{
	public static int m_iPlayerResetType	= 0;    // 1 -> 월드맵에서 > 이곳으로, 2 -> 이곳에서 -> 다시 이곳으로, 

	public static int iKillMonsterCount		= 0;	// 임시에요.
	public static int m_iKillBossCount		= 0;	// 임시에요.
	
	public Transform t_LeftDoor;
	public Transform t_RightDoor;

	public GameObject g_SceneSave;

	public EnemyManager _enemyManager;
	public ObjectPool _poolEnemyBullet;
	public ObjectPool _poolBossBullet;

	public Transform t_EnemyParent01;
	public Transform t_EnemyParent02;
	public Transform t_EnemyParent03;
	private Transform t_Player;

	private MyCharacter _myCharacter;

	private int THIS_MAP_INDEX = -51;

	public GameObject tempSceneSave;

	public GameObject[] g_Enemy01 = new GameObject[9];
	public GameObject[] g_Enemy02 = new GameObject[8];
	public GameObject[] g_Boss    = new GameObject[2];

	public Transform[] t_EnemyRespone_01 = new Transform[9];
	public Transform[] t_EnemyRespone_02 = new Transform[8];
	public Transform[] t_EnemyRespone_03 = new Transform[4];

	public static int iMaxMonsterCount = 17;


	private void Awake()
	{
		Input.multiTouchEnabled = true;
		
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 30;
		
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		Time.timeScale = 1.0f;

		if(GameObject.Find("Global") != null)
		{
			_enemyManager = GameObject.Find("Global").GetComponent<EnemyManager>();
		}

		InitPlayer();

		StartCoroutine(InitEnemyMake01());
		StartCoroutine(InitEnemyMake02());
		StartCoroutine(InitEnemyMake03());

		iKillMonsterCount = 0;
		m_iKillBossCount = 0;
	}

	void Start()
	{
		BGM_Sound.Instance.SOUNDPLAY_BGM("BGM_Willow Forest");
	}


	public void OpenDoor()
	{
		HOTween.To(t_LeftDoor,  2f, new TweenParms().Prop("localPosition", new Vector3(-9.73f, 0f, 0.51f), false).Ease(EaseType.Linear).Delay(0.3f));
		HOTween.To(t_RightDoor, 2f, new TweenParms().Prop("localPosition", new Vector3( 9.73f, 0f, 0.5f), false).Ease(EaseType.Linear).Delay(0.3f));	
	}


	public void CloseDoor()
	{
		HOTween.To(t_LeftDoor,  0.6f, new TweenParms().Prop("localPosition", new Vector3(0f, 0f, 0.51f), false).Ease(EaseType.Linear).Delay(0f));
		HOTween.To(t_RightDoor, 0.6f, new TweenParms().Prop("localPosition", new Vector3(0f, 0f, 0.5f), false).Ease(EaseType.Linear).Delay(0f));	
	}


	void InitPlayer()
	{
		tempSceneSave = (GameObject)Instantiate(g_SceneSave);
		t_Player = tempSceneSave.transform.FindChild("Player");

		if( GameStart.m_bStartFlag)
		{
			GameStart.m_bStartFlag = false;

			t_Player.transform.localPosition = GameStart.m_v3_StartPosition;
		}
		else
		{
			t_Player.transform.localPosition   = Global.GetStartPosition(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);			
		}


		_myCharacter = t_Player.GetComponent<MyCharacter>();
		_myCharacter.t_playerChild.localEulerAngles = Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);

		_myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x, 
		                                                          Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX).y,
		                                                          _myCharacter.t_CameraPivot.localEulerAngles.z);

		Global.m_iCurrentMapIndex = THIS_MAP_INDEX;
	}
	
	
	IEnumerator InitEnemyMake01()
	{
		yield return new WaitForSeconds(0.15f);

		for(int i = 0; i < 9; i++)
		{
			g_Enemy01[i].SetActive(true);
			g_Enemy01[i].transform.parent   = t_EnemyParent01;
			g_Enemy01[i].transform.position = t_EnemyRespone_01[i].position;
			g_Enemy01[i].transform.localEulerAngles = new Vector3(0, UnityEngine.Random.Range(0, 355), 0);
			EnemyAI _enemyAI = g_Enemy01[i].GetComponent<EnemyAI>();
			_enemyAI.t_TargetPlayer = t_Player;
			_enemyAI.t_MyRespone = t_EnemyRespone_01[i];
			yield return new WaitForSeconds(0.04f);
		}
	}


	IEnumerator InitEnemyMake02()
	{
		yield return new WaitForSeconds(0.15f);

		for( int i = 0; i < 8; i++)
		{
			g_Enemy02[i].SetActive(true);
			g_Enemy02[i].transform.parent   = t_EnemyParent02;
			g_Enemy02[i].transform.position = t_EnemyRespone_02[i].position;
			g_Enemy02[i].transform.localEulerAngles = new Vector3(0, UnityEngine.Random.Range(0, 355), 0);

			EnemyAI _enemyAI = g_Enemy02[i].GetComponent<EnemyAI>();
			_enemyAI.t_TargetPlayer = t_Player;
			_enemyAI.t_MyRespone = t_EnemyRespone_02[i];
			yield return new WaitForSeconds(0.04f);
		}
	}


	IEnumerator InitEnemyMake03()
	{
		yield return new WaitForSeconds(0.15f);

		for( int i = 0; i < 2; i++)
		{
			g_Boss[i].SetActive(true);
			g_Boss[i].transform.parent   = t_EnemyParent03;
			g_Boss[i].transform.position = t_EnemyRespone_03[i].position;
			g_Boss[i].transform.localEulerAngles = new Vector3(0, UnityEngine.Random.Range(0, 355), 0);

			BossAI _bossAI = g_Boss[i].GetComponent<BossAI>();
			_bossAI.t_TargetPlayer = t_Player;
			_bossAI.t_MyRespone = t_EnemyRespone_03[i];
			yield return new WaitForSeconds(0.04f);
		}
	}
}
