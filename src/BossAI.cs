using UnityEngine;
using System.Collections;

public class BossAI : MonoBehaviour
{
    public int BossIndex;
    public EnemyAttackType _enemyAttackType;
    public enum EnemyAttackType { MELEE, RANGE };
	
	public Animator _animEnemy;
	public myEnemy _enemy;
	public Transform t_TargetPlayer;
	public Transform t_MyRespone;

    private float fMoveSpeed;
    private Transform _transform;
	private bool bMoveState;
	private bool bTargetFollowState;
    public bool bCombatFlag;
	private float fCurrentTime = 3.0f;
	private float fAttackSpeed = 1.8f;
	private float fLastTime = 0f;

    private Vector3 TempTargetPlayerPos;
    public Rigidbody _rigidbody;

    public FieldManager01 _fieldManager01;
    public FieldManager02 _fieldManager02;
    public FieldManager03 _fieldManager03;
    public FieldManager51 _fieldManager51;
    public FieldManager52 _fieldManager52;
    public FieldManager53 _fieldManager53;
    public FieldManager201 _dungeonManager201;
    public FieldManager202 _dungeonManager202;
    public FieldManager203 _dungeonManager203;
    public FieldManager61 _fieldManager61;
    public FieldManager62 _fieldManager62;
    public FieldManager63 _fieldManager63;
    public FieldManager71 _fieldManager71;
    public FieldManager72 _fieldManager72;
    public FieldManager73 _fieldManager73;
    public FieldManager81 _fieldManager81;
    public FieldManager82 _fieldManager82;
    public FieldManager83 _fieldManager83;
    public TempleManager01 _templeManager01;
    public TempleManager02 _templeManager02;
    public TempleManager03 _templeManager03;
    public RaidManager01 _raidManager01;
    public RaidManager02 _raidManager02;
    public RaidManager03 _raidManager03;

    private Transform t_TargetMove;
    public myPlayer _player;

	public GameObject g_BossSkillEffect;
	public GameObject g_BossSKillRange;
	public ObjectPool g_BossSkillEffect02;
	public ObjectPool g_BossSKillRange02;
	public GameObject g_BossSkillEffect03_01;
    public GameObject g_BossSkillEffect03_02;
	public GameObject g_BossSKillRange03_02;
    public GameObject g_BossSkillEffect04_02;
    public GameObject g_BossSKillRange04_02;

    public GameObject g_RaidWholeSkillEffect;
    public GameObject g_RaidWholeSKillRange;
    public GameObject g_RaidSkillEffect01;

    
    float fAttackDistance = 0f;
    public int  m_iBossHitSkillCount;
    private int iBossNomalAttackCount_Skill;
    private int iBossNomalAttackCount;
    private int iBossSkillRemainCnt;
    private Vector3 a_direction;
    AnimatorStateInfo currentBaseState;

    public GameObject g_HealEffect;
    public BossAI _healerBoss;
    public BossAI _warriorBoss;
    public Animator _animHealRaid;
    public myEnemy _raidHealerEnemy;

    public BossAI _raidBossAI01;
    public BossAI _raidBossAI03;

