using UnityEngine;
using System.Collections;

/// <summary>
/// Manager of raid 1 (map -11): places the player from the SceneSave prefab and sets the raid
/// bosses on the player. The bosses' ranged attacks come from _poolBossBullet (BossAI).
/// </summary>
public class RaidManager01 : MonoBehaviour
{
	private int THIS_MAP_INDEX = -11;

	public GameObject g_SceneSave;
	public GameObject tempSceneSave;

	public ObjectPool _poolBossBullet;

	public GameObject[] g_Boss = new GameObject[3];
	public Transform[] t_EnemyRespone_03 = new Transform[3];

	private Transform t_Player;
	private MyCharacter _myCharacter;

	private void Awake()
	{
		Input.multiTouchEnabled = true;
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 30;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Time.timeScale = 1.0f;

		InitPlayer();
		StartCoroutine(InitBossMake());
	}

	private void Start()
	{
		BGM_Sound.Instance.SOUNDPLAY_BGM("BGM_Willow Forest");
	}

	private void InitPlayer()
	{
		tempSceneSave = (GameObject)Instantiate(g_SceneSave);
		t_Player = tempSceneSave.transform.FindChild("Player");
		t_Player.transform.localPosition = Global.GetStartPosition(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);

		_myCharacter = t_Player.GetComponent<MyCharacter>();
		_myCharacter.t_playerChild.localEulerAngles = Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);
		_myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x,
			Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX).y, _myCharacter.t_CameraPivot.localEulerAngles.z);

		Global.m_iCurrentMapIndex = THIS_MAP_INDEX;
	}

	IEnumerator InitBossMake()
	{
		yield return new WaitForSeconds(0.15f);

		for (int i = 0; i < g_Boss.Length; i++)
		{
			g_Boss[i].SetActive(true);
			g_Boss[i].transform.position = t_EnemyRespone_03[i].position;
			BossAI _bossAI = g_Boss[i].GetComponent<BossAI>();
			_bossAI._enemy = g_Boss[i].GetComponent<myEnemy>();
			_bossAI.t_TargetPlayer = t_Player;
			_bossAI.t_MyRespone = t_EnemyRespone_03[i];
			_bossAI._raidManager01 = this;
		}
	}
}
