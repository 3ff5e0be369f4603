/*
 * Runs a timed one-on-one PvP match scene. On load it spawns the player from a prefab, hides the
 * field UI, and keeps the static m_bBattleState false through a Ready/Fight intro before combat
 * begins. Each frame, Update walks the player toward t_EnemyTarget until the z gap is within
 * weapon range, then fires attacks on a cooldown tracked by fAttackSpeed_CurrentTime and
 * fAttackSpeed_LastTime. The match ends when the 60-second timer runs out, which compares the two
 * HP bar fills, or when SetResult is called directly. SetResult clears m_bBattleState, which
 * freezes movement and the timer, then stages the result camera, reports the outcome through
 * WebLink_Pvp and plays the win or death animations.
 */
using UnityEngine;
using System.Collections;

public class PvpManager : MonoBehaviour 
{
	public GameObject g_enemyPlayer;
	public GameObject g_SceneSave;
	public GameObject g_Ready;
	public GameObject g_Fight;
	public GameObject g_WinnerEffect;
	public Transform t_EnemyParent;
	Transform t_Player;
	public Transform t_EnemyTarget;
	public pvp_EnemyPlayer _enemyPlayer;
	MyCharacter _myCharacter;
	Animator _playerAnim;

	/// <summary>
	/// Shared flag that gates movement, attacks and the timer; DelayStart raises it, and SetResult
	/// or timer expiry lowers it.
	/// </summary>
	public static bool m_bBattleState = false;

	/// <summary>
	/// Starts at 10 so that, with an attack speed of 10 seconds or less, the first attack fires as
	/// soon as the player is in range (10 - 0 &gt;= speed).
	/// </summary>
	float fAttackSpeed_CurrentTime = 10;
	float fAttackSpeed_LastTime = 0f;
	bool bRunState = true;

	public Animator[] animator_NPC = new Animator[4];

	/// <summary>
	/// Overwritten every frame in _playerBattle: 20 for weapon indices from 251 up, 5.6 otherwise.
	/// </summary>
	float fAttackDistance = 5.5f;
	float fenemyDisX;
	float fenemyDisZ;

	public UILabel lbl_myPlayerName;
	public UISprite sprite_myPlayerThumb;
	public UILabel lbl_E_PlayerName;
	public UISprite sprite_E_PlayerThumb;
	public UIPvpResult _uiPvpResult;

	float fGameTime = 60.0f;//총 경기시간
	public UILabel lbl_GameTimer;

	//체력바
	public UISprite sprite_PlayerHP;
	public UISprite sprite_EnemyHP;
	public UILevelMissionThumbStar_Rank _uiLevelMissionThumbStar_Rank;

	//첫타격 스킬 
	int SkillProbs;

	//기본공격모션이 3종류여서 카운트를 세기 위해 만듬.
	int attackAniCount = 0;
	public GameObject tempSceneSave;
	public GameObject g_ResultCamera;
	/// <summary>
	/// Static result flags, cleared in Awake; when both are set, _setResult turns a pending result
	/// into code 2.
	/// </summary>
	public static bool m_bPvpResultFlag_PLAYER = false;
	public static bool m_bPvpResultFlag_ENEMY = false;
	/// <summary>
	/// Ensures _setResult issues the follow-up SetResult(2) only once.
	/// </summary>
	bool bResultFlag = false;
	int THIS_MAP_INDEX = -200;
	void Awake()
	{
		Global.m_iCurrentMapIndex = THIS_MAP_INDEX;
		Input.multiTouchEnabled = true;
		QualitySettings.vSyncCount = 0;
		// With vSync off the target frame rate applies, and it matters here because the approach
		// moves a fixed step per frame.
		Application.targetFrameRate = 30;
		Screen.sleepTimeout = (int)SleepTimeout.NeverSleep;

		Time.timeScale = 1f;

		// InitPlayer must run first, because Update, DelayStart and Start use the _myCharacter,
		// t_Player and _playerAnim it assigns.
		InitPlayer();
		StartCoroutine(DelayStart());

		bRunState = true;
		bResultFlag = false;
		// These flags are static, so values left over from an earlier match are cleared here.
		m_bPvpResultFlag_PLAYER = false;
		m_bPvpResultFlag_ENEMY = false;

		//버틀
		BGM_Sound.Instance.SOUNDPLAY_BGM("infinitebattle");
	}