    void Start()
    {
        if (Global.m_iCurrentMapIndex == 101) { _fieldManager01 = GameObject.Find("FieldManager01").GetComponent<FieldManager01>(); }
        else if (Global.m_iCurrentMapIndex == 102) { _fieldManager02 = GameObject.Find("FieldManager02").GetComponent<FieldManager02>(); }
        else if (Global.m_iCurrentMapIndex == 103) { _fieldManager03 = GameObject.Find("FieldManager03").GetComponent<FieldManager03>(); }
        else if (Global.m_iCurrentMapIndex == 151) { _fieldManager51 = GameObject.Find("FieldManager51").GetComponent<FieldManager51>(); }
        else if (Global.m_iCurrentMapIndex == 152) { _fieldManager52 = GameObject.Find("FieldManager52").GetComponent<FieldManager52>(); }
        else if (Global.m_iCurrentMapIndex == 153) { _fieldManager53 = GameObject.Find("FieldManager53").GetComponent<FieldManager53>(); }
        else if (Global.m_iCurrentMapIndex == 201) { _dungeonManager201 = GameObject.Find("DungeonManager201").GetComponent<FieldManager201>(); }
        else if (Global.m_iCurrentMapIndex == 202) { _dungeonManager202 = GameObject.Find("DungeonManager202").GetComponent<FieldManager202>(); }
        else if (Global.m_iCurrentMapIndex == 203) { _dungeonManager203 = GameObject.Find("DungeonManager203").GetComponent<FieldManager203>(); }
        else if (Global.m_iCurrentMapIndex == 161) { _fieldManager61 = GameObject.Find("FieldManager61").GetComponent<FieldManager61>(); }
        else if (Global.m_iCurrentMapIndex == 162) { _fieldManager62 = GameObject.Find("FieldManager62").GetComponent<FieldManager62>(); }
        else if (Global.m_iCurrentMapIndex == 163) { _fieldManager63 = GameObject.Find("FieldManager63").GetComponent<FieldManager63>(); }
        else if (Global.m_iCurrentMapIndex == 171) { _fieldManager71 = GameObject.Find("FieldManager71").GetComponent<FieldManager71>(); }
        else if (Global.m_iCurrentMapIndex == 172) { _fieldManager72 = GameObject.Find("FieldManager72").GetComponent<FieldManager72>(); }
        else if (Global.m_iCurrentMapIndex == 173) { _fieldManager73 = GameObject.Find("FieldManager73").GetComponent<FieldManager73>(); }
        
        else if (Global.m_iCurrentMapIndex == 181) { _fieldManager81 = GameObject.Find("FieldManager81").GetComponent<FieldManager81>(); }
        else if (Global.m_iCurrentMapIndex == 182) { _fieldManager82 = GameObject.Find("FieldManager82").GetComponent<FieldManager82>(); }
        else if (Global.m_iCurrentMapIndex == 183) { _fieldManager83 = GameObject.Find("FieldManager83").GetComponent<FieldManager83>(); }
        
        
        bTargetFollowState = false;
        bCombatFlag = false;
        _transform = transform;
        Invoke("MoveEnable", Random.Range(1, 12));

        if (BossIndex == 1) { fMoveSpeed = 1.8f; }
        else if (BossIndex == 2) { fMoveSpeed = 1.8f; }
        else if (BossIndex == 3) { fMoveSpeed = 1.8f; }
        else if (BossIndex == 4) { fMoveSpeed = 3.5f; }
        else if (BossIndex == -51 || BossIndex == -52) { fMoveSpeed = 6.3f; }
        else if (BossIndex == -53 || BossIndex == -54) { fMoveSpeed = 6.3f; }
        else if (BossIndex == -55 || BossIndex == -56) { fMoveSpeed = 6.3f; }

        if (BossIndex == -11 || BossIndex == -12 || BossIndex == -13 || BossIndex == -14 || BossIndex == -15 ||
           BossIndex == -16 || BossIndex == -17 || BossIndex == -18 || BossIndex == -19)
        {
            fAttackDistance = 8.8f;
        }
        else
        {
            fAttackDistance = 7.0f;
        }

        if (BossIndex == 4) { fAttackDistance = 7.6f; }

        _player = t_TargetPlayer.GetComponent<myPlayer>();
        iBossSkillRemainCnt = Random.Range(4, 8);
        iBossNomalAttackCount_Skill = 0;
        iBossNomalAttackCount = 0;
        m_iBossHitSkillCount = 0;
    }

    public void SetMoveEnable()
    {
        Invoke("MoveEnable", 1.0f);
        bTargetFollowState = false;
    }

    void Update ()
	{
        Move();
		SearchPlayer();
    }

    public void FollowPlayer()
    {
        t_TargetMove = t_TargetPlayer;
        bTargetFollowState = true;
        if (!bCombatFlag)
        {
            bCombatFlag = true;
            MyCharacter.lst_EnemyTarget.Add(_enemy);
        }
    }

