/*
 * Drives one spawned enemy. Each frame it walks toward the player until within range, then attacks
 * on a fixed interval, and each hit lands 0.3 s after the animation starts. Damage comes in
 * through trigger contacts with weapon and skill colliders, or through direct SetDamage calls from
 * InfiniteBattleManager. At zero HP, SetDie tells the manager to schedule the next stage, then
 * fades and sinks the body and deactivates it. Nothing runs while
 * InfiniteBattleManager.m_bBattleState is false.
 */
using UnityEngine;
using System.Collections;
using Holoville.HOTween;

public class IB_myEnemy : MonoBehaviour {

	public enum EnemyState
	{
		IDLE = 0,
		DIE = 1,
	}

	public enum EnemyType
	{
		NORMAL = 0,
		MIDDLE = 1,
		BOSS = 2,
	}

	public EnemyType _enemyType;
	public EnemyState _enemyState;

	public Animator _enemyAnim;
	public myPlayer _player;
	public TweenAlpha _tweenAlphaHP;
	public Collider _myCollider;
	
	public int HP;
	public int Damage;
	public int Defence;
	
	public UISprite sprite_HP;
	public UISprite sprite_BackHP;
	public UILabel lbl_HpText;
	public TweenAlpha g_HpBar;
	
	public InfiniteBattleManager _infiniteBattleManager;
	/// <summary>
	/// Starts at 10, so the first attack in range fires at once: 10 minus a last time of 0 already
	/// exceeds fAttackSpeed.
	/// </summary>
	private float fAttackSpeed_CurrentTime = 10;

	/// <summary>
	/// fLastHP holds full HP and fCurrentHP what remains; their ratio is the HP bar fill.
	/// </summary>
	private float fCurrentHP;
	private float fLastHP;
	
	private bool bRunState = true;


    public Transform t_EnemyTarget;

	private float fMoveSpeed = 0.75f;    
	private float fAttackDistance = 5.5f;  
	private float fAttackSpeed = 1.32f;

	private float fAttackSpeed_LastTime;

	private float fenemyDisX;
	private float fenemyDisZ;

	private Transform _transform;
	
	void Start ()
	{
		fCurrentHP = HP;
		fLastHP = HP;
		sprite_HP.fillAmount = fCurrentHP / fLastHP;
		_transform = transform;
		bRunState = true;
	}

	public void InitHp()
	{
		fCurrentHP = HP;
		fLastHP = HP;
		sprite_HP.fillAmount = fCurrentHP / fLastHP;
	}

    /// <summary>
    /// Shared by every enemy: counts weapon hits until the weapon collider is switched off.
    /// </summary>
    public static int m_iHitCount = 0;
    private bool bHitFlag = false;

	void Update ()
	{
		EnemyBattle();
	}
	void EnemyBattle()
	{
		if( InfiniteBattleManager.m_bBattleState == false ) return;
		if(_enemyState == EnemyState.DIE) return;
        
        fAttackSpeed_CurrentTime += Time.deltaTime;
        
        if(bRunState == true)
        {
			float fMax = 0.0f;

			if ( IB_GameSpeedBTN.m_iGameSpeedState == 0 )
				fMax = 0.3f;
			else if ( IB_GameSpeedBTN.m_iGameSpeedState == 1 )
				fMax = 0.38f;
			else if ( IB_GameSpeedBTN.m_iGameSpeedState == 2 )
				fMax = 0.46f;
			
			// The offset is normalised, so each frame moves exactly fMax units toward the target
			// whatever Time.deltaTime is. That is why the step is picked per speed setting.
			_transform.localPosition -= (( _transform.localPosition - t_EnemyTarget.localPosition ) * Time.deltaTime).normalized * fMax;

        }
        
        fenemyDisZ = _transform.localPosition.z - t_EnemyTarget.localPosition.z;
        
        // Distance is measured on z only. In range, the enemy stops walking and attacks; out of
        // range, it walks again.
        if(fenemyDisZ <= fAttackDistance)
		{
			bRunState = false;
			
			_enemyAnim.SetBool("Run",true);
			_enemyAnim.SetBool("Idle",false);
			
			EnemyFight();
		}
		else
		{
			bRunState = true;
			
			_enemyAnim.SetBool("Idle",true);
			_enemyAnim.SetBool("Run",false);
		}
	}
	
