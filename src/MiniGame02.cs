/*
 * Runs the lane runner scene: sets up the player, counts distance, tracks hearts and drives the
 * start and game-over sequences. Its statics carry state to other scripts: m_bGameStart gates
 * spawning and input, and m_fRunCount picks the difficulty band in EnemyMake_MINI02.
 * m_fAllMoveSpeed, which EnemyMake_MINI02 overwrites on each wave, moves enemies and items. Awake
 * builds the player and starts a countdown, Start resets score and distance, and Update adds game
 * time to the distance once play has begun.
 */
using UnityEngine;
using System.Collections;

public class MiniGame02 : MonoBehaviour
{
	public GameObject g_SceneSave;

	public static CodeStage.AntiCheat.ObscuredTypes.ObscuredInt m_iPlayerHeart;
	public GameObject[] g_Heart = new GameObject[3];
	public static bool m_bGameStart = false;

	public static CodeStage.AntiCheat.ObscuredTypes.ObscuredInt m_iStageCurrentScore = 0;
	/// <summary>
	/// Distance in game-time seconds; as a static it outlives the scene, so Start zeroes it.
	/// </summary>
	public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat m_fRunCount = 0.0f;
	CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat fMoveSpeed = 0.75f,
	fAttackDistance = 5.5f,
	fAttackSpeed = 3.2f;
	public static CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat m_fAllMoveSpeed = 0.0f;

	public GameObject g_Ready;
	public GameObject g_Go;
	public GameObject g_GameOvjer;
	public GameObject g_GameResult;
	
	public ObjectPool _poolFeverItemGetEffect;

	private int THIS_MAP_INDEX = -2;

	Transform t_Player;
	public MyCharacter _myCharacter;
	Animator	_playerAnim;
	
	
	void Awake()
	{
		Input.multiTouchEnabled = true;
		
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 30;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		Time.timeScale = 1.0f;
		
		m_iPlayerHeart = 3;
		
		InitPlayer();
			
		_myCharacter.g_MiniGameExitBTN.SetActive(true);

		BGM_Sound.Instance.SOUNDPLAY_BGM("BGM_Monggame");

		m_bGameStart = false;
		// The countdown waits three steps of 1.2 s, 3.6 s of game time, before m_bGameStart is
		// set.
		StartCoroutine(delayGameStart());

		// 처음에는 30의 속도로 시작한다
		m_fAllMoveSpeed = 30.0f;
	}

	void Start ()
	{	
		m_iStageCurrentScore = 0;
		m_fRunCount = 0.0f;

		if(MyCharacter.m_myCharacter.g_TempGirlFriend != null)
		{
			MyCharacter.m_myCharacter.g_TempGirlFriend.SetActive(false);
		}
		
		//조이스틱 비활성화
		_myCharacter.g_JoyStick.SetActive(false);

		_myCharacter.lbl_StageCount.text = m_iStageCurrentScore + "M";

		// With every position axis frozen, physics cannot push the player; only direct transform
		// changes such as the lane tweens move it.
		_myCharacter._rigidbody.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX;
	}

	public GameObject tempSceneSave;

	void InitPlayer()
	{
		//SCENE SAVE OBJECT 생성
		tempSceneSave = Instantiate(g_SceneSave) as GameObject;
		// The player comes from this instantiated copy, so _myCharacter is rebound to the copy's
		// MyCharacter.
		t_Player = tempSceneSave.transform.FindChild("Player");

		// Middle lane, matching Mini02MoveBTN.iMoveStep = 1; at speed 31 an enemy spawned at x -70
		// covers the 90.5 units in about 2.9 s.
		t_Player.transform.localPosition = new Vector3(20.5f, 0, 0);
		
		_myCharacter = t_Player.GetComponent<MyCharacter>();

		_myCharacter.t_playerChild.localEulerAngles = new Vector3(0, -90.0f, 0);
		_myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x, -60.0f, _myCharacter.t_CameraPivot.localEulerAngles.z);

		//체력 복구
		myPlayer.m_fPlayerCurrentHP = myPlayer.fCurrentHP;
		_myCharacter._myPlayer.SetHp((int)myPlayer.fLastHP);

		Global.m_iCurrentMapIndex = THIS_MAP_INDEX;

		for(int i=0;i<3;i++)
		{
			_myCharacter.playerCamera[i].gameObject.SetActive(false);
		}
		
		_myCharacter.g_GameSpeedBTN.transform.localPosition = new Vector3(-25, 450, 0);