    void SearchPlayer()
    {
        if (_enemy._enemyState == myEnemy.EnemyState.DIE) { return; }

        float fDis = Vector3.Distance(_transform.position, t_TargetPlayer.position);
        
        if (DoorCollider.m_bOutDoorState)
        {
            if (bCombatFlag)
            {
                bCombatFlag = false;
                MyCharacter.lst_EnemyTarget.Remove(_enemy);

                Invoke("delayNotCombat", 0.4f);
                Invoke("delayFreeze", 0.2f);
            }
            return;
        }

        float fFollowDistance = 0f;
        float fFollowSpeed = 0f;

        if (BossIndex == 1) { fFollowDistance = 30.0f; fFollowSpeed = 4.95f; }
        else if (BossIndex == 2) { fFollowDistance = 25.5f; fFollowSpeed = 4.95f; }
        else if (BossIndex == 3) { fFollowDistance = 25.5f; fFollowSpeed = 2.95f; }
        else if (BossIndex == 4) { fFollowDistance = 25.5f; fFollowSpeed = 7.95f; }
        else if (BossIndex == -51 || BossIndex == -52) { fFollowDistance = 47.5f; fFollowSpeed = 10.75f; }
        else if (BossIndex == -53 || BossIndex == -54) { fFollowDistance = 47.5f; fFollowSpeed = 11.75f; }
        else if (BossIndex == -55 || BossIndex == -56) { fFollowDistance = 47.5f; fFollowSpeed = 12.35f; }
        else if (BossIndex == -11 || BossIndex == -12 || BossIndex == -13 || BossIndex == -14 || BossIndex == -15 ||
                 BossIndex == -16 || BossIndex == -17 || BossIndex == -18 || BossIndex == -19 )
        {
            fFollowDistance = 20.5f;
            fFollowSpeed = 0f;
        }

        if (_enemyAttackType == EnemyAttackType.MELEE)
        {
            if (fDis <= fFollowDistance && _player._playerState != myPlayer.PlayerState.DIE)
            {
                FollowPlayer();

                if (fDis >= fAttackDistance)
                {
                    currentBaseState = _animEnemy.GetCurrentAnimatorStateInfo(0);
                    if (!currentBaseState.IsName("monster1Attack1") && !currentBaseState.IsName("SkillMotion01") && !bSkillState)
                    {
                        iBossNomalAttackCount = 0;

                        if (BossIndex == -11 || BossIndex == -12 || BossIndex == -13 || BossIndex == -14 || BossIndex == -15 ||
                            BossIndex == -16 || BossIndex == -17 || BossIndex == -18 || BossIndex == -19){ }
                        else { updateLookDelay(t_TargetPlayer); }

                        _transform.localEulerAngles = new Vector3(0, _transform.localEulerAngles.y, 0);
                        _animEnemy.SetBool("Run", false);
                        _animEnemy.SetBool("Idle", true);
                        _transform.position -= new Vector3(_transform.position.x - t_TargetMove.position.x, 0, _transform.position.z - t_TargetMove.position.z).normalized * Time.deltaTime * fFollowSpeed;
                    }
                }
                else
                {
                    fCurrentTime += Time.deltaTime;

                    if(BossIndex == -11 || BossIndex == -12 || BossIndex == -13 || BossIndex == -14 || BossIndex == -15 ||
                       BossIndex == -16 || BossIndex == -17 || BossIndex == -18 || BossIndex == -19 ){  }
                    else { updateLookDelay(t_TargetPlayer); }
                    
                    _transform.localEulerAngles = new Vector3(0, _transform.localEulerAngles.y, 0);
                    _animEnemy.SetBool("Run", true);
                    _animEnemy.SetBool("Idle", false);
                    Attack();
                }
            }
            else
            {
                if (bCombatFlag)
                {
                    bCombatFlag = false;
                    MyCharacter.lst_EnemyTarget.Remove(_enemy);

                    Invoke("delayNotCombat", 0.4f);
                    Invoke("delayFreeze", 0.2f);
                }
            }
        }
        else if (_enemyAttackType == EnemyAttackType.RANGE)
        {
            if (fDis <= fFollowDistance && _player._playerState != myPlayer.PlayerState.DIE)
            {
                t_TargetMove = t_TargetPlayer;
                bTargetFollowState = true;

                currentBaseState = _animEnemy.GetCurrentAnimatorStateInfo(0);
                if (!bCombatFlag) { bCombatFlag = true; MyCharacter.lst_EnemyTarget.Add(_enemy); }

                if (fDis >= 24.5f)
                {
                    if (!currentBaseState.IsName("monster1Attack1"))
                    {
                        iBossNomalAttackCount = 0;

                        updateLookDelay(t_TargetPlayer);

                        _transform.localEulerAngles = new Vector3(0, _transform.localEulerAngles.y, 0);
                        _animEnemy.SetBool("Run", false);
                        _animEnemy.SetBool("Idle", true);
                        _transform.position -= new Vector3(_transform.position.x - t_TargetMove.position.x, 0, _transform.position.z - t_TargetMove.position.z).normalized * Time.deltaTime * fFollowSpeed;
                    }
                }
                else
                {
                    fCurrentTime += Time.deltaTime;

                    _animEnemy.SetBool("Run", true);
                    _animEnemy.SetBool("Idle", false);

                    updateLookDelay(t_TargetPlayer);

                    _transform.localEulerAngles = new Vector3(0, _transform.localEulerAngles.y, 0);
                    RangeAttack();
                }
            }
            else
            {
                if (bCombatFlag)
                {
                    bCombatFlag = false;
                    MyCharacter.lst_EnemyTarget.Remove(_enemy);

                    Invoke("delayNotCombat", 0.4f);
                    Invoke("delayFreeze", 0.2f);
                }
            }
        }
    }

    private void RangeAttack()
    {
        if (iBossNomalAttackCount == 0) { tempAttackSpeed = fAttackSpeed - 1.34f; }
        else { tempAttackSpeed = fAttackSpeed; }

        if (fCurrentTime - fLastTime > tempAttackSpeed)
        {
            iBossNomalAttackCount++;
            iBossNomalAttackCount_Skill++;

            if (iBossNomalAttackCount_Skill >= iBossSkillRemainCnt)
            {
                ShowSkill(0);
            }
            else
            {
                currentBaseState = _animEnemy.GetCurrentAnimatorStateInfo(0);
                if (!currentBaseState.IsName("monster1Attack1"))
                {
                    iBossNomalAttackCount++;
                    _rigidbody.constraints = RigidbodyConstraints.FreezePosition;
                    _rigidbody.constraints = RigidbodyConstraints.None;
                    _rigidbody.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezeRotation;

                    _animEnemy.SetBool("Run", true);
                    _animEnemy.SetBool("Idle", false);

                    _animEnemy.Play("monster1Attack1", -1, 0f);
                    if (_templeManager01 != null) { Invoke("DelayRange51", 0.69f); }
                    if (_templeManager02 != null) { Invoke("DelayRange52", 0.69f); }
                    if (_templeManager03 != null) { Invoke("DelayRange53", 0.69f); }
                    fLastTime = fCurrentTime;
                }
            }
        }
    }

    public void SetHeal()
    {
        if (_enemy._enemyState == myEnemy.EnemyState.DIE) { return; }
        StartCoroutine(_setHeal());
    }

