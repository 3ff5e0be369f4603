/*
 * Runs the mini game scene. Awake applies frame and input settings, spawns the player from
 * g_SceneSave, hides most of the main UI, and starts the Ready/Go countdown that sets the static
 * m_bGameStart, which EnemyMake_MINI01 waits on. Hearts are kept in the static m_iPlayerHeart (0
 * to 3) and shown through g_Heart. PlayerHit, PlayerHeart and MiniGameExit change the hearts;
 * reaching zero marks the player DIE, stops the waves and opens the game over and result windows.
 */
using UnityEngine;
using System.Collections;
using CodeStage.AntiCheat.ObscuredTypes;

public class MiniGame01 : MonoBehaviour {

	public static bool	m_bGameStart;

	public static int  m_iJumpCount = 0;
	public static int m_iPlayerHeart;

	public GameObject g_SceneSave;
	public GameObject g_Ready;
	public GameObject g_Go;

	public GameObject g_GameOvjer;
	public GameObject g_GameResult;

	public GameObject g_EnemyPosition;

	public GameObject[] g_Heart = new GameObject[3];

	/// <summary>
	/// Written to Global.m_iCurrentMapIndex; MiniGame01Exit treats -1 as this scene.
	/// </summary>
	private int THIS_MAP_INDEX = -1;

	private float	fAttackSpeed_CurrentTime = 10;	//몬스터 공격시간
	private float	fMoveSpeed = 0.75f;
	private float	fAttackDistance = 5.5f;
	private float	fAttackSpeed = 3.2f;

	private Transform t_Player;
	public Transform t_EnemyTarget;

	public MyCharacter _myCharacter;

	private Animator _playerAnim;

	private float fAttackSpeed_LastTime;

	private float fenemyDisX;
	private float fenemyDisZ;

	public GameObject tempSceneSave;

	void Awake ()
	{		
		Input.multiTouchEnabled = true;
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 30;		
		Screen.sleepTimeout = SleepTimeout.NeverSleep;			
		Time.timeScale = 1;
		
		// Static fields keep their values across scene loads, so they are reset on every entry.
		m_iJumpCount = 0;
		m_iPlayerHeart = 3;
		
		InitPlayer();
		
		_myCharacter.g_GameSpeedBTN.SetActive(true);
		_myCharacter.g_MiniGameExitBTN.SetActive(true);
		
		BGM_Sound.Instance.SOUNDPLAY_BGM("BGM_Monggame");
		
		// Waves stay stopped until delayGameStart finishes.
		m_bGameStart = false;
		
		StartCoroutine(delayGameStart());	
		
	}
	
	void Start()
	{
		if(MyCharacter.m_myCharacter.g_TempGirlFriend != null)
		{
			MyCharacter.m_myCharacter.g_TempGirlFriend.SetActive(false);	
		}
	}

	IEnumerator delayGameStart()
	{
		// Ready appears at 1.2 s, Go at 2.4 s, and waves are enabled at 3.6 s of scaled time.
		yield return new WaitForSeconds(1.2f);

		g_Ready.SetActive(true);

		yield return new WaitForSeconds(1.2f);

		g_Go.SetActive(true);

		yield return new WaitForSeconds(1.2f);
		
		m_bGameStart = true;
	}

	void InitPlayer()
	{
		// The player, cameras and UI come from a fresh copy of g_SceneSave, kept in tempSceneSave.
		tempSceneSave = Instantiate(g_SceneSave) as GameObject;

		t_Player = tempSceneSave.transform.FindChild("Player");		
		t_Player.transform.localPosition = new Vector3(0.0f,0,-12);
		
		_myCharacter = t_Player.GetComponent<MyCharacter>();		
		_myCharacter.t_playerChild.localEulerAngles = new Vector3(0,0,0);
		
		// Fixes the camera pivot yaw at -60 while keeping its x and z.
		_myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x,-60,_myCharacter.t_CameraPivot.localEulerAngles.z);
		
		myPlayer.m_fPlayerCurrentHP = myPlayer.fCurrentHP;			
		_myCharacter._myPlayer.SetHp((int)myPlayer.fLastHP);

