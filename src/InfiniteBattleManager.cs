/*
 * Runs the endless battle. It builds the player from a copy of a saved scene prefab, spawns
 * enemies in array order, and each frame walks the player toward the current enemy and attacks
 * when in range. Melee attacks damage the enemy directly after a short wait, while ranged weapons
 * spawn arrows from pools. When an enemy dies it calls DelayNextState, which pauses the battle and
 * then either spawns the next enemy or, once the index reaches 59, shows the results screen. The
 * static m_iEnemyGetIndex and m_bBattleState are shared with IB_myEnemy and IB_ResultManager.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

public class InfiniteBattleManager : MonoBehaviour {

    /// <summary>
    /// Index of the next enemy to spawn. It starts at 1 and grows after each spawn, so it stays one
    /// ahead of the enemies created. ObscuredInt keeps the value encrypted in memory.
    /// </summary>
    public static ObscuredInt m_iEnemyGetIndex;

	/// <summary>
	/// Enemy prefabs indexed by stage; slot 0 is never spawned because the index starts at 1.
	/// </summary>
	public GameObject[] g_Enemy = new GameObject[ 150 ];
	public GameObject g_SceneSave;
	/// <summary>
	/// Written to Global.m_iCurrentMapIndex, which the speed button checks to offer its third step.
	/// </summary>
	private int THIS_MAP_INDEX = -100;

	public Transform t_EnemyParent;
	private Transform t_Player;
	
	public Transform t_enemyRespone;
	public Transform t_EnemyTarget;
	
	private IB_myEnemy _enemy;
	
	MyCharacter _myCharacter;
	
	private ObscuredFloat fAttackSpeed_LastTime = 0f;
	private ObscuredFloat fAttackSpeed_CurrentTime = 10f;
	
	private bool bRunState = true;
	
	private ObscuredFloat fMoveSpeed = 0.75f;
	private ObscuredFloat fAttackDistance = 5.5f;
	private ObscuredFloat fAttackSpeed = 3.2f;
	
	private ObscuredFloat fenemyDisX;
	private ObscuredFloat fenemyDisZ;
	
	Animator _playerAnim;
	int attackAniCount;

	public GameObject tempSceneSave;
	
	/// <summary>
	/// Gates every per-frame move and attack of both player and enemy. It is false during stage
	/// banners and transitions.
	/// </summary>
	public static bool m_bBattleState;
    
	void Awake()
	{
		Input.multiTouchEnabled = true;
		QualitySettings.vSyncCount = 0;
		// Frame rate is fixed at 30 with vsync off. Walk steps are counted per frame, so this also
		// fixes the walking speed.
		Application.targetFrameRate = 30;
		
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Time.timeScale = 1.0f;
		
        m_iEnemyGetIndex = 1;
        
		// InitPlayer must run before DelayStart and the button setup below, since both use
		// _myCharacter, and the coroutine runs up to its first yield at once.
		InitPlayer();
		StartCoroutine( DelayStart() );

		bRunState = true;

        _myCharacter.g_GameSpeedBTN.SetActive( true );
		_myCharacter.g_InfiniteExitBTN.SetActive( true );
		_myCharacter.g_CostumeBTN.SetActive( false );
		_myCharacter.g_pvpBTN.SetActive( false );

		BGM_Sound.Instance.SOUNDPLAY_BGM( "BGM_Dark Judgment" );
	}

	void Start()
	{
		_myCharacter._myPlayer.lbl_FatigueTimer.gameObject.SetActive( false );
		
		if( _myCharacter.g_TempGirlFriend != null )
		{
			_myCharacter.g_TempGirlFriend.SetActive( false );
		}
	}
	
	void Update ()
	{
		PlayerBattle();
	}
	private void PlayerBattle()
	{
		if( m_bBattleState == false ) return;
		if( _myCharacter._myPlayer._playerState == myPlayer.PlayerState.DIE ) return;
    
		fAttackSpeed_CurrentTime += Time.deltaTime;
		// While the current enemy is dying, the player neither moves nor attacks.
		if(_enemy._enemyState != IB_myEnemy.EnemyState.DIE)
		{	
            if( bRunState == true )
            {
                float fMax = 0.0f;

                if ( IB_GameSpeedBTN.m_iGameSpeedState == 0 )
                    fMax = 0.55f;
                else if ( IB_GameSpeedBTN.m_iGameSpeedState == 1 )
                    fMax = 0.63f;
                else if ( IB_GameSpeedBTN.m_iGameSpeedState == 2 )
                    fMax = 0.69f;
                
                // As in IB_myEnemy, the normalised offset makes each frame's step exactly fMax
                // units.
                t_Player.localPosition -= (( t_Player.localPosition  - t_EnemyTarget.localPosition ) * Time.deltaTime).normalized * fMax;

            }
            fenemyDisZ = t_EnemyTarget.localPosition.z - t_Player.localPosition.z;
            
            // Weapon indices from 251 up attack from range 20 and fire arrows; lower indices are
            // melee with range 5.6.
            if( PlayerWeaponManager.m_iTempWeaponEquipIndex >= 251 )
			{
				fAttackDistance = 20.0f;
			}
			else
			{
				fAttackDistance = 5.6f;
			}

			if(fenemyDisZ <= fAttackDistance)
			{
				bRunState = false;
				
				_playerAnim.SetBool("Run",true);
				_playerAnim.SetBool("Idle",false);
				
				_myCharacter._playerAnim.SetBool("Run",false);
				_myCharacter._playerAnim.SetBool("Idle",true);
				_myCharacter._playerAnim.SetBool("Mini2Run",false);
				
				EnemyFight();
			}
			else
			{
				bRunState = true;
				
				_myCharacter._playerAnim.SetBool("Run",true);
				_myCharacter._playerAnim.SetBool("Idle",false);
				_myCharacter._playerAnim.SetBool("Mini2Run",false);
			}
		}
	}
	
	void EnemyFight()
	{
        // The timer starts at 10, so the first attack in range fires at once unless the player's
        // attack speed is above 10 seconds.
        if( fAttackSpeed_CurrentTime - fAttackSpeed_LastTime >= PlayerInfo.GetPlayerAttackSpeed() )
		{
			StartCoroutine( delayAttack01( 0 ) );
			fAttackSpeed_LastTime = fAttackSpeed_CurrentTime;
		}
	}

	IEnumerator delayAttack01( int attackType )
	{
		// Range and enemy state are checked only when the attack starts.
		if( fenemyDisZ <= fAttackDistance && _enemy._enemyState != IB_myEnemy.EnemyState.DIE )
		{
			if( PlayerWeaponManager.m_iTempWeaponEquipIndex >= 251 )
			{
				_playerAnim.Play( "EA_Attack00", -1, 0f );
			}
			else
			{
				if( PlayerWeaponManager.m_iTempWeaponEquipIndex != 0 )
                {
					_myCharacter._meleeWeaponTrail.Emit = true;
                }

				// attackAniCount cycles 0, 1, 2 and back to 0, rotating through three swing
				// animations.
				if( attackAniCount == 0 )
				{
					attackAniCount++;
					_playerAnim.Play( "1HAttack", -1, 0f );
				}
				else if( attackAniCount == 1 )
				{
					attackAniCount++;
					_playerAnim.Play( "Sword-Attack-R4", -1, 0f );
				}
				else if( attackAniCount == 2 )
				{
					attackAniCount = 0;
					_playerAnim.Play( "Sword-Attack-R1", -1, 0f );
				}
			}

			if( PlayerWeaponManager.m_iTempWeaponEquipIndex >= 251 )
			{
				int iArrowEquipIndex = ArrowEquipUI.m_iTempArrowEquipIndex;
				
				// The equipped arrow type picks the pool in _arrowBullet. Types 1, 2 and 3 also
				// set m_iArrowCriDamage to 3, 5 and 8; types 11 to 13 leave it as it is; any other
				// type fires nothing.
				switch( iArrowEquipIndex )
				{
					case 1:
					{
						// Weapon 281 has a 13% chance per shot to add a _FireArrow04 projectile,
						// then waits one frame before the normal arrow.
						if( PlayerWeaponManager.m_iTempWeaponEquipIndex == 281 && Utility.bProbability( 13 ) == true )
						{
							_myCharacter._myPlayer._attackBTN._FireArrow04.ObjectMake( _myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles );
							yield return null;
						}
						
						_myCharacter._myPlayer._attackBTN._arrowBullet[ ArrowEquipUI.m_iTempArrowEquipIndex ].ObjectMake( _myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles );
						PlayerWeaponManager.m_iArrowCriDamage = 3;
					}
					break;
					
					case 2:
					{
						if( PlayerWeaponManager.m_iTempWeaponEquipIndex == 281 && Utility.bProbability( 13 ) == true )
						{
							_myCharacter._myPlayer._attackBTN._FireArrow04.ObjectMake( _myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles );
							yield return null;
						}
						
						_myCharacter._myPlayer._attackBTN._arrowBullet[ ArrowEquipUI.m_iTempArrowEquipIndex ].ObjectMake( _myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles );
						PlayerWeaponManager.m_iArrowCriDamage = 5;
					}
					break;
					
					case 3:
					{
						if( PlayerWeaponManager.m_iTempWeaponEquipIndex == 281 && Utility.bProbability( 13 ) == true )
						{
							_myCharacter._myPlayer._attackBTN._FireArrow04.ObjectMake( _myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles );
							yield return null;
						}
						
						_myCharacter._myPlayer._attackBTN._arrowBullet[ ArrowEquipUI.m_iTempArrowEquipIndex ].ObjectMake( _myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles );
						PlayerWeaponManager.m_iArrowCriDamage = 8;
					}
					break;
					
					case 11:
					{
						if( PlayerWeaponManager.m_iTempWeaponEquipIndex == 281 && Utility.bProbability( 13 ) == true )
						{
							_myCharacter._myPlayer._attackBTN._FireArrow04.ObjectMake( _myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles );
							yield return null;
						}
						
						_myCharacter._myPlayer._attackBTN._arrowBullet[ ArrowEquipUI.m_iTempArrowEquipIndex ].ObjectMake( _myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles );
					}
					break;
					
					case 12:
					{
						if( PlayerWeaponManager.m_iTempWeaponEquipIndex == 281 && Utility.bProbability( 13 ) == true )
						{
							_myCharacter._myPlayer._attackBTN._FireArrow04.ObjectMake( _myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles );
							yield return null;
						}
						
						_myCharacter._myPlayer._attackBTN._arrowBullet[ ArrowEquipUI.m_iTempArrowEquipIndex ].ObjectMake( _myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles );
					}
					break;
					
					case 13:
					{
						if( PlayerWeaponManager.m_iTempWeaponEquipIndex == 281 && Utility.bProbability( 13 ) == true )
						{
							_myCharacter._myPlayer._attackBTN._FireArrow04.ObjectMake( _myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles );
							yield return null;
						}
						
						_myCharacter._myPlayer._attackBTN._arrowBullet[ ArrowEquipUI.m_iTempArrowEquipIndex ].ObjectMake( _myCharacter.transform.localPosition, true, _myCharacter._playerAnim.transform.localEulerAngles );
					}
					break;
					
					default:
					break;
				}
			}
			else
			{
				// Melee damage goes straight to the current enemy after 0.28 s, not through a
				// trigger contact.
				yield return new WaitForSeconds( 0.28f );
				
				_enemy._player.SetWeaponSKill();
				_myCharacter._meleeWeaponTrail.Emit = false;
				
                if( Utility.bProbability( (int)PlayerInfo.GetPlayerCriProb() ) == true )
                {
                    // Same critical formula as IB_myEnemy: base damage plus GetPlayerCriDamage
                    // percent of it.
                    int iDamage = (int)PlayerInfo.GetPlayerDamage() + (int)( (int)PlayerInfo.GetPlayerDamage() * ( (int)PlayerInfo.GetPlayerCriDamage() * 0.01f ) );
                    _enemy.SetDamage( iDamage, _enemy._player, 1 );

					Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT( "cri_hit" );
                }
				else
                {
                    _enemy.SetDamage( (int)PlayerInfo.GetPlayerDamage(), _enemy._player, 0 );
					Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT( "hit_01" );
                }
			}
		}
	}
	
	private void InitPlayer()
	{
		// The player and its UI come from a copy of g_SceneSave. The Player child is placed at z
		// -12 facing forward, its HP is refilled, and the map index for this mode is set.
		tempSceneSave = Instantiate( g_SceneSave ) as GameObject;
		t_Player = tempSceneSave.transform.FindChild( "Player" );

		t_Player.transform.localPosition = new Vector3(0, 0, -12);
		_myCharacter = t_Player.GetComponent<MyCharacter>();
		_myCharacter.t_playerChild.localEulerAngles = new Vector3( 0, 0, 0 );
		_myCharacter.t_CameraPivot.localEulerAngles = new Vector3( _myCharacter.t_CameraPivot.localEulerAngles.x, -60, _myCharacter.t_CameraPivot.localEulerAngles.z );

		myPlayer.m_fPlayerCurrentHP = myPlayer.fCurrentHP;
		_myCharacter._myPlayer.SetHp( (int)myPlayer.fLastHP );
		Global.m_iCurrentMapIndex = THIS_MAP_INDEX;

		for( int i = 0; i < 3; i++ )
			_myCharacter.playerCamera[ i ].fieldOfView = 47.0f;

		// The joystick and corner menus are hidden; the player moves only through PlayerBattle.
		_myCharacter.g_JoyStick.SetActive( false );
		_myCharacter.UI_TopRight.SetActive( false );
		_myCharacter.UI_BottomRIght.SetActive( false );
		_playerAnim = _myCharacter._playerAnim;
	}
	
	public void MakeEnemy()
	{
		GameObject cloneNpcObject;
        // Spawns g_Enemy[m_iEnemyGetIndex] at the respawn point, facing the player, then links
        // both sides: t_EnemyTarget follows the new enemy, and the enemy targets the player and
        // reports its death back here. The index then advances; spawning stage 1 leaves it at 2.
        cloneNpcObject = Instantiate( g_Enemy[ (int)m_iEnemyGetIndex ] ) as GameObject;

		cloneNpcObject.transform.parent = t_EnemyParent;
		cloneNpcObject.transform.localPosition = t_enemyRespone.transform.localPosition;
		cloneNpcObject.transform.localEulerAngles = new Vector3(0, -180, 0);
		t_EnemyTarget = cloneNpcObject.transform;

		_enemy = cloneNpcObject.GetComponent<IB_myEnemy>();
		_enemy.t_EnemyTarget = t_Player;
		_enemy._player = _myCharacter._myPlayer;
		_enemy._infiniteBattleManager = GetComponent<InfiniteBattleManager>();
        m_iEnemyGetIndex++;
	}
	
	IEnumerator DelayStart()
	{
		m_bBattleState = false;

		// Shows the index before MakeEnemy advances it, padded by D2 to two digits, so 1 shows as
		// 01.
		_myCharacter.lbl_StageStart.text = "`FFBE00`STAGE `FFFFFF`" + m_iEnemyGetIndex.ToString("D2");
		MakeEnemy();

		yield return new WaitForSeconds( 0.7f );

		// Turning the banner off and on restarts its OnEnable effects.
		_myCharacter.g_StageStart.SetActive( false );
		_myCharacter.g_StageStart.SetActive( true );
		
		yield return new WaitForSeconds( 1.9f );
		// The battle starts 2.6 s after the first spawn.
		m_bBattleState = true;
	}

	public void DelayNextState()
	{
		_myCharacter.g_StageClear.SetActive( false );
		_myCharacter.g_StageClear.SetActive( true );
		
		StartCoroutine( _delayNextState() );
	}
	IEnumerator _delayNextState()
	{
		// Movement and attacks stay frozen during the stage-clear pause.
		m_bBattleState = false;
		
		yield return new WaitForSeconds( 2.6f );
		
		// After stage 58 spawns, the index is 59. Defeating that enemy ends the run with the
		// results screen and no further spawn.
		if( m_iEnemyGetIndex >= 59 )
		{
			_myCharacter.g_InfiniteBattileGameResult.SetActive( true );
		}
		else
		{
			_myCharacter.g_StageStart.SetActive( false );
			_myCharacter.g_StageStart.SetActive( true );
			
			_myCharacter.lbl_StageStart.text = "`FFBE00`STAGE `FFFFFF`" + m_iEnemyGetIndex.ToString("D2");
			MakeEnemy();
			
			// Moves the player back to z -12, so each fight starts from the same spot.
			ResetPlayer();
            
			yield return new WaitForSeconds( 1.8f );
			m_bBattleState = true;
		}
	}
        
	void ResetPlayer()
	{
		t_Player.transform.localPosition = new Vector3( 0, 0, -12 );
	}
}