    public IEnumerator _setHeal()
    {
        currentBaseState = _animEnemy.GetCurrentAnimatorStateInfo(0);
        if (!currentBaseState.IsName("monster1Attack1"))
        {
            iBossNomalAttackCount++;
            _rigidbody.constraints = RigidbodyConstraints.FreezePosition;
            _rigidbody.constraints = RigidbodyConstraints.None;
            _rigidbody.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezeRotation;

            if (_enemy._enemyState != myEnemy.EnemyState.DIE)
            {
                _animEnemy.SetBool("Run", true);
                _animEnemy.SetBool("Idle", false);
                _animEnemy.Play("monster1Attack1", -1, 0f);
            }
            yield return new WaitForSeconds(0.7f);
            
            if (_enemy._enemyState == myEnemy.EnemyState.DIE) { yield break; }
            _healerBoss._enemy.SetHp(_enemy.Damage * 6);
            _player._poolDamageText.ObjectMake_LABEL_TweenPos_Color(transform.position, (_enemy.Damage * 6).ToString(), "green");
            
            _healerBoss.g_HealEffect.SetActive(false); _healerBoss.g_HealEffect.SetActive(true);
            
            
        }
    }



    public void SetRaidHeal()
    {
        if (_raidHealerEnemy._enemyState == myEnemy.EnemyState.DIE) { return; }
        StartCoroutine(_setRaidHeal());
    }

    public IEnumerator _setRaidHeal()
    {
        currentBaseState = _animHealRaid.GetCurrentAnimatorStateInfo(0);
        if (!currentBaseState.IsName("monster1Attack1"))
        {
            iBossNomalAttackCount++;
            _rigidbody.constraints = RigidbodyConstraints.FreezePosition;
            _rigidbody.constraints = RigidbodyConstraints.None;
            _rigidbody.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezeRotation;

            if (_raidHealerEnemy._enemyState != myEnemy.EnemyState.DIE)
            {
                _animHealRaid.SetBool("Run", true);
                _animHealRaid.SetBool("Idle", false);
                _animHealRaid.Play("SkillMotion01", -1, 0f);
            }
            yield return new WaitForSeconds(0.34f);

            _healerBoss._enemy.SetHp(_enemy.Damage * 15);
            _player._poolDamageText.ObjectMake_LABEL_TweenPos_Color(transform.position, (_enemy.Damage * 15).ToString(), "green");
            _healerBoss.g_HealEffect.SetActive(false); _healerBoss.g_HealEffect.SetActive(true);           
        }
    }





    private void DelayRange51() { _templeManager01._poolBossBullet.ObjectMake_BULLET_Enemy(_transform.localPosition, _transform.localEulerAngles, true, _enemy); }
    private void DelayRange52() { _templeManager02._poolBossBullet.ObjectMake_BULLET_Enemy(_transform.localPosition, _transform.localEulerAngles, true, _enemy); }
    private void DelayRange53() { _templeManager03._poolBossBullet.ObjectMake_BULLET_Enemy(_transform.localPosition, _transform.localEulerAngles, true, _enemy); }

    private void DelayRangeRaid01() { _raidManager01._poolBossBullet.ObjectMake_BULLET_Enemy(_transform.localPosition, _transform.localEulerAngles, true, _enemy); }
    private void DelayRangeRaid02() { _raidManager02._poolBossBullet.ObjectMake_BULLET_Enemy(_transform.localPosition, _transform.localEulerAngles, true, _enemy); }
    private void DelayRangeRaid03() { _raidManager03._poolBossBullet.ObjectMake_BULLET_Enemy(_transform.localPosition, _transform.localEulerAngles, true, _enemy); }



    float lookTime;
    void updateLookDelay(Transform _t)
    {
        lookTime += Time.deltaTime;
        if (lookTime >= 0.1f)
        {
            lookTime = 0f;
            _transform.LookAt(_t.position);
        }
    } 

    public void delayNotCombat()
    {
        bTargetFollowState = false;
        MoveEnable();
        _rigidbody.constraints = RigidbodyConstraints.FreezeAll;
    }

    public void delayFreeze()
    {
        _rigidbody.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezeRotation;
    }
    
    
    
    
    
    
    
    public void ShowSkill(int skillType)
    {
        iBossSkillRemainCnt = Random.Range(4, 7);
        if (BossIndex == 4) { iBossSkillRemainCnt += 1; }
        iBossNomalAttackCount_Skill = 0;
        m_iBossHitSkillCount = 0;

        fLastTime += 3.7f;

        if (BossIndex == 1) { StartCoroutine(BossSkill()); }
        else if (BossIndex == 2) { StartCoroutine(BossSkill2()); }
        else if (BossIndex == 3) { if (skillType == 0) { StartCoroutine(BossSkill03_1()); } else if (skillType == 1) { StartCoroutine(BossSkill03_2()); } }
        else if (BossIndex == 4) { if (skillType == 0) { StartCoroutine(BossSkill04_2()); } else if (skillType == 1) { StartCoroutine(BossSkill2_ICE()); } }
        else if (BossIndex == -51 || BossIndex == -53 || BossIndex == -55) { StartCoroutine(BossSkill51()); }
        else if (BossIndex == -52 || BossIndex == -54 || BossIndex == -56) { StartCoroutine(BossSkill52()); }

        else if (BossIndex == -11 || BossIndex == -12 || BossIndex == -13 || BossIndex == -14 || BossIndex == -15 ||
            BossIndex == -16 || BossIndex == -17 || BossIndex == -18 || BossIndex == -19)
        {
            if(skillType == 1)
            {
                int rn = Random.Range(0, 2);
                if (rn == 0)  { _raidBossAI01.RaidSkill01(); }
                else          { StartCoroutine(_raidBossAI03._raidSkill02()); }
            }
            else if (skillType == 0)
            {
                StartCoroutine(RaidWholeSkill01());
            }
        }
    }

