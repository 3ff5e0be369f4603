using UnityEngine;
using System.Collections;

/// <summary>
/// The field and dungeon scene managers FieldManagerNN (on the objects "FieldManagerNN" / "DungeonManager201-203"):
/// place the player from the SceneSave prefab, show the NPC quest notices, and spawn the monsters (and a boss).
/// </summary>
public class FieldManager : MonoBehaviour
{
	protected int THIS_MAP_INDEX;

	public GameObject g_SceneSave;
	public GameObject tempSceneSave;

	public Transform t_EnemyParent01;
	public GameObject[] g_Enemy01 = new GameObject[8];
	public Transform[] t_EnemyRespone_01 = new Transform[8];

	protected Transform t_Player;
	protected MyCharacter _myCharacter;

	protected virtual void Awake()
	{
		Input.multiTouchEnabled = true;
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 30;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Time.timeScale = 1.0f;

		InitPlayer();
		StartCoroutine(InitEnemyMake01());
	}

	private void Start()
	{
		BGM_Sound.Instance.SOUNDPLAY_BGM("BGM_Willow Forest");
		InitNpcQuestNotice();
	}

	private void InitPlayer()
	{
		tempSceneSave = (GameObject)Instantiate(g_SceneSave);
		t_Player = tempSceneSave.transform.FindChild("Player");

		// Warped in by a warp stone: arrive as on a revisit of this map.
		if (VillageManager01.m_iPlayerWarpState == 1)
		{
			VillageManager01.m_iPlayerWarpState = 0;
			VillageManager01.m_iPlayerResetType = 0;
			Global.m_iCurrentMapIndex = THIS_MAP_INDEX;
		}

		if (GameStart.m_bStartFlag)
		{
			GameStart.m_bStartFlag = false;
			t_Player.transform.localPosition = GameStart.m_v3_StartPosition;
		}
		else
		{
			t_Player.transform.localPosition = Global.GetStartPosition(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);
		}

		_myCharacter = t_Player.GetComponent<MyCharacter>();
		_myCharacter.t_playerChild.localEulerAngles = Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);
		_myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x,
			Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX).y, _myCharacter.t_CameraPivot.localEulerAngles.z);

		Global.m_iCurrentMapIndex = THIS_MAP_INDEX;
		Global.SAVE_MAP_INDEX = THIS_MAP_INDEX;
	}

	// A notice shows while its NPC's normal quest is not yet rewarded.
	protected virtual void InitNpcQuestNotice()
	{
	}

	IEnumerator InitEnemyMake01()
	{
		yield return new WaitForSeconds(0.15f);

		for (int i = 0; i < g_Enemy01.Length; i++)
		{
			g_Enemy01[i].SetActive(true);
			g_Enemy01[i].transform.parent = t_EnemyParent01;
			g_Enemy01[i].transform.position = t_EnemyRespone_01[i].position;
			g_Enemy01[i].transform.localEulerAngles = new Vector3(0, Random.Range(0, 355), 0);
			EnemyAI _enemyAI = g_Enemy01[i].GetComponent<EnemyAI>();
			_enemyAI.t_TargetPlayer = t_Player;
			_enemyAI.t_MyRespone = t_EnemyRespone_01[i];
			yield return new WaitForSeconds(0.04f);
		}
	}

	// The boss wanders between the points of _points (BossAI.MoveEnable).
	protected IEnumerator InitBossMake(GameObject _boss, Transform[] _points)
	{
		yield return new WaitForSeconds(0.15f);

		_boss.SetActive(true);
		_boss.transform.position = _points[0].position;
		BossAI _bossAI = _boss.GetComponent<BossAI>();
		_bossAI._enemy = _boss.GetComponent<myEnemy>();
		_bossAI.t_TargetPlayer = t_Player;
		_bossAI.t_MyRespone = _points[0];
	}
}