		_myCharacter.UI_TopRight.SetActive(false);
		_myCharacter.UI_TopLeft.SetActive(false);
		_myCharacter.g_AttackBTN.SetActive(false);
		_myCharacter.g_FishingBTN.SetActive(false);
		_myCharacter.g_RockCollectBTN.SetActive(false);
		_myCharacter.g_TreeCollectBTN.SetActive(false);
		_myCharacter.UI_BottomRIghtJumpBTN.SetActive(false);
		_myCharacter.g_LeftMoveBTN.SetActive(true);
		_myCharacter.g_RightMoveBTN.SetActive(true);
		_myCharacter.UI_Center.SetActive(false);
		_myCharacter.UI_QuickSlot.SetActive(false);
		_myCharacter.lbl_StageCount.transform.gameObject.SetActive(true);
		_myCharacter.g_GameSpeedBTN.SetActive(false);
		
		_playerAnim = _myCharacter._playerAnim;

		_myCharacter._playerEquipManager.g_WeaponContainer.SetActive(false);
		_myCharacter._playerEquipManager.g_ShieldContainer.SetActive(false);
	}



	/// <summary>
	/// Items the jump.
	/// </summary>
	public static void ItemJump()
	{
		MiniGame01.m_iJumpCount--;
		MyCharacter.m_myCharacter.lbl_JumpCnt.text = MiniGame01.m_iJumpCount.ToString();
	}

	public void PlayerHeart()
	{
		if(_myCharacter._myPlayer._playerState == myPlayer.PlayerState.DIE)
		{
			return;
		}
		
		m_iPlayerHeart++;
		
		// Only switches icons on; icons past the count are left as they are.
		if(m_iPlayerHeart >= 3)
		{
			m_iPlayerHeart = 3;
		}
		
		for(int i=0; i<m_iPlayerHeart; i++)
		{
			g_Heart[i].SetActive(true);
		}
	}

	public void PlayerHit()
	{
		if(_myCharacter._myPlayer._playerState == myPlayer.PlayerState.DIE)
		{
			return;
		}
		
		m_iPlayerHeart--;
		
		// Reaching zero ends the run: the dead state makes later hits and exits return early.
		if(m_iPlayerHeart <= 0)
		{
			m_iPlayerHeart = 0;
			
			_myCharacter._myPlayer._playerState = myPlayer.PlayerState.DIE;
			_myCharacter._playerAnim.Play("DM_Death", -1, 0);
			
			m_bGameStart = false;
			StartCoroutine(delayGameOver());
		}
		
		// Hides icons from the new count upward, e.g. 2 hearts hides g_Heart[2], and 0 hides all
		// three.
		for(int i=m_iPlayerHeart; i<3; i++)
		{
			g_Heart[i].SetActive(false);
		}
	}
	
	public void MiniGameExit()
	{
		if(_myCharacter._myPlayer._playerState == myPlayer.PlayerState.DIE)
		{
			return;
		}
		
		// Forces the same death path as a last hit, so leaving early still shows the game-over and
		// result panels.
		m_iPlayerHeart = 0;
		
		if(m_iPlayerHeart <= 0)
		{
			m_iPlayerHeart = 0;
			
			_myCharacter._myPlayer._playerState = myPlayer.PlayerState.DIE;
			_myCharacter._playerAnim.Play("DM_Death", -1, 0);
			
			m_bGameStart = false;
			StartCoroutine(delayGameOver());
		}
		
		for(int i=m_iPlayerHeart; i<3; i++)
		{
			g_Heart[i].SetActive(false);
		}
	}
	
	IEnumerator delayGameStart()
	{
		yield return new WaitForSeconds(1.2f);
		
		g_Ready.SetActive(true);
		
		yield return new WaitForSeconds(1.2f);
		
		g_Go.SetActive(true);
		
		yield return new WaitForSeconds(1.2f);
		
		m_bGameStart = true;
		
		Mini02MoveBTN.bMoveState = true;
		
		_myCharacter._playerAnim.SetBool("Run", false);
		_myCharacter._playerAnim.SetBool("Mini2Run", true);
		_myCharacter._playerAnim.SetBool("Idle", false);
	}
	
	IEnumerator delayGameOver()
	{
		yield return new WaitForSeconds(0.5f);
		
		g_GameOvjer.SetActive(true);
		
		yield return new WaitForSeconds(2.1f);
		
		g_GameResult.SetActive(true);
	}

	void Update()
	{
		if(!m_bGameStart)
		{
			return;
		}
		
		m_fRunCount += Time.deltaTime;
		// Score is the whole part of the distance, e.g. 12.7 gives 12M.
		m_iStageCurrentScore = (int)m_fRunCount;
		
		_myCharacter.lbl_StageCount.text = m_iStageCurrentScore + "M";
	}
}