	private void Attack()
    {
        if (iBossNomalAttackCount == 0) { tempAttackSpeed = fAttackSpeed - 1.75f; }
        else { tempAttackSpeed = fAttackSpeed; }

        if (fCurrentTime - fLastTime > tempAttackSpeed)
		{
			iBossNomalAttackCount++;
			iBossNomalAttackCount_Skill++;

			if(iBossNomalAttackCount_Skill >= iBossSkillRemainCnt){ ShowSkill(0); }
			else
            {
                _rigidbody.constraints = RigidbodyConstraints.FreezePosition;
                _rigidbody.constraints = RigidbodyConstraints.None;
                _rigidbody.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezeRotation;
                if (BossIndex == -11 || BossIndex == -12 || BossIndex == -13 || BossIndex == -14 || BossIndex == -15 ||
                    BossIndex == -16 || BossIndex == -17 || BossIndex == -18 || BossIndex == -19) { _transform.LookAt(new Vector3(t_TargetPlayer.position.x, 0f, t_TargetPlayer.position.z)); }

                _animEnemy.SetBool("Run", true);
                _animEnemy.SetBool("Idle", false);
                
                _animEnemy.Play("monster1Attack1", -1, 0f);

                fDelay = 0f;

                if (BossIndex == 1) { fDelay = 0.3f; }
                else if (BossIndex == 4) { fDelay = 0.43f; }
                else if (BossIndex == -11 || BossIndex == -12 || BossIndex == -13 || BossIndex == -14 || BossIndex == -15 ||
                    BossIndex == -16 || BossIndex == -17 || BossIndex == -18 || BossIndex == -19) { fDelay = 0.81f; }
                else { fDelay = 0.23f; }
                
                Invoke("DelayHit", fDelay);
                fLastTime = fCurrentTime;
            }
        }
    }

    float fDelay = 0f;
    float tempAttackSpeed;

    void DelayHit()
    {
        if (_enemy._enemyState == myEnemy.EnemyState.DIE) { return; }
        float fDis = Vector3.Distance(_transform.position, t_TargetPlayer.position);
        if (fDis < fAttackDistance)
        {
            if (_player.SetDamage(_enemy.Damage, 0))
            {
                if (PlayerInfo.GetReflectValue() > 0)
                {
                    _enemy.SetDamage((int)(_enemy.Damage * PlayerInfo.GetReflectValue()), _player, 2);
                }
                if (PlayerWearManager.m_fWearReflect > 0 && Utility.bProbability(15))
                {
                    _enemy.SetDamage((int)(_enemy.Damage * PlayerWearManager.m_fWearReflect), _player, 2);
                }
            }
        }
    }
    IEnumerator BossSkill()
    {
        bSkillState = true;
        g_BossSKillRange.SetActive(false);
        g_BossSKillRange.SetActive(true);
        yield return new WaitForSeconds(0.75f);

        if (_enemy._enemyState != myEnemy.EnemyState.DIE)
        {
            _animEnemy.Play("SkillMotion01", -1, 0f);

            yield return new WaitForSeconds(1.0f);

            if (_enemy._enemyState != myEnemy.EnemyState.DIE)
            {
                g_BossSkillEffect.transform.localPosition = _transform.localPosition;
                g_BossSkillEffect.transform.localEulerAngles = _transform.localEulerAngles;

                g_BossSKillRange.SetActive(false);
                yield return new WaitForSeconds(0.14f);
                g_BossSkillEffect.SetActive(false);
                g_BossSkillEffect.SetActive(true);
                Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("SFX_Charge_01");

                yield return new WaitForSeconds(1.5f);

                bSkillState = false;
                fLastTime = fCurrentTime;
                iBossNomalAttackCount = 0;
            }
            else { bSkillState = false; g_BossSKillRange.SetActive(false); }
        }
        else{ bSkillState = false; g_BossSKillRange.SetActive(false); }
    }

    IEnumerator BossSkill2()
    {
        bSkillState = true;
        yield return new WaitForSeconds(0.45f);

        if (_enemy._enemyState != myEnemy.EnemyState.DIE)
        {
            _animEnemy.Play("SkillMotion01", -1, 0f); 
            yield return new WaitForSeconds(1.0f);
            if (_enemy._enemyState != myEnemy.EnemyState.DIE)
            {
                int iStrikeCount = Random.Range(4, 9);
                for (int i = 0; i < iStrikeCount; i++)
                {
                    Vector3 PlayerPos = new Vector3(_player.transform.localPosition.x, 0, _player.transform.localPosition.z);
                    g_BossSKillRange02.ObjectMake(PlayerPos, true);
                    yield return new WaitForSeconds(0.30f);
                    g_BossSkillEffect02.ObjectMake_tweenPos(PlayerPos + new Vector3(0, 0f, 0f), true);
                    Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("bom29");
                    _player._myCharacter.CameraShake_Boss();
                    yield return new WaitForSeconds(0.53f);
                }

                iBossNomalAttackCount = 0;
                fLastTime = fCurrentTime;
                bSkillState = false;
            }
            else { bSkillState = false; }
        }
        else{ bSkillState = false; }
    }

