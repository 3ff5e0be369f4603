/*
 * Prepares the crossroad scene on load. Awake sets frame rate, touch, sleep timeout and time
 * scale, then clones the g_SceneSave prefab and places its Player child. The static
 * m_iCrossroadReswanIndex selects the spawn: index 0 uses either GameStart's one-shot start
 * position or Global's table, keyed by the previous map and this one. Indices 1 and 2 use fixed
 * points. Start only starts the background music.
 */
using System;
using UnityEngine;

public class CrossRoad01 : MonoBehaviour
{
	/// <summary>
	/// Read once in InitPlayer. Values 1 and 2 are reset to 0 when used, so the next load takes the
	/// default path. Any value other than 0, 1 or 2 leaves the player at the prefab's own pose and
	/// _myCharacter unassigned.
	/// </summary>
	public static int m_iCrossroadReswanIndex;

	public GameObject g_SceneSave;

	private Transform t_Player;

	private MyCharacter _myCharacter;

	public GameObject tempSceneSave;

	/// <summary>
	/// Passed as the target map to Global.GetStartPosition and GetStartRotation, then stored as the
	/// current map.
	/// </summary>
	private int THIS_MAP_INDEX = -45;

	private void Awake()
	{
		Input.multiTouchEnabled = true;
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 30;
		Screen.sleepTimeout = -1;
		Time.timeScale = 1f;
		// Runs in Awake rather than Start, so the player is placed before any Start method in the
		// scene runs.
		this.InitPlayer();
	}

	private void Start()
	{
		BGM_Sound.Instance.SOUNDPLAY_BGM("Fretless");
	}

	private void InitPlayer()
	{
		this.tempSceneSave = UnityEngine.Object.Instantiate<GameObject>(this.g_SceneSave);
		this.t_Player = this.tempSceneSave.transform.FindChild("Player");
		if (CrossRoad01.m_iCrossroadReswanIndex == 0)
		{
			if (GameStart.m_bStartFlag)
			{
				// The flag is cleared so only the first load after a game start uses GameStart's
				// saved position.
				GameStart.m_bStartFlag = false;
				this.t_Player.transform.localPosition = GameStart.m_v3_StartPosition;
			}
			else
			{
				this.t_Player.transform.localPosition = Global.GetStartPosition(Global.m_iCurrentMapIndex, this.THIS_MAP_INDEX);
			}
			this._myCharacter = this.t_Player.GetComponent<MyCharacter>();
			this._myCharacter.t_playerChild.localEulerAngles = Global.GetStartRotation(Global.m_iCurrentMapIndex, this.THIS_MAP_INDEX);
			// Only the camera pivot's yaw is replaced; its pitch and roll are kept.
			this._myCharacter.t_CameraPivot.localEulerAngles = new Vector3(this._myCharacter.t_CameraPivot.localEulerAngles.x, Global.GetStartRotation(Global.m_iCurrentMapIndex, this.THIS_MAP_INDEX).y, this._myCharacter.t_CameraPivot.localEulerAngles.z);
		}
		else if (CrossRoad01.m_iCrossroadReswanIndex == 1)
		{
			CrossRoad01.m_iCrossroadReswanIndex = 0;
			this.t_Player.transform.localPosition = new Vector3(-30f, 0f, 13f);
			this._myCharacter = this.t_Player.GetComponent<MyCharacter>();
			this._myCharacter.t_playerChild.localEulerAngles = new Vector3(0f, -60f, 0f);
			// The body yaw is fixed at -60, while the camera yaw still comes from Global's table
			// for the map the player came from.
			this._myCharacter.t_CameraPivot.localEulerAngles = new Vector3(this._myCharacter.t_CameraPivot.localEulerAngles.x, Global.GetStartRotation(Global.m_iCurrentMapIndex, this.THIS_MAP_INDEX).y, this._myCharacter.t_CameraPivot.localEulerAngles.z);
		}
		else if (CrossRoad01.m_iCrossroadReswanIndex == 2)
		{
			CrossRoad01.m_iCrossroadReswanIndex = 0;
			this.t_Player.transform.localPosition = new Vector3(30f, 0f, 12f);
			this._myCharacter = this.t_Player.GetComponent<MyCharacter>();
			this._myCharacter.t_playerChild.localEulerAngles = new Vector3(0f, 117f, 0f);
			this._myCharacter.t_CameraPivot.localEulerAngles = new Vector3(this._myCharacter.t_CameraPivot.localEulerAngles.x, Global.GetStartRotation(Global.m_iCurrentMapIndex, this.THIS_MAP_INDEX).y, this._myCharacter.t_CameraPivot.localEulerAngles.z);
		}
		// Written last because every lookup above needs the index of the previous map.
		Global.m_iCurrentMapIndex = this.THIS_MAP_INDEX;
	}
}