	void Start()
	{
		StartCoroutine(delayNpcAnim());
		if(MyCharacter.m_myCharacter.g_TempGirlFriend != null)
		{				
			MyCharacter.m_myCharacter.g_TempGirlFriend.SetActive(false);	
		}
		lbl_myPlayerName.text = Global.TempPlayerName;
		sprite_myPlayerThumb.spriteName = myPlayer.GetPlayerProfileImageName((int)WebLink_User.Instance._wear.dressNo, (int)WebLink_User.Instance._wear.costumeNo);
		lbl_E_PlayerName.text = WebLink_Pvp.Instance.m_szE_PlayerNickName;
		sprite_E_PlayerThumb.spriteName = myPlayer.GetPlayerProfileImageName(WebLink_Pvp.Instance.m_iE_PlayerDress, WebLink_Pvp.Instance.m_iE_PlayerCostume);

		fGameTime = 60.0f;
		// Formats the time as MM:SS; for 60 seconds, 60/60 = 1 and 60 % 60 = 0, which gives 01:00.
		lbl_GameTimer.text = ((int)(fGameTime/60.0f)).ToString("00") + ":" + ((int)(fGameTime%60.0f)).ToString("00");

		_uiLevelMissionThumbStar_Rank.iRating = WebLink_Pvp.Instance.m_iE_PlayerRating;
		// Deactivating and then reactivating the rank widget reruns its enable logic after iRating
		// has been set.
		_uiLevelMissionThumbStar_Rank.gameObject.SetActive(false);
		_uiLevelMissionThumbStar_Rank.gameObject.SetActive(true);
	}

	void Update()
	{		
		PlayerBattle();
		updateGameTimer();
	}

	void updateGameTimer()
	{
		if(m_bBattleState == false)
		{
			return;
		}

		// Ticks only during battle; with 45.7 s left the label reads 00:45 because the casts
		// truncate.
		fGameTime -= Time.deltaTime;
		if(fGameTime <= 0)
		{
			// Clearing the flag first makes the early return above stop further ticks, so
			// PvpTimeExit runs once.
			m_bBattleState = false;
			fGameTime = 0;
			PvpTimeExit();
		}
		lbl_GameTimer.text = ((int)(fGameTime/60.0f)).ToString("00") + ":" + ((int)(fGameTime%60.0f)).ToString("00");
	}

	public void PvpTimeExit()
	{
		// The player wins on time only with strictly more HP fill; an equal fill counts as result
		// 0.
		if(sprite_PlayerHP.fillAmount > sprite_EnemyHP.fillAmount)
		{
			SetResult(1);
		}
		else
		{
			SetResult(0);			
		}
		
	}

	void PlayerBattle()
	{
		// Starts a new coroutine every frame; its body runs synchronously up to yield return null,
		// so it acts as a per-frame step.
		StartCoroutine(_playerBattle());
	}

	IEnumerator _playerBattle()
	{		
		if(m_bBattleState == false)
			yield break;

		if(_myCharacter._myPlayer._playerState == myPlayer.PlayerState.DIE) 
			yield break;

		// The cooldown clock advances only while the battle is on and the player is alive; it
		// keeps counting after the enemy dies, because that check comes later.
		fAttackSpeed_CurrentTime += Time.deltaTime;

		if(_enemyPlayer._enemyPlayerState == pvp_EnemyPlayer.EnemyPlayerState.DIE)
			yield break;

		if(bRunState)
		{
			float fPlayerMovePower = 0.52f;
			// Scaling by deltaTime does not change the normalized direction, so the player moves
			// 0.52 units per frame toward the target, about 15.6 units per second at 30 fps.
			Vector3 dir1 = ( t_Player.localPosition - t_EnemyTarget.localPosition ) * Time.deltaTime;
			t_Player.localPosition -= dir1.normalized*fPlayerMovePower;
		}
		// Range is measured on z only; with the target at z 0 and the player spawned at -12, the
		// gap is 12.
		fenemyDisZ = t_EnemyTarget.localPosition.z - t_Player.localPosition.z;
		if(PlayerWeaponManager.m_iTempWeaponEquipIndex>=251)
		{
			fAttackDistance = 20;//원거리 공격 사거리.
		}else
		{
			fAttackDistance = 5.6f;//근거리 공격 사거리.
		}
		
		if(fenemyDisZ > fAttackDistance)
		{
			bRunState = true;
		}

		// Once in range, bRunState stops the approach until the gap grows past the range again.
		// _playerAnim is the same Animator as _myCharacter._playerAnim, so the net state is Run
		// off and Idle on.
		if(fenemyDisZ <= fAttackDistance)//거리 가까우면
		{
			bRunState = false;
			_playerAnim.SetBool("Run", true );
			_playerAnim.SetBool("Idle", false);
			
			_myCharacter._playerAnim.SetBool("Run", false );
			_myCharacter._playerAnim.SetBool("Idle", true);
			_myCharacter._playerAnim.SetBool("Mini2Run", false);
			EnemyFight();
		}	
		else//거리가 멀면
		{
			_myCharacter._playerAnim.SetBool("Run", true );
			_myCharacter._playerAnim.SetBool("Idle", false);
			_myCharacter._playerAnim.SetBool("Mini2Run", false);
		}				

		yield return null;
	}