    IEnumerator BossSkill2_ICE()
    {
        if (_enemy._enemyState != myEnemy.EnemyState.DIE)
        {
            bSkillState = true;
            yield return new WaitForSeconds(0.5f);
            if (_enemy._enemyState != myEnemy.EnemyState.DIE)
            {
                yield return new WaitForSeconds(1.0f);
                if (_enemy._enemyState != myEnemy.EnemyState.DIE)
                {                    
                    for (int i = 0; i < Random.Range(4, 8); i++)
                    {
                        _animEnemy.Play("SkillMotion01", -1, 0f);
                        Vector3 PlayerPos = new Vector3(_player.transform.localPosition.x, 0, _player.transform.localPosition.z);
                        g_BossSKillRange02.ObjectMake(PlayerPos, true);
                        yield return new WaitForSeconds(0.32f);
                        g_BossSkillEffect02.ObjectMake_tweenPos(PlayerPos + new Vector3(0, 0f, 0f), true);
                        Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("mizu06");
                        _player._myCharacter.CameraShake_Boss();
                        yield return new WaitForSeconds(0.53f);
                    }

                    iBossNomalAttackCount = 0;
                    fLastTime = fCurrentTime;
                    bSkillState = false;
                }
                else{ bSkillState = false; StopCoroutine(BossSkill2_ICE()); }
            }
            else { bSkillState = false; StopCoroutine(BossSkill2_ICE()); }
        }
        else { bSkillState = false; StopCoroutine(BossSkill2_ICE()); }
    }
    IEnumerator BossSkill04_2()
    {
        if (_enemy._enemyState != myEnemy.EnemyState.DIE)
        {
            BossSkillCollider.m_bBossSkillOnce = true;
            bSkillState = true;

            g_BossSKillRange04_02.transform.localPosition = _transform.position + _transform.forward * 6.5f;
            g_BossSKillRange04_02.SetActive(false);
            g_BossSKillRange04_02.SetActive(true);
            yield return new WaitForSeconds(0.57f);

            if (_enemy._enemyState != myEnemy.EnemyState.DIE)
            {
                _animEnemy.Play("SkillMotion02", -1, 0f);
                yield return new WaitForSeconds(0.6f);

                if (_enemy._enemyState != myEnemy.EnemyState.DIE)
                {
                    g_BossSkillEffect04_02.transform.localPosition = _transform.position + _transform.forward * 6.5f;

                    g_BossSKillRange04_02.SetActive(false);
                    yield return new WaitForSeconds(0.11f);
                    g_BossSkillEffect04_02.SetActive(false);
                    g_BossSkillEffect04_02.SetActive(true);
                    Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("SFX_Charge_01");

                    yield return new WaitForSeconds(1.5f);

                    bSkillState = false;
                    fLastTime = fCurrentTime;
                    iBossNomalAttackCount = 0;
                }
                else { bSkillState = false; g_BossSKillRange04_02.SetActive(false); StopCoroutine(BossSkill04_2()); }
            }
            else{ bSkillState = false; g_BossSKillRange04_02.SetActive(false); StopCoroutine(BossSkill04_2()); }
        }
        else { bSkillState = false; g_BossSKillRange04_02.SetActive(false); StopCoroutine(BossSkill04_2()); }
    }





    IEnumerator BossSkill03_1()
    {
        bSkillState = true;
        BossSkillCollider.m_bBossSkillOnce = true;

        yield return new WaitForSeconds(0.6f);

        if (_enemy._enemyState != myEnemy.EnemyState.DIE)
        {
            _animEnemy.Play("SkillMotion01", -1, 0f);
            yield return new WaitForSeconds(0.7f);

            if (_enemy._enemyState != myEnemy.EnemyState.DIE)
            {
                yield return new WaitForSeconds(0.14f);
                g_BossSkillEffect03_01.SetActive(false);
                g_BossSkillEffect03_01.SetActive(true);
                Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("bossSkill03_01");
                yield return new WaitForSeconds(1.5f);

                bSkillState = false;
                fLastTime = fCurrentTime;
                iBossNomalAttackCount = 0;
            }
            else { bSkillState = false; }
        }
        else{ bSkillState = false; }
    }