		// Set before any exit button can be pressed, so MiniGame01Exit can find this scene's
		// object.
		Global.m_iCurrentMapIndex = THIS_MAP_INDEX;				

		for(int i=0;i<3;i++)
		{
			_myCharacter.playerCamera[i].gameObject.SetActive(false);
		}
		_myCharacter.UI_BottomRIghtJumpBTN.SetActive(true);
		_myCharacter.UI_TopRight.SetActive(false);
		_myCharacter.UI_TopLeft.SetActive(false);
		_myCharacter.UI_BottomRIghtNoJump.SetActive(false);
		_myCharacter.lbl_JumpCnt.gameObject.SetActive(true);
		_myCharacter.UI_BottomLeft.SetActive(false);
		_myCharacter.UI_Center.SetActive(false);
		_myCharacter.UI_QuickSlot.SetActive(false);
		_myCharacter.lbl_StageCount.gameObject.SetActive(true);		

		_playerAnim = _myCharacter._playerAnim;
	}

	/// <summary>
	/// Spends one jump and refreshes the label; there is no lower bound here.
	/// </summary>
	public static void ItemJump()
	{		
		m_iJumpCount--;

		MyCharacter.m_myCharacter.lbl_JumpCnt.text = m_iJumpCount.ToString();
	}

	/// <summary>
	/// Adds one heart, capped at 3, then shows hearts 0 to count-1. Has no effect once the player
	/// is dead.
	/// </summary>
	public void PlayerHeart()
	{
		if(_myCharacter._myPlayer._playerState == myPlayer.PlayerState.DIE)
			return;

		m_iPlayerHeart++;

		if(m_iPlayerHeart >= 3)
			m_iPlayerHeart = 3;

		for(int i=0;i<m_iPlayerHeart;i++)
		{
			g_Heart[i].SetActive(true);
		}


	}

	/// <summary>
	/// Removes one heart. At zero the player is marked dead, the death animation plays, waves stop
	/// and the game over sequence starts.
	/// </summary>
	public void PlayerHit()
	{
		if(_myCharacter._myPlayer._playerState == myPlayer.PlayerState.DIE)
			return;

		m_iPlayerHeart--;
		
		if(m_iPlayerHeart <= 0)
		{
			m_iPlayerHeart = 0;
			
			_myCharacter._myPlayer._playerState = myPlayer.PlayerState.DIE;
			
			_myCharacter._playerAnim.Play("DM_Death",-1,0);	
			
			m_bGameStart = false;
			
			StartCoroutine(delayGameOver());
		}
		
		// Hides hearts from the new count up to index 2; for example, with 1 heart left,
		// g_Heart[1] and g_Heart[2] are hidden.
		for(int i=m_iPlayerHeart;i<3;i++)
		{
			g_Heart[i].SetActive(false);
		}
	}

	/// <summary>
	/// Forces the same death path as a final hit by setting hearts to zero, so every heart hides
	/// and the game over sequence runs.
	/// </summary>
	public void MiniGameExit()
	{
		if(_myCharacter._myPlayer._playerState == myPlayer.PlayerState.DIE)
			return;
		
		m_iPlayerHeart = 0;
		
		if(m_iPlayerHeart <= 0)
		{
			m_iPlayerHeart = 0;
			
			_myCharacter._myPlayer._playerState = myPlayer.PlayerState.DIE;
			
			_myCharacter._playerAnim.Play("DM_Death",-1,0);	
			
			m_bGameStart = false;
			
			StartCoroutine(delayGameOver());
		}
		
		for(int i=m_iPlayerHeart;i<3;i++)
		{
			g_Heart[i].SetActive(false);
		}
	}

	/// <summary>
	/// Shows the game over window after 0.5 s and the result window 2.1 s later.
	/// </summary>
	IEnumerator delayGameOver()
	{
		yield return new WaitForSeconds(0.5f);

		g_GameOvjer.SetActive(true);

		yield return new WaitForSeconds(2.1f);

		g_GameResult.SetActive(true);
	}
}