	void EnemyFight()
	{
		// Example: attack speed 1.2, current 13.5, last 12.2 gives 1.3 >= 1.2, so an attack starts
		// and last becomes 13.5.
		if((fAttackSpeed_CurrentTime - fAttackSpeed_LastTime) >= (float)PlayerInfo.GetPlayerAttackSpeed())
		{
			StartCoroutine(delayAttack01(0));
			fAttackSpeed_LastTime = fAttackSpeed_CurrentTime;
		}
	}


	IEnumerator delayAttack01(int attackType)
	{
		if(fenemyDisZ <= fAttackDistance && _enemyPlayer._enemyPlayerState != pvp_EnemyPlayer.EnemyPlayerState.DIE)//거리 가까우면
		{
			if(PlayerWeaponManager.m_iTempWeaponEquipIndex >= 251)
			{				
				// Weapon indices from 251 up take the ranged path; below that, index 0 still
				// swings but shows no trail.
				_playerAnim.Play("EA_Attack00", -1, 0f);
			}
			else
			{
				if (PlayerWeaponManager.m_iTempWeaponEquipIndex != 0)
				{
					_myCharacter._meleeWeaponTrail.Emit = true;
				}

				//기본공격모션이 3종류여서 카운트를 하여 기본공격모션을 하나씩 늘려가며 실행 시킨다.

				if(attackAniCount == 0)
				{	
					attackAniCount++;
					_playerAnim.Play("1HAttack", -1 , 0f);
				}
				else if(attackAniCount == 1)
				{
					attackAniCount++;
					_playerAnim.Play("Sword-Attack-R4", -1 , 0f);
				}
				else if(attackAniCount == 2)
				{
					attackAniCount = 0;
					_playerAnim.Play("Sword-Attack-R1", -1 , 0f);
				}
			}

			if(PlayerWeaponManager.m_iTempWeaponEquipIndex >= 251)
			{
				// Each listed arrow type may first fire a bonus shot: weapon 281 at a flat 13%,
				// weapon 283 at 13% plus GirlFriend.m_iBuffSkillProb. The yield delays the regular
				// arrow by one frame. Arrow types not listed fire nothing.
				switch(ArrowEquipUI.m_iTempArrowEquipIndex)
				{
					case 1:
					 if(PlayerWeaponManager.m_iTempWeaponEquipIndex == 281)
					{
						SkillProbs =  13;
						if(Utility.bProbability(SkillProbs))
						{
							_myCharacter._myPlayer._attackBTN._FireArrow04.ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
							yield return null;
						}
					}
					if(PlayerWeaponManager.m_iTempWeaponEquipIndex == 283)
					{
						SkillProbs = 13;
						if(Utility.bProbability(SkillProbs+GirlFriend.m_iBuffSkillProb))
						{
							_myCharacter._attackBTN.WarterMultiShot281();
							yield return null;
						}
					}

					// The regular arrow is chosen by arrow type, so _arrowBullet needs entries at
					// each listed type, up to index 13.
					_myCharacter._myPlayer._attackBTN._arrowBullet[ArrowEquipUI.m_iTempArrowEquipIndex].ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
					// Types 1, 2 and 3 set the arrow crit explosion percentage to 3, 5 and 8;
					// types 11 to 13 keep whatever value was set before.
					PlayerWeaponManager.m_iArrowCriDamage = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)3; // 현재 마법화살 크리폭발데미지 퍼센트
					break;

					case 2:
					if(PlayerWeaponManager.m_iTempWeaponEquipIndex == 281)
					{
						SkillProbs =  13;
						if(Utility.bProbability(SkillProbs))
						{
							_myCharacter._myPlayer._attackBTN._FireArrow04.ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
							yield return null;
						}
					}
					if(PlayerWeaponManager.m_iTempWeaponEquipIndex == 283)
					{
						SkillProbs = 13;
						if(Utility.bProbability(SkillProbs+GirlFriend.m_iBuffSkillProb))
						{
							_myCharacter._attackBTN.WarterMultiShot281();
							yield return null;
						}
					}

					_myCharacter._myPlayer._attackBTN._arrowBullet[ArrowEquipUI.m_iTempArrowEquipIndex].ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
					PlayerWeaponManager.m_iArrowCriDamage = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)5;// 퍼센트
					break;

					case 3:
					if(PlayerWeaponManager.m_iTempWeaponEquipIndex == 281)
					{
						SkillProbs =  13;
						if(Utility.bProbability(SkillProbs))
						{
							_myCharacter._myPlayer._attackBTN._FireArrow04.ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
							yield return null;
						}
					}
					if(PlayerWeaponManager.m_iTempWeaponEquipIndex == 283)
					{
						SkillProbs = 13;
						if(Utility.bProbability(SkillProbs+GirlFriend.m_iBuffSkillProb))
						{
							_myCharacter._attackBTN.WarterMultiShot281();
							yield return null;
						}
					}

					_myCharacter._myPlayer._attackBTN._arrowBullet[ArrowEquipUI.m_iTempArrowEquipIndex].ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
					PlayerWeaponManager.m_iArrowCriDamage = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)8;// 퍼센트
					break;

					case 11: // 장로
					case 12: // 개벽
						if(PlayerWeaponManager.m_iTempWeaponEquipIndex == 281)
						{
							SkillProbs =  13;
							if(Utility.bProbability(SkillProbs))
							{
								_myCharacter._myPlayer._attackBTN._FireArrow04.ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
								yield return null;
							}
						}
						if(PlayerWeaponManager.m_iTempWeaponEquipIndex == 283)
						{
							SkillProbs = 13;
							if(Utility.bProbability(SkillProbs+GirlFriend.m_iBuffSkillProb))
							{
								_myCharacter._attackBTN.WarterMultiShot281();
								yield return null;
							}
						}
						_myCharacter._myPlayer._attackBTN._arrowBullet[ArrowEquipUI.m_iTempArrowEquipIndex].ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
						break;

					case 13: // 화룡
						if(PlayerWeaponManager.m_iTempWeaponEquipIndex == 281)
						{
							SkillProbs =  13;
							if(Utility.bProbability(SkillProbs))
							{
								_myCharacter._myPlayer._attackBTN._FireArrow04.ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
								yield return null;
							}
						}
						if(PlayerWeaponManager.m_iTempWeaponEquipIndex == 283)
						{
							SkillProbs = 13;
							if(Utility.bProbability(SkillProbs+GirlFriend.m_iBuffSkillProb))
							{
								_myCharacter._attackBTN.WarterMultiShot281();
								yield return null;
							}
						}
						_myCharacter._myPlayer._attackBTN._arrowBullet[ArrowEquipUI.m_iTempArrowEquipIndex].ObjectMake(_myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles);
						break;
				}
			}
			else
			{
				float fTempTime = 0.28f;

				// The melee hit lands 0.28 s after the swing starts; range and enemy state are not
				// checked again after this wait.
				yield return new WaitForSeconds(fTempTime);

				_myCharacter._myPlayer.SetWeaponSKill();

				_myCharacter._meleeWeaponTrail.Emit = false;
				if(Utility.bProbability((int)PlayerInfo.GetPlayerCriProb()))
				{
					// Crit damage adds a percentage of base damage: base 100 with crit 150 gives
					// 100 + 100*1.5 = 250.
					int _dmg = (int)PlayerInfo.GetPlayerDamage() + (int)(PlayerInfo.GetPlayerDamage()*(PlayerInfo.GetPlayerCriDamage()*0.01f));					
					_enemyPlayer.SetDamage(_dmg, _myCharacter._myPlayer, 1);
					// If the enemy reflects, the player takes that share back, for example 250 *
					// 0.2 = 50.
					if(pvp_EnemyPlayer.GetReflectValue() > 0)
					{
						_myCharacter._myPlayer.SetDamage((int)(_dmg * pvp_EnemyPlayer.GetReflectValue()), 0);
					}
					Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("cri_hit");
				}
				else
				{
					// A non-crit applies plain base damage and follows the same reflection rule.
					_enemyPlayer.SetDamage((int)PlayerInfo.GetPlayerDamage(), _myCharacter._myPlayer, 0);
					if(pvp_EnemyPlayer.GetReflectValue() > 0)
					{
						_myCharacter._myPlayer.SetDamage((int)(PlayerInfo.GetPlayerDamage() * pvp_EnemyPlayer.GetReflectValue()), 0);
					}
					Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("hit_01");
				}
				
			}		
		}		
	}

	void InitPlayer()
	{
		// The player comes from a fresh instance of g_SceneSave, which must have a child named
		// Player that carries MyCharacter.
		tempSceneSave = (GameObject)Instantiate(g_SceneSave);
		t_Player = tempSceneSave.transform.FindChild("Player");
		t_Player.transform.localPosition = new Vector3(1,0,-12);

		_myCharacter = t_Player.GetComponent<MyCharacter>();
		_myCharacter.t_playerChild.transform.localEulerAngles = new Vector3(0f, 0f, 0f); 
		_myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x, -60f, _myCharacter.t_CameraPivot.localEulerAngles.z);
		myPlayer.m_fPlayerCurrentHP = myPlayer.fCurrentHP;
		_myCharacter._myPlayer.SetHp((int)myPlayer.fLastHP);
		// Gives the player a back-reference to this manager.
		_myCharacter._myPlayer._pvpmanager = GetComponent<PvpManager>();

		Global.m_iCurrentMapIndex = THIS_MAP_INDEX;


		// Assumes playerCamera holds at least three cameras; _setResult hides the same three.
		for(int i = 0 ; i < 3 ; i++)
		{
			_myCharacter.playerCamera[i].fieldOfView = 47f;
		}

		// Of the field UI toggled here, only the game speed button stays visible.
		_myCharacter.g_GameSpeedBTN.SetActive(true);

		_myCharacter.UI_BottomRIghtJumpBTN.SetActive(false);
		_myCharacter.g_JoyStick.SetActive(false);
		_myCharacter.UI_TopRight.SetActive(false);
		_myCharacter.UI_TopLeft.SetActive(false); 
		_myCharacter.UI_BottomRIghtNoJump.SetActive(false);

		_myCharacter.lbl_JumpCnt.gameObject.SetActive(false);

		_myCharacter.UI_Center.SetActive(false);
		

		_playerAnim = _myCharacter._playerAnim;
	}

	
	

	IEnumerator DelayStart()
	{
		m_bBattleState = false;
		// Battle begins 4.4 s after Awake: 1.2 s until Ready, 1.7 s until Fight, then 1.5 s more.
		yield return new WaitForSeconds(1.2f);
		g_Ready.SetActive(true);
		yield return new WaitForSeconds(1.7f);
		g_Fight.SetActive(true);

		// Toggling reruns the stage-start object's enable logic so it plays again.
		_myCharacter.g_StageStart.SetActive(false);
		_myCharacter.g_StageStart.SetActive(true);

		yield return new WaitForSeconds(1.5f);

		m_bBattleState = true;
	}

	void ResetPlayer()
	{
		t_Player.transform.localPosition = new Vector3(0,0,-12);		
	}




	IEnumerator delayNpcAnim()
	{
		// Requires four animator_NPC entries; entries 1 to 3 start at 0.5 s and entry 0 starts at
		// 1.7 s.
		yield return new WaitForSeconds(0.5f);
		animator_NPC[1].enabled = true;
		animator_NPC[2].enabled = true;
		animator_NPC[3].enabled = true;

		yield return new WaitForSeconds(1.2f);
		animator_NPC[0].enabled = true;
	}

	public void SetResult(int _result)
	{
		// Clearing the flag at once stops movement, attacks and the timer while the result
		// sequence runs.
		m_bBattleState = false;

		StartCoroutine(_setResult(_result));
	}

	IEnumerator _setResult(int _result)
	{
		yield return new WaitForSeconds(0.83f);

		// If both result flags are set, the first pass with a result other than 2 issues
		// SetResult(2) once, and every pass other than 2 stops here; the pass with code 2
		// continues.
		if(m_bPvpResultFlag_PLAYER && m_bPvpResultFlag_ENEMY && _result != 2)
		{
			if(bResultFlag == false)
			{
				bResultFlag = true;
				SetResult(2);
			}
			yield break;
		}

		Time.timeScale = 1f;
		UIManager.m_UIManager.g_UIFade.SetActive(false);
		UIManager.m_UIManager.g_UIFade.SetActive(true);

		yield return new WaitForSeconds(1.3f);

        // When both HP bars are empty, the player is set back to IDLE before the outcome
        // animations play.
        if(sprite_EnemyHP.fillAmount <= 0 && sprite_PlayerHP.fillAmount <= 0)
        {
            _myCharacter._myPlayer._playerState = myPlayer.PlayerState.IDLE;
            _playerAnim.Play("HumanoidIdle", -1, 0f);
        }


        // Code 2 is reported and animated as a win.
        if(_result >= 2)
			_result = 1;

		if(_result == 1)
		{
			// Both outcomes use the same staging positions; only the facing angles differ.
			t_Player.localPosition = new Vector3(6.6f, 0, -11.63f);
			t_Player.localEulerAngles = new Vector3(0, 62.5f, 0f);
			
			t_EnemyTarget.localPosition = new Vector3(-2.5f, 0, -7.43f);
			t_EnemyTarget.localEulerAngles = new Vector3(0f, 167f, 2.6f);
		}
		else
		{

			t_Player.localPosition = new Vector3(6.6f, 0, -11.63f);
			t_Player.localEulerAngles = new Vector3(0, -18f, 0f);
			
			t_EnemyTarget.localPosition = new Vector3(-2.5f, 0, -7.43f);
			t_EnemyTarget.localEulerAngles = new Vector3(0f, 100f, 2.6f);
		}

		for(int i = 0 ; i < 3 ; i++)
		{
			_myCharacter.playerCamera[i].gameObject.SetActive(false);
		}

		g_ResultCamera.SetActive(true);
		yield return new WaitForSeconds(1f);

		// The result panel appears only if SetPvpResult returns true; the animations below play
		// either way.
		if(WebLink_Pvp.Instance.SetPvpResult(_result))
		{
			_uiPvpResult.m_iResultType = _result;
			_uiPvpResult.gameObject.SetActive(true);		
		}

		yield return new WaitForSeconds(0.7f);

		//승패애니
		if(_result == 1)
		{
			// Invoke finds the method by name, so renaming ShowWinEffect breaks the delayed
			// effect.
			Invoke("ShowWinEffect", 0.5f);
			_playerAnim.Play("pvp_win", -1, 0f);

			// Death is played only if the loser is not already in DM_Death, so a death already
			// under way is not restarted.
			if(!_enemyPlayer._enemyPlayerAnim.GetCurrentAnimatorStateInfo(0).IsName("DM_Death"))
			{
				_enemyPlayer._enemyPlayerAnim.Play("DM_Death", -1, 0f);
			}
		}
		else
		{
			_enemyPlayer._enemyPlayerAnim.Play("pvp_win", -1, 0f);
			if(!_playerAnim.GetCurrentAnimatorStateInfo(0).IsName("DM_Death"))
			{
				_playerAnim.Play("DM_Death", -1, 0f);
			}
		}

	}

	void ShowWinEffect()
	{
		// Toggling the effect off and on restarts it from the beginning.
		g_WinnerEffect.SetActive(false);
		g_WinnerEffect.SetActive(true);
	}
}