    IEnumerator BossSkill03_2()
    {
        BossSkillCollider.m_bBossSkillOnce = true;
        bSkillState = true;
        g_BossSKillRange03_02.SetActive(false);
        g_BossSKillRange03_02.SetActive(true);

        yield return new WaitForSeconds(0.33f);

        if (_enemy._enemyState != myEnemy.EnemyState.DIE)
        {
            _animEnemy.Play("SkillMotion02", -1, 0f);

            yield return new WaitForSeconds(0.6f);

            if (_enemy._enemyState != myEnemy.EnemyState.DIE)
            {
                g_BossSkillEffect03_02.transform.localPosition = _transform.localPosition;
                g_BossSkillEffect03_02.transform.localEulerAngles = _transform.localEulerAngles;

                g_BossSKillRange03_02.SetActive(false);
                yield return new WaitForSeconds(0.11f);
                g_BossSkillEffect03_02.SetActive(false);
                g_BossSkillEffect03_02.SetActive(true);
                Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("bossSkill03_02");

                yield return new WaitForSeconds(1.5f);

                bSkillState = false;
                fLastTime = fCurrentTime;
                iBossNomalAttackCount = 0;
            }
            else { bSkillState = false; g_BossSKillRange03_02.SetActive(false); }
        }
        else{ bSkillState = false; g_BossSKillRange03_02.SetActive(false); }
    }




    public void RaidSkill01()
    {
        StartCoroutine(_raidSkill01());
    }
    IEnumerator _raidSkill01()
    {
        bSkillState = true;
        BossSkillCollider.m_bBossSkillOnce = true;

        yield return new WaitForSeconds(0.6f);

        if (_enemy._enemyState != myEnemy.EnemyState.DIE)
        {
            _animEnemy.Play("SkillMotion01", -1, 0f);
            _transform.LookAt(new Vector3(t_TargetPlayer.position.x, 0f, t_TargetPlayer.position.z));
            yield return new WaitForSeconds(0.9f);

            if (_enemy._enemyState != myEnemy.EnemyState.DIE)
            {
                yield return new WaitForSeconds(0.14f);
                g_RaidSkillEffect01.SetActive(false);
                g_RaidSkillEffect01.SetActive(true);
                Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("bossSkill03_01");
                yield return new WaitForSeconds(1.5f);

                bSkillState = false;
                fLastTime = fCurrentTime;
                iBossNomalAttackCount = 0;
            }
            else { bSkillState = false; }
        }
        else { bSkillState = false; }
    }

    IEnumerator _raidSkill02()
    {
        bSkillState = true;
        yield return new WaitForSeconds(0.45f);

        if (_enemy._enemyState != myEnemy.EnemyState.DIE)
        {
            _animEnemy.Play("SkillMotion01", -1, 0f);
            yield return new WaitForSeconds(.5f);

            if (_enemy._enemyState != myEnemy.EnemyState.DIE)
            {
                for (int i = 0; i < Random.Range(4, 6); i++)
                {

                    _transform.LookAt(new Vector3(t_TargetPlayer.position.x, 0f, t_TargetPlayer.position.z));
                    _rigidbody.constraints = RigidbodyConstraints.FreezePosition;
                    _rigidbody.constraints = RigidbodyConstraints.None;
                    _rigidbody.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezeRotation;



                    if (_raidManager01 != null)     { Invoke("DelayRangeRaid01", 0.69f); }
                    if (_raidManager02 != null)     { Invoke("DelayRangeRaid02", 0.69f); }
                    if (_raidManager03 != null)     { Invoke("DelayRangeRaid03", 0.69f); }
                    yield return new WaitForSeconds(0.25f);
                }

                iBossNomalAttackCount = 0;
                fLastTime = fCurrentTime;
                bSkillState = false;
            }
            else { bSkillState = false; }
        }
        else { bSkillState = false; }
    }

    







    IEnumerator RaidWholeSkill01()
    {
        BossSkillCollider.m_bBossSkillOnce = true;
        bSkillState = true;
        g_RaidWholeSKillRange.SetActive(false);
        g_RaidWholeSKillRange.SetActive(true);

        yield return new WaitForSeconds(0.36f);

        if (_enemy._enemyState != myEnemy.EnemyState.DIE)
        {
            _animEnemy.Play("SkillMotion02", -1, 0f);

            yield return new WaitForSeconds(0.75f);

            if (_enemy._enemyState != myEnemy.EnemyState.DIE)
            {
                g_RaidWholeSkillEffect.transform.localPosition = _transform.localPosition;
                g_RaidWholeSkillEffect.transform.localEulerAngles = _transform.localEulerAngles;

                g_RaidWholeSKillRange.SetActive(false);
                yield return new WaitForSeconds(0.11f);
                g_RaidWholeSkillEffect.SetActive(false);
                g_RaidWholeSkillEffect.SetActive(true);
                Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("bossSkill03_02");

                yield return new WaitForSeconds(1.5f);

                bSkillState = false;
                fLastTime = fCurrentTime;
                iBossNomalAttackCount = 0;
            }
            else { bSkillState = false; g_RaidWholeSKillRange.SetActive(false); }
        }
        else { bSkillState = false; g_RaidWholeSKillRange.SetActive(false); }
    }










    IEnumerator BossSkill51()
    {
        bSkillState = true;
        yield return new WaitForSeconds(0.75f);

        if (_enemy._enemyState != myEnemy.EnemyState.DIE)
        {
            _animEnemy.Play("SkillMotion01", -1, 0f);

            yield return new WaitForSeconds(1.0f);

            if (_enemy._enemyState != myEnemy.EnemyState.DIE)
            {
                g_BossSkillEffect.SetActive(false);
                g_BossSkillEffect.SetActive(true);

                yield return new WaitForSeconds(1.5f);

                bSkillState = false;
                fLastTime = fCurrentTime;
                iBossNomalAttackCount = 0;
            }
            else { bSkillState = false; }
        }
        else { bSkillState = false; }
    }