	void EnemyFight()
	{
		if(fAttackSpeed_CurrentTime - fAttackSpeed_LastTime >= fAttackSpeed)
		{
			StartCoroutine(delayAttack01());
			fAttackSpeed_LastTime = fAttackSpeed_CurrentTime;
		}
	}

	IEnumerator delayAttack01()
	{
		// Range and player state are checked only when the attack starts.
		if(fenemyDisZ <= fAttackDistance && _player._playerState != myPlayer.PlayerState.DIE)
		{
			_enemyAnim.Play("monster1Attack1", -1, 0f);

            yield return new WaitForSeconds( 0.3f );

			// Reflection only happens when the player's SetDamage returns true. Equipment reflect
			// adds a 15% chance on top of the base reflect, and both send damage back with
			// criState 2.
			if( _player.SetDamage( Damage, 2 ) )
			{
				if( PlayerInfo.GetReflectValue() > 0 )
				{
					SetDamage( (int)( Damage * PlayerInfo.GetReflectValue() ), _player, 2 );
				}
				
				if ( PlayerWearManager.m_fWearReflect > 0 && Utility.bProbability(15) == true )
				{
					SetDamage( (int)( Damage * PlayerWearManager.m_fWearReflect ), _player, 2 );
				}
			}
		}
	}

	public void SetDamage( int damage, myPlayer _myPlayer, int criState )
	{
        if(_enemyState == EnemyState.DIE) return;
        
        // Random.Range(0, 3) adds 0 to 2. For example, damage 20 against Defence 5 gives 15 to 17,
        // and any result below 1 becomes 1.
        int ResultDamage = damage - Defence + Random.Range( 0, 3 );
        if( ResultDamage <= 1 ) ResultDamage = 1;

        // criState 0 is a normal hit, 1 a critical and 2 reflected damage. Reflected damage never
        // heals the player; a critical heals by its damage divided by 1.3, times the vampire
        // value.
        if( criState != 2 )
        {
            if( criState == 1 )
            {
                _myPlayer.SetHp( (int)( ResultDamage / 1.3f * PlayerInfo.GetVampireValue() ) );
            }
            else
            {
                _myPlayer.SetHp( (int)(ResultDamage * PlayerInfo.GetVampireValue() ) );
            }
        }
        
        int _oneKillChk = 0;
        
        // Compares the raw damage with full HP, so the flag marks a hit big enough to empty a full
        // bar.
        if( fLastHP <= damage )
        {
			_oneKillChk = 1;
        }

        fCurrentHP -= ResultDamage;
        if(fCurrentHP <= 0)
        {
            fCurrentHP = 0;
            SetDie( _oneKillChk );
        }        
        
        if( g_HpBar != null )
        {
            g_HpBar.gameObject.SetActive( true );
            g_HpBar.ResetToBeginning();
            g_HpBar.enabled = true;
        }
        
        _myPlayer._poolDamageEffect.ObjectMake( transform.position, true );
        
        if( criState == 0 || criState == 2 )
        {        
            _myPlayer._poolDamageText.ObjectMake_LABEL_TweenPos_Color( transform.position, ResultDamage.ToString(), "red" );
        }
        else if( criState == 1 )
        {
			_myPlayer._poolDamageText.ObjectMake_LABEL_TweenPos_Color( transform.position, ResultDamage + "!", "Cri" );
        }
        
        sprite_HP.fillAmount = fCurrentHP / fLastHP;
	}
	
