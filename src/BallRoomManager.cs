/*
 * Sets up the ballroom scene. Awake fixes the touch, frame-rate, sleep and time settings, spawns
 * the saved-scene prefab, configures the player inside it, and starts the music. Start then widens
 * the cameras and shows a tutorial on early visits. InitPlayer runs in Awake so _myCharacter is
 * assigned before Start uses it.
 */
using UnityEngine;

public class BallRoomManager : MonoBehaviour {

	public GameObject g_SceneSave;
	public GameObject g_BallroomTuto;
	private Transform t_Player;
	public MyCharacter _myCharacter;
	private Animator _playerAnim;
	public GameObject tempSceneSave;
	private int THIS_MAP_INDEX = 20;
	
	void Awake()
	{
		Input.multiTouchEnabled = true;
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 30;
		Screen.sleepTimeout = -1;
		Time.timeScale = 1;
		
		InitPlayer ();
		
		BGM_Sound.Instance.SOUNDPLAY_BGM ("Snack_Time");
	}

	void Start()
	{
		// Requires playerCamera to have at least three entries.
		for (int i = 0; i < 3; i++) {
			_myCharacter.playerCamera[i].fieldOfView = 50;
		}

		// The persisted counter is incremented before the check, so the first visit reads 1 and
		// the second reads 2, and both show the tutorial. From the third visit on, none is shown.
		BALLROOM_ENT_CNT ++;

		if (BALLROOM_ENT_CNT <= 2) {
			GameObject _villageTuto = (GameObject)Instantiate (g_BallroomTuto);
			_villageTuto.transform.parent = _myCharacter.t_UICenter;
			_villageTuto.transform.localPosition = Vector3.zero;
			_villageTuto.transform.localScale = Vector3.one;
		}
	}
	
	void InitPlayer()
	{
		tempSceneSave = (GameObject)Instantiate (g_SceneSave);
		// The lines below depend on the spawned prefab having a child named Player that carries a
		// MyCharacter component.
		t_Player = tempSceneSave.transform.FindChild ("Player");
		
		t_Player.transform.localPosition = new Vector3(0, 0, -12);
		_myCharacter = t_Player.GetComponent<MyCharacter>();
		_myCharacter.t_playerChild.localEulerAngles = Vector3.zero;
		_myCharacter._myPlayer.SetEquipHP ();
		Global.m_iCurrentMapIndex = THIS_MAP_INDEX;
		_playerAnim = _myCharacter._playerAnim;
	}

	/// <summary>
	/// Each access reads or writes encrypted prefs, so the ++ in Start is a read followed by a
	/// write.
	/// </summary>
	public static int BALLROOM_ENT_CNT 
	{
		get {return EncryptedPlayerPrefs.GetInt("BALLROOM_ENT_CNT");}
		set {EncryptedPlayerPrefs.SetInt("BALLROOM_ENT_CNT", value);}
	}

	/// <summary>
	/// A persisted int stored under a key of the same name.
	/// </summary>
	public static int BALLROOM_START_GIRL 
	{
		get {return EncryptedPlayerPrefs.GetInt("BALLROOM_START_GIRL");}
		set {EncryptedPlayerPrefs.SetInt("BALLROOM_START_GIRL", value);}
	}
}