    IEnumerator BossSkill52()
    {
        bSkillState = true;
        yield return new WaitForSeconds(0.45f);

        if (_enemy._enemyState != myEnemy.EnemyState.DIE)
        {
            _animEnemy.Play("SkillMotion01", -1, 0f);
            yield return new WaitForSeconds(.1f);

            if (_enemy._enemyState != myEnemy.EnemyState.DIE)
            {
                for (int i = 0; i < Random.Range(6, 8); i++)
                {

                    _transform.LookAt(new Vector3(t_TargetPlayer.position.x, 0f, t_TargetPlayer.position.z));
                    _rigidbody.constraints = RigidbodyConstraints.FreezePosition;
                    _rigidbody.constraints = RigidbodyConstraints.None;
                    _rigidbody.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezeRotation;



                    if (_templeManager01 != null) { Invoke("DelayRange51", 0.69f); }
                    if (_templeManager02 != null) { Invoke("DelayRange52", 0.69f); }
                    if (_templeManager03 != null) { Invoke("DelayRange53", 0.69f); }
                    yield return new WaitForSeconds(0.19f);
                }

                iBossNomalAttackCount = 0;
                fLastTime = fCurrentTime;
                bSkillState = false;
            }
            else { bSkillState = false; }
        }
        else { bSkillState = false; }
    }















    bool bSkillState = false;
    Quaternion from;
    Quaternion to;
    Vector3 MoveRotDir;
    void Move()
    {
        if (BossIndex == -11 || BossIndex == -12 || BossIndex == -13 || BossIndex == -14 || BossIndex == -15 ||
            BossIndex == -16 || BossIndex == -17 || BossIndex == -18 || BossIndex == -19) { return; }

        if (_enemy._enemyState == myEnemy.EnemyState.DIE) { return; }
        if (bSkillState) { return; }

        if (bMoveState && !bTargetFollowState)
        {
            _animEnemy.SetBool("Run", false);
            _animEnemy.SetBool("Idle", true);
            updateLookDelay(t_TargetMove);
            _transform.Translate(Vector3.forward * fMoveSpeed * Time.deltaTime);
            float fDist = Vector3.Distance(_transform.position, t_TargetMove.position);
            if (fDist <= 1.0f)
            {
                CancelInvoke("MoveDisable");
                MoveEnable();
            }
        }
    }

    public void MoveEnable()
    {
        if (BossIndex == -11 || BossIndex == -12 || BossIndex == -13 || BossIndex == -14 || BossIndex == -15 ||
            BossIndex == -16 || BossIndex == -17 || BossIndex == -18 || BossIndex == -19) { return; }

        if (_enemy._enemyState == myEnemy.EnemyState.DIE) { return; }
        if (bTargetFollowState) { return; }
        else
        {
            switch (Global.m_iCurrentMapIndex)
            {
                case 203: t_TargetMove = _dungeonManager203.t_EnemyRespone_02[Random.Range(0, _dungeonManager203.t_EnemyRespone_02.Length)]; break;
                case 163: t_TargetMove = _fieldManager63.t_EnemyRespone_03[Random.Range(0, _fieldManager63.t_EnemyRespone_03.Length)]; break;
                case 173: t_TargetMove = _fieldManager73.t_EnemyRespone_03[Random.Range(0, _fieldManager73.t_EnemyRespone_03.Length)]; break;
                case 183: t_TargetMove = _fieldManager83.t_EnemyRespone_03[Random.Range(0, _fieldManager83.t_EnemyRespone_03.Length)]; break;
                case -51: t_TargetMove = _templeManager01.t_EnemyRespone_03[Random.Range(0, _templeManager01.t_EnemyRespone_03.Length)]; break;
                case -52: t_TargetMove = _templeManager02.t_EnemyRespone_03[Random.Range(0, _templeManager02.t_EnemyRespone_03.Length)]; break;
                case -53: t_TargetMove = _templeManager03.t_EnemyRespone_03[Random.Range(0, _templeManager03.t_EnemyRespone_03.Length)]; break;
            }

            _rigidbody.constraints = RigidbodyConstraints.FreezeAll;
            Invoke("delayFreeze", 0.2f);
            _animEnemy.SetBool("Run", false);
            _animEnemy.SetBool("Idle", true);
            bMoveState = true;
            Invoke("MoveDisable", Random.Range(2, 6));
        }
    }

	private void MoveDisable()
	{
        if (BossIndex == -11 || BossIndex == -12 || BossIndex == -13 || BossIndex == -14 || BossIndex == -15 ||
            BossIndex == -16 || BossIndex == -17 || BossIndex == -18 || BossIndex == -19) { return; }

        if (_enemy._enemyState == myEnemy.EnemyState.DIE) { return; }
        if (bTargetFollowState) { return; }

        _rigidbody.constraints = RigidbodyConstraints.FreezeAll;
        Invoke("delayFreeze", 0.2f);

        
        _animEnemy.SetBool("Run", true);
        _animEnemy.SetBool("Idle", false);
        bMoveState = false;
        Invoke("MoveEnable", Random.Range(5, 19));
    }



}