	void SetDie(int _oneKillChk)
	{
		_enemyState = EnemyState.DIE;

        // Clears the attack button's target if it points at this enemy.
        if(AttackBTN.t_TargetEnemy != null)
        {
	        if(AttackBTN.t_TargetEnemy.gameObject == gameObject)
	        {
	            AttackBTN.t_TargetEnemy = null;
	        }
        }
        
        // Starts the stage-clear banner and the timer that spawns the next enemy or shows the
        // results.
        _infiniteBattleManager.DelayNextState();

        MyCharacter.lst_EnemyTarget.Remove( GetComponent<myEnemy>() );

		_enemyAnim.Play("EnemyDeath", -1, 0f);
		_tweenAlphaHP.ResetToBeginning();
		_tweenAlphaHP.enabled = true;
		_tweenAlphaHP.delay = 1.0f;
		_tweenAlphaHP.duration = 1.3f;
		_tweenAlphaHP.from = 1.0f;
		_tweenAlphaHP.to = 0.0f;
		
		// With the collider off, no more weapon triggers reach the dying body.
		_myCollider.enabled = false;

		// After 2 s the body sinks 15 units over 3.2 s, then EnemyDieHide deactivates it.
		HOTween.To( this._transform, 3.2f, new TweenParms().Prop( "localPosition", transform.localPosition - new Vector3( 0.0f, 15.0f, 0.0f ), false  ).Ease( EaseType.EaseInCirc ).Delay( 2.0f ).OnStepComplete( this.EnemyDieHide ) );
	}
	
	void EnemyDieHide()
	{
		gameObject.SetActive( false );
	}
		
	void OnTriggerEnter( Collider col )
	{
		if( col.gameObject.CompareTag( "Weapon" ) )
		{
            // Each enemy accepts at most one weapon hit per 0.25 s; HitFlagFlase clears the flag.
            if( bHitFlag == true ) return;
            if( bHitFlag == false )  bHitFlag = true;
			Invoke( "HitFlagFlase", 0.25f );
            
            m_iHitCount++;
            
            if( m_iHitCount >= PlayerInfo.GetPlayerAttackRange() )
            {
                m_iHitCount = 0;
                col.gameObject.SetActive( false );
            }
            
            if( Utility.bProbability( (int)PlayerInfo.GetPlayerCriProb() ) == true )
            {
				Sound_Effect.Instance.SOUNDPLAY_EFFECT( "cri_hit" );
                // Critical damage adds GetPlayerCriDamage percent of the base: base 100 with 50
                // gives 150.
                int iDamage = (int)PlayerInfo.GetPlayerDamage() + (int)( (int)PlayerInfo.GetPlayerDamage() * ( (int)PlayerInfo.GetPlayerCriDamage() * 0.01f ) );
                SetDamage( iDamage, _player, 1 );
            }
			else
            {
				Sound_Effect.Instance.SOUNDPLAY_EFFECT( "hit_01" );
                SetDamage( (int)PlayerInfo.GetPlayerDamage(), _player, 0 );
            }
		}

		// 무기스킬 충돌시
		if(col.gameObject.CompareTag("BowSkillCollider"))
		{
			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT( "SFX_Explode_11" );
			
			_player.g_WeaponSkillEffect281.SetActive(true);
			_player.g_WeaponSkillEffect281.transform.position = transform.position;
            
			col.gameObject.SetActive(false);
		}
		
		if(col.gameObject.CompareTag("SkillCollider"))
		{
            // Skill damage lands 0.095 s after contact and is treated as criState 1, with no crit
            // roll.
            Invoke( "DelaySkillDamage", 0.095f );
		}
	}
    
    void HitFlagFlase()
    {
        bHitFlag = false;
    }

	void DelaySkillDamage()
	{
		SetDamage( WeaponSkillCollider.GetDamage( PlayerWeaponManager.m_iTempWeaponEquipIndex, (int)PlayerInfo.GetPlayerDamage() ) + Random.Range( 0, 3 ), _player, 1 );
	}
}
