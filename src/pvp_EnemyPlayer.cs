using System;
using System.Collections;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class pvp_EnemyPlayer : MonoBehaviour
{
    public enum EnemyPlayerState
    {
        IDLE,
        DIE
    }

    public pvp_EnemyPlayer.EnemyPlayerState _enemyPlayerState;

    public GameObject[] g_Weapon = new GameObject[300];

    public GameObject[] g_Shield = new GameObject[100];

    public GameObject[] g_Wear = new GameObject[100];

    public GameObject[] g_Costume = new GameObject[50];

    public GameObject[] g_Head = new GameObject[50];

    public GameObject[] g_Deco = new GameObject[20];

    public GameObject[] g_Wing = new GameObject[50];

    public GameObject g_WeaponContainer;

    public GameObject g_ShieldContainer;

    public GameObject g_HeadContainer;

    public GameObject g_DecoContainer;

    public GameObject g_WingContainer;

    public GameObject g_WeaponSkillEffect61;

    public GameObject g_WeaponSkillEffect62;

    public GameObject g_WeaponSkillEffect63;

    public GameObject g_WeaponSkillEffect64;

    public GameObject g_WeaponSkillEffect65;

    public GameObject g_WeaponSkillEffect66;

    public GameObject g_WeaponSkillEffect81;

    public GameObject g_WeaponSkillEffect82;

    public GameObject g_WeaponSkillEffect83;

    public GameObject g_WeaponSkillEffect61_Collider;

    public GameObject g_WeaponSkillEffect63_Collider;

    public GameObject g_WeaponSkillEffect64_Collider;

    public GameObject g_WeaponSkillEffect65_Collider;

    public GameObject g_WeaponSkillEffect66_Collider;

    public GameObject g_WeaponSkillEffect81_Collider;

    public GameObject g_WeaponSkillEffect82_Collider;

    public GameObject g_WeaponSkillEffect83_Collider;

    public GameObject g_WeaponSkillEffect281;

    public GameObject g_SET_Costume_IceEffect;

    public wearPart _wearPart;

    public static ObscuredFloat fCurrentHP;

    public static ObscuredFloat fLastHP;

    public PvpManager _pvpManager;

    public UISprite sprite_HP;

    public Collider _myCollider;

    public Animator _enemyPlayerAnim;
    private ObscuredFloat fAttackSpeed_LastTime = 0f;

    private ObscuredFloat fAttackSpeed_CurrentTime = 10f;

    private bool bRunState = true;

    private myPlayer _player;

    private ObscuredFloat fAttackDistance = 5.5f;

    private ObscuredFloat fenemyDisX;

    private ObscuredFloat fenemyDisZ;

    public Transform _transform;

    public ObjectPool _arrow01;

    public ObjectPool _arrow02;

    public ObjectPool _arrow03;

    public ObjectPool _FireArrow04;

    public MeleeWeaponTrail _meleeWeaponTrail;

    public ObjectPool _WaterArrow05;

    private int attackAniCount;

    private bool bArrowSkill;

    private Vector3[] MultishowAng = new Vector3[]
    {
        new Vector3(0f, -30f, 0f),
        new Vector3(0f, -15f, 0f),
        new Vector3(0f, 0f, 0f),
        new Vector3(0f, 15f, 0f),
        new Vector3(0f, 30f, 0f)
    };

    public ObjectPool _poolPlayerText;

    private int SkillProbs;

    public static int m_iHitCount;

    private bool bHitFlag;

    public static ObscuredInt m_iWeaponDamage;

    public static ObscuredInt m_iShieldDefence;

    public static ObscuredInt m_iShieldHP;

    public static ObscuredInt m_iWearDefence;

    public static ObscuredInt m_iWearHP;

    public static ObscuredInt m_iNeckDamage;

    public static ObscuredInt m_iNeckCriProb;

    public static ObscuredInt m_iRingDamage;

    public static ObscuredInt m_iRingCriDam;

    public static ObscuredInt AttackSpeed = 0;

    public static ObscuredFloat fAttackSpeed;

    public static ObscuredInt m_iWeaponDamage_PLUS;

    public static ObscuredInt m_iWeaponATS_PLUS;

    public static ObscuredInt m_iWeaponCriProb_PLUS;

    public static ObscuredInt m_iWeaponCriDam_PLUS;

    public static ObscuredInt m_iWeaponVamfire_PLUS;

    public static ObscuredInt m_iWeaponDodge_PLUS;

    public static ObscuredInt m_iWeaponDefence_PLUS;

    public static ObscuredInt m_iWeaponHp_PLUS;

    public static ObscuredInt m_iShieldDamage_PLUS;

    public static ObscuredInt m_iShieldATS_PLUS;

    public static ObscuredInt m_iShieldCriProb_PLUS;

    public static ObscuredInt m_iShieldCriDam_PLUS;

    public static ObscuredInt m_iShieldVamfire_PLUS;

    public static ObscuredInt m_iShieldDodge_PLUS;

    public static ObscuredInt m_iShieldDefence_PLUS;

    public static ObscuredInt m_iShieldHp_PLUS;

    public static ObscuredInt m_iDressDamage_PLUS;

    public static ObscuredInt m_iDressATS_PLUS;

    public static ObscuredInt m_iDressCriProb_PLUS;

    public static ObscuredInt m_iDressCriDam_PLUS;

    public static ObscuredInt m_iDressVamfire_PLUS;

    public static ObscuredInt m_iDressDodge_PLUS;

    public static ObscuredInt m_iDressDefence_PLUS;

    public static ObscuredInt m_iDressHp_PLUS;

    public static ObscuredFloat m_fCoreDamagePER_01;

    public static ObscuredFloat m_fCoreDefencePER_02;

    public static ObscuredInt m_iCoreCripDam_04;

    public static ObscuredFloat m_fCoreCripProb_05;

    public static ObscuredInt m_iCoreHp_06;

    public static ObscuredFloat m_fCoreVampire_07;

    public static ObscuredFloat m_fCoreDamReflect_08;

    public static ObscuredFloat m_fCoreDodge_09;

    public static float[] fArtifactAbilValue = new float[]
    {
        1f,
        2f,
        5f,
        3f,
        0.4f,
        20f,
        0.3f,
        1.5f,
        0.3f,
        15f,
        1f,
        1f,
        2f,
        0.5f,
        1f
    };

    private void Start()
    {
        this._enemyPlayerState = pvp_EnemyPlayer.EnemyPlayerState.IDLE;
        this._player = MyCharacter.m_myCharacter._myPlayer;
        pvp_EnemyPlayer.InitCoreData();
        this.enemyPlayerMake();
        this.SetEquipHP();
        if (WebLink_Pvp.Instance.m_iE_PlayerWeapon < 100 && this._meleeWeaponTrail.t_WeaponTip[WebLink_Pvp.Instance.m_iE_PlayerWeapon] != null)
        {
            this._meleeWeaponTrail._tip = this._meleeWeaponTrail.t_WeaponTip[WebLink_Pvp.Instance.m_iE_PlayerWeapon];
        }
    }

    private void Update()
    {
        this.EPlayerBattle();
    }

    private void EPlayerBattle()
    {
        base.StartCoroutine(this._ePlayerBattle());
    }

    private IEnumerator _ePlayerBattle()
    {
        if (PvpManager.m_bBattleState)
        {

            {
                if (this._enemyPlayerState != pvp_EnemyPlayer.EnemyPlayerState.DIE)
                {
                    this.fAttackSpeed_CurrentTime += Time.deltaTime;
                    if (this._player._playerState != myPlayer.PlayerState.DIE)
                    {
                        if (this.bRunState)
                        {
                            float d = 0.52f;
                            this._transform.localPosition += ((this._player.transform.localPosition - this._transform.localPosition) * Time.deltaTime).normalized * d;
                        }
                        this.fenemyDisZ = this._transform.localPosition.z - this._player.transform.localPosition.z;
                        if (WebLink_Pvp.Instance.m_iE_PlayerWeapon >= 251)
                        {
                            this.fAttackDistance = 20f;
                        }
                        else
                        {
                            this.fAttackDistance = 5.6f;
                        }
                        if (this.fenemyDisZ <= this.fAttackDistance)
                        {
                            this.bRunState = false;
                            this._enemyPlayerAnim.SetBool("Run", true);
                            this._enemyPlayerAnim.SetBool("Idle", false);
                            this._enemyPlayerAnim.SetBool("Run", false);
                            this._enemyPlayerAnim.SetBool("Idle", true);
                            this._enemyPlayerAnim.SetBool("Mini2Run", false);
                            this.EnemyFight();
                        }
                        else
                        {
                            this.bRunState = true;
                            this._enemyPlayerAnim.SetBool("Run", true);
                            this._enemyPlayerAnim.SetBool("Idle", false);
                            this._enemyPlayerAnim.SetBool("Mini2Run", false);
                        }
                    }
                }
                yield return null;
            }
        }
    }

    public void WarterMultiShot281()
    {
        for (int i = 0; i < 5; i++)
        {
            this._WaterArrow05.ObjectMake(this._transform.localPosition, true, this._wearPart.transform.localEulerAngles + (this.MultishowAng[i] + new Vector3(0f, 180f, 0f)));
        }
    }

    private void EnemyFight()
    {
        if (this.fAttackSpeed_CurrentTime - this.fAttackSpeed_LastTime >= (float)pvp_EnemyPlayer.GetPlayerAttackSpeed())
        {
            base.StartCoroutine(this.delayAttack01());
            this.fAttackSpeed_LastTime = this.fAttackSpeed_CurrentTime;
        }
    }

    private IEnumerator delayAttack01()
    {
        if (this.fenemyDisZ <= this.fAttackDistance && this._player._playerState != myPlayer.PlayerState.DIE)
        {
            if (WebLink_Pvp.Instance.m_iE_PlayerWeapon >= 251)
            {
                this._enemyPlayerAnim.Play("EA_Attack00", -1, 0f);
            }
            else
            {
                if (WebLink_Pvp.Instance.m_iE_PlayerWeapon != 0)
                {
                    this._meleeWeaponTrail.Emit = true;
                }
                if (this.attackAniCount == 0)
                {
                    this.attackAniCount++;
                    this._enemyPlayerAnim.Play("1HAttack", -1, 0f);
                }
                else if (this.attackAniCount == 1)
                {
                    this.attackAniCount++;
                    this._enemyPlayerAnim.Play("Sword-Attack-R4", -1, 0f);
                }
                else if (this.attackAniCount == 2)
                {
                    this.attackAniCount = 0;
                    this._enemyPlayerAnim.Play("Sword-Attack-R1", -1, 0f);
                }
            }
            if (WebLink_Pvp.Instance.m_iE_PlayerWeapon >= 251)
            {
                this.bArrowSkill = false;
                if (WebLink_Pvp.Instance.m_iE_PlayerWeapon == 281 && Utility.bProbability(13))
                {
                    this.bArrowSkill = true;
                    this._FireArrow04.ObjectMake(this._transform.localPosition, true, this._transform.localEulerAngles);
                }
                if (WebLink_Pvp.Instance.m_iE_PlayerWeapon == 283 && Utility.bProbability(13))
                {
                    this.bArrowSkill = true;
                    this.WarterMultiShot281();
                }
                if (!this.bArrowSkill)
                {
                    this._arrow01.ObjectMake(this._transform.localPosition, true, this._transform.localEulerAngles);
                }
            }
            else
            {
                yield return new WaitForSeconds(0.28f);
                this.SetWeaponSKill();
                this._meleeWeaponTrail.Emit = false;
                if (Utility.bProbability((int)(float)pvp_EnemyPlayer.GetPlayerCriProb()))
                {
                    int _damage = (int)pvp_EnemyPlayer.GetPlayerDamage() + (int)((int)pvp_EnemyPlayer.GetPlayerDamage() * ((int)pvp_EnemyPlayer.GetPlayerCriDamage() * 0.01f));
                    if (this._player.SetDamage(_damage, 4))
                    {
                        if ((float)PlayerInfo.GetReflectValue() > 0f)
                        {
                            this.SetDamage((int)((float)_damage * (float)PlayerInfo.GetReflectValue()), this._player, 3);
                        }
                        if ((float)PlayerWearManager.m_fWearReflect > 0f && Utility.bProbability(15))
                        {
                            this.SetDamage((int)((float)_damage * (float)PlayerWearManager.m_fWearReflect), this._player, 3);
                        }
                        this.SetHp((int)((float)_damage / 1.3f * (float)pvp_EnemyPlayer.GetVampireValue()));
                    }
                    Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("cri_hit");
                }
                else
                {
                    if (this._player.SetDamage((int)pvp_EnemyPlayer.GetPlayerDamage(), 0))
                    {
                        if ((float)PlayerInfo.GetReflectValue() > 0f)
                        {
                            this.SetDamage((int)((float)((int)pvp_EnemyPlayer.GetPlayerDamage()) * (float)PlayerInfo.GetReflectValue()), this._player, 3);
                        }
                        if ((float)PlayerWearManager.m_fWearReflect > 0f && Utility.bProbability(15))
                        {
                            this.SetDamage((int)((float)((int)pvp_EnemyPlayer.GetPlayerDamage()) * (float)PlayerWearManager.m_fWearReflect), this._player, 3);
                        }
                        this.SetHp((int)((float)((int)pvp_EnemyPlayer.GetPlayerDamage()) * (float)pvp_EnemyPlayer.GetVampireValue()));
                    }
                    Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("hit_01");
                }
            }
        }
    }

    public void SetHp(int hpValue)
    {
        if (this._enemyPlayerState == pvp_EnemyPlayer.EnemyPlayerState.DIE)
        {
            return;
        }
        pvp_EnemyPlayer.fCurrentHP += (float)hpValue;
        if (pvp_EnemyPlayer.fCurrentHP >= pvp_EnemyPlayer.fLastHP)
        {
            pvp_EnemyPlayer.fCurrentHP = pvp_EnemyPlayer.fLastHP;
        }
        if (hpValue > 0)
        {
            this._player._poolDamageText.ObjectMake_LABEL_TweenPos_Color(base.transform.position, hpValue.ToString(), "green");
        }
        this.sprite_HP.fillAmount = pvp_EnemyPlayer.fCurrentHP / pvp_EnemyPlayer.fLastHP;
    }

    public void ShowPlayerTalk(string _text)
    {
        this._poolPlayerText.ObjectMake_LABEL(new Vector3(0f, 4f, 0f), true, _text);
    }

    public void SetWeaponSKill()
    {
        switch (WebLink_Pvp.Instance.m_iE_PlayerWeapon)
        {
            case 61:
                this.SkillProbs = 11;
                if (Utility.bProbability(this.SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("SFX_Explode_11");
                    this.g_WeaponSkillEffect61.SetActive(false);
                    this.g_WeaponSkillEffect61.SetActive(true);
                    this.g_WeaponSkillEffect61_Collider.SetActive(true);
                    this.g_WeaponSkillEffect61.transform.localPosition = base.transform.localPosition + this._transform.forward * 4.9f;
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(36, string.Empty, string.Empty, string.Empty));
                }
                break;

            case 62:
                this.SkillProbs = 13;
                if (Utility.bProbability(this.SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("SFX_LightHit_01");
                    this.g_WeaponSkillEffect62.SetActive(true);
                    this.g_WeaponSkillEffect62.transform.localPosition = base.transform.localPosition + this._transform.forward * 4f;
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(37, string.Empty, string.Empty, string.Empty));
                }
                break;

            case 63:
                this.SkillProbs = 13;
                if (Utility.bProbability(this.SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("mizu06");
                    this.g_WeaponSkillEffect63.SetActive(false);
                    this.g_WeaponSkillEffect63.SetActive(true);
                    this.g_WeaponSkillEffect63_Collider.SetActive(true);
                    this.g_WeaponSkillEffect63.transform.localPosition = base.transform.localPosition + this._transform.forward * 4.8f;
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(38, string.Empty, string.Empty, string.Empty));
                }
                break;

            case 64:
                this.SkillProbs = 13;
                if (Utility.bProbability(this.SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("bom28_b");
                    this.g_WeaponSkillEffect64.SetActive(false);
                    this.g_WeaponSkillEffect64.SetActive(true);
                    this.g_WeaponSkillEffect64_Collider.SetActive(true);
                    this.g_WeaponSkillEffect64.transform.localPosition = base.transform.localPosition + this._transform.forward * 4.8f;
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(39, string.Empty, string.Empty, string.Empty));
                }
                break;

            case 65:
                this.SkillProbs = 13;
                int _skillprob = 0;
                if (Global.m_iCurrentMapIndex == -51 || Global.m_iCurrentMapIndex == -52 || Global.m_iCurrentMapIndex == -53)
                {
                    _skillprob = 28 + this.SkillProbs;
                }
                else
                {
                    _skillprob = 12 + this.SkillProbs;
                }
                if (Utility.bProbability(_skillprob + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("bom28_b");
                    this.g_WeaponSkillEffect65.SetActive(false);
                    this.g_WeaponSkillEffect65.SetActive(true);
                    this.g_WeaponSkillEffect65_Collider.SetActive(true);
                    this.g_WeaponSkillEffect65.transform.localPosition = base.transform.localPosition + this._transform.forward * 4.85f;
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(40, string.Empty, string.Empty, string.Empty));
                }
                break;

            case 66:
                this.SkillProbs = 13 + (int)PlayerWearManager.m_iWeapon62SkillProb;
                if (Utility.bProbability(this.SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("mizu06");
                    this.g_WeaponSkillEffect66.SetActive(false);
                    this.g_WeaponSkillEffect66.SetActive(true);
                    this.g_WeaponSkillEffect66_Collider.SetActive(true);
                    this.g_WeaponSkillEffect66.transform.localPosition = base.transform.localPosition + this._transform.forward * 4.8f;
                    this.ShowPlayerTalk(Cs_Localization_ITEM.GetGameText(622, string.Empty, string.Empty, string.Empty) + "!");
                }
                break;

            case 81:
                this.SkillProbs = 14 + (int)PlayerWearManager.m_iWeapon81SkillProb;
                if (Utility.bProbability(this.SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("bom28_b");
                    this.g_WeaponSkillEffect81.SetActive(false);
                    this.g_WeaponSkillEffect81.SetActive(true);
                    this.g_WeaponSkillEffect81_Collider.SetActive(true);
                    this.g_WeaponSkillEffect81.transform.localPosition = base.transform.localPosition + this._transform.forward * 4.9f;
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(41, string.Empty, string.Empty, string.Empty));
                }
                break;

            case 82:
                this.SkillProbs = 14 + (int)PlayerWearManager.m_iWeapon82SkillProb;
                if (Utility.bProbability(this.SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("bom28_b");
                    this.g_WeaponSkillEffect82.SetActive(false);
                    this.g_WeaponSkillEffect82.SetActive(true);
                    this.g_WeaponSkillEffect82_Collider.SetActive(true);
                    this.g_WeaponSkillEffect82.transform.localPosition = base.transform.localPosition + this._transform.forward * 4.9f;
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(42, string.Empty, string.Empty, string.Empty));
                }
                break;

            case 83:
                this.SkillProbs = 14 + (int)PlayerWearManager.m_iWeapon83SkillProb;
                if (Utility.bProbability(this.SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("mizu06");
                    this.g_WeaponSkillEffect83.SetActive(false);
                    this.g_WeaponSkillEffect83.SetActive(true);
                    this.g_WeaponSkillEffect83_Collider.SetActive(true);
                    this.g_WeaponSkillEffect83.transform.localPosition = base.transform.localPosition + this._transform.forward * 4.9f;
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(43, string.Empty, string.Empty, string.Empty));
                }
                break;
        }
    }

    public void SetEquipHP()
    {
        pvp_EnemyPlayer.fLastHP = (float)(int)pvp_EnemyPlayer.GetPlayerHP();
        pvp_EnemyPlayer.fCurrentHP = pvp_EnemyPlayer.fLastHP;
        this.sprite_HP.fillAmount = pvp_EnemyPlayer.fCurrentHP / pvp_EnemyPlayer.fLastHP;
    }

    public void SetDamage(int damage, myPlayer _myPlayer, int criState)
    {
        if (this._enemyPlayerState == pvp_EnemyPlayer.EnemyPlayerState.DIE)
        {
            return;
        }
        if (WebLink_Pvp.Instance.m_iE_PlayerCostume == 23 && WebLink_Pvp.Instance.m_iE_PlayerHat == 75 && WebLink_Pvp.Instance.m_iE_PlayerDecoration == 106 && WebLink_Pvp.Instance.m_iE_PlayerWing == 165 && Utility.bProbability(7))
        {
            Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("SFX_Aura_01");
            this.g_SET_Costume_IceEffect.SetActive(true);
        }
        if (criState != 3 && Utility.bProbability((int)(float)pvp_EnemyPlayer.GetPlayeDodge()))
        {
            _myPlayer._poolDamageText.ObjectMake_LABEL_TweenPos_Color(base.transform.position, Cs_Localization_MESSEGE.GetGameText(31, string.Empty, string.Empty, string.Empty), "yellow");
        }
        else
        {
            int _damage = damage - (int)pvp_EnemyPlayer.GetPlayerDefence() + UnityEngine.Random.Range(0, 3);
            if (_damage <= 1)
            {
                _damage = 1;
            }
            if (criState != 2)
            {
                if (criState == 1)
                {
                    _myPlayer.SetHp((int)((float)_damage / 1.3f * (float)PlayerInfo.GetVampireValue()));
                }
                else
                {
                    _myPlayer.SetHp((int)((float)_damage * (float)PlayerInfo.GetVampireValue()));
                }
            }
            pvp_EnemyPlayer.fCurrentHP -= (float)_damage;
            if (pvp_EnemyPlayer.fCurrentHP <= 0f)
            {
                pvp_EnemyPlayer.fCurrentHP = 0f;
                this.SetDie();
            }
            _myPlayer._poolDamageEffect.ObjectMake(base.transform.position, true);
            if (criState == 0 || criState == 2)
            {
                _myPlayer._poolDamageText.ObjectMake_LABEL_TweenPos_Color(base.transform.position, _damage.ToString(), "red");
            }
            else if (criState == 1)
            {
                _myPlayer._poolDamageText.ObjectMake_LABEL_TweenPos_Color(base.transform.position, _damage + "!", "Cri");
            }
            else
            {
                _myPlayer._poolDamageText.ObjectMake_LABEL_TweenPos_Color(base.transform.position, _damage.ToString(), "red");
            }
            this.sprite_HP.fillAmount = pvp_EnemyPlayer.fCurrentHP / pvp_EnemyPlayer.fLastHP;
        }
    }

    private void SetDie()
    {
        this._enemyPlayerState = EnemyPlayerState.DIE;
        if (AttackBTN.t_TargetEnemy != null && AttackBTN.t_TargetEnemy.gameObject == base.gameObject)
        {
            AttackBTN.t_TargetEnemy = null;
        }
        MyCharacter.lst_EnemyTarget.Remove(base.GetComponent<myEnemy>());
        this._enemyPlayerAnim.Play("DM_Death", -1, 0f);
        this._myCollider.enabled = false;
        this._pvpManager.SetResult(1);
        PvpManager.m_bPvpResultFlag_ENEMY = true;
    }

    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("Weapon"))
        {
            if (this.bHitFlag)
            {
                return;
            }
            if (!this.bHitFlag)
            {
                this.bHitFlag = true;
            }
            base.Invoke("HitFlagFlase", 0.25f);
            pvp_EnemyPlayer.m_iHitCount++;
            if (pvp_EnemyPlayer.m_iHitCount >= (int)PlayerInfo.GetPlayerAttackRange())
            {
                pvp_EnemyPlayer.m_iHitCount = 0;
                col.gameObject.SetActive(false);
            }
            this._player.SetWeaponSKill();
            if (Utility.bProbability((int)(float)PlayerInfo.GetPlayerCriProb()))
            {
                Sound_Effect.Instance.SOUNDPLAY_EFFECT("cri_hit");
                int _damage = (int)PlayerInfo.GetPlayerDamage() + (int)((int)PlayerInfo.GetPlayerDamage() * ((int)PlayerInfo.GetPlayerCriDamage() * 0.01f));
                this.SetDamage(_damage, this._player, 1);
            }
            else
            {
                int index = UnityEngine.Random.Range(0, 6);
                Sound_Effect.Instance.SOUNDPLAY_EFFECT("hit_01");
                this.SetDamage((int)PlayerInfo.GetPlayerDamage(), this._player, 0);
            }
        }
        if (col.gameObject.CompareTag("BowSkillCollider"))
        {
            Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("SFX_Explode_11");
            this._player.g_WeaponSkillEffect281.SetActive(true);
            this._player.g_WeaponSkillEffect281.transform.position = base.transform.position;
            col.gameObject.SetActive(false);
        }
        if (col.gameObject.CompareTag("SkillCollider"))
        {
            base.Invoke("DelaySkillDamage", 0.095f);
        }
    }

    private void HitFlagFlase()
    {
        this.bHitFlag = false;
    }

    private void DelaySkillDamage()
    {
        Sound_Effect.Instance.SOUNDPLAY_EFFECT("hit_01");
        this.SetDamage(WeaponSkillCollider.GetDamage((int)PlayerWeaponManager.m_iTempWeaponEquipIndex, (int)PlayerInfo.GetPlayerDamage()) + UnityEngine.Random.Range(0, 3), this._player, 1);
    }

    private void enemyPlayerMake()
    {
        GameObject wearObject = null;
        pvp_EnemyPlayer.m_iWeaponDamage = 0;
        pvp_EnemyPlayer.m_iShieldDefence = 0;
        pvp_EnemyPlayer.m_iShieldHP = 0;
        pvp_EnemyPlayer.m_iWearDefence = 0;
        pvp_EnemyPlayer.m_iWearHP = 0;
        pvp_EnemyPlayer.m_iNeckDamage = 0;
        pvp_EnemyPlayer.m_iNeckCriProb = 0;
        pvp_EnemyPlayer.m_iRingDamage = 0;
        pvp_EnemyPlayer.m_iRingCriDam = 0;
        pvp_EnemyPlayer.m_iWeaponDamage_PLUS = 0;
        pvp_EnemyPlayer.m_iWeaponATS_PLUS = 0;
        pvp_EnemyPlayer.m_iWeaponCriProb_PLUS = 0;
        pvp_EnemyPlayer.m_iWeaponCriDam_PLUS = 0;
        pvp_EnemyPlayer.m_iWeaponVamfire_PLUS = 0;
        pvp_EnemyPlayer.m_iWeaponDodge_PLUS = 0;
        pvp_EnemyPlayer.m_iWeaponDefence_PLUS = 0;
        pvp_EnemyPlayer.m_iWeaponHp_PLUS = 0;
        pvp_EnemyPlayer.m_iShieldDamage_PLUS = 0;
        pvp_EnemyPlayer.m_iShieldATS_PLUS = 0;
        pvp_EnemyPlayer.m_iShieldCriProb_PLUS = 0;
        pvp_EnemyPlayer.m_iShieldCriDam_PLUS = 0;
        pvp_EnemyPlayer.m_iShieldVamfire_PLUS = 0;
        pvp_EnemyPlayer.m_iShieldDodge_PLUS = 0;
        pvp_EnemyPlayer.m_iShieldDefence_PLUS = 0;
        pvp_EnemyPlayer.m_iShieldHp_PLUS = 0;
        pvp_EnemyPlayer.m_iDressDamage_PLUS = 0;
        pvp_EnemyPlayer.m_iDressATS_PLUS = 0;
        pvp_EnemyPlayer.m_iDressCriProb_PLUS = 0;
        pvp_EnemyPlayer.m_iDressCriDam_PLUS = 0;
        pvp_EnemyPlayer.m_iDressVamfire_PLUS = 0;
        pvp_EnemyPlayer.m_iDressDodge_PLUS = 0;
        pvp_EnemyPlayer.m_iDressDefence_PLUS = 0;
        pvp_EnemyPlayer.m_iDressHp_PLUS = 0;
        int wearIndex = 0;
        if (WebLink_Pvp.Instance.m_iE_PlayerCostume >= 1)
        {
            wearIndex = WebLink_Pvp.Instance.m_iE_PlayerCostume;
            wearObject = (GameObject)UnityEngine.Object.Instantiate(this.g_Costume[wearIndex]);
        }
        else
        {
            wearIndex = WebLink_Pvp.Instance.m_iE_PlayerDress;
            wearObject = (GameObject)UnityEngine.Object.Instantiate(this.g_Wear[wearIndex]);
        }
        pvp_EnemyPlayer.m_iWearHP = (ObscuredInt)PlayerWearManager.m_iWearUpHP[WebLink_Pvp.Instance.m_iE_PlayerDress, WebLink_Pvp.Instance.m_iE_PlayerDressEnchant];
        pvp_EnemyPlayer.m_iWearDefence = (ObscuredInt)UI_Inventory.GetWearValue01[WebLink_Pvp.Instance.m_iE_PlayerDress];
        pvp_EnemyPlayer.SetDressPlusOption();
        wearObject.transform.parent = base.transform;
        wearObject.transform.localPosition = Vector3.zero;
        wearObject.transform.localEulerAngles = Vector3.zero;
        wearObject.transform.localScale = Vector3.one;
        this._wearPart = wearObject.GetComponent<wearPart>();
        this._enemyPlayerAnim = wearObject.GetComponent<Animator>();
        if (WebLink_Pvp.Instance.m_iE_PlayerWeapon <= 250)
        {
            this.g_WeaponContainer.transform.parent = this._wearPart.t_WeaponParent;
            if (WebLink_Pvp.Instance.m_iE_PlayerWeapon <= 100)
            {
                pvp_EnemyPlayer.m_iWeaponDamage = (ObscuredInt)PlayerWeaponManager.m_iWeaponUpDamage[WebLink_Pvp.Instance.m_iE_PlayerWeapon, WebLink_Pvp.Instance.m_iE_PlayerWeaponEnchant];
            }
        }
        else
        {
            this.g_WeaponContainer.transform.parent = this._wearPart.t_BowParent;
            pvp_EnemyPlayer.m_iWeaponDamage = (ObscuredInt)PlayerWeaponManager.m_iBowUpDamage[WebLink_Pvp.Instance.m_iE_PlayerWeapon - 250, WebLink_Pvp.Instance.m_iE_PlayerWeaponEnchant];
        }
        pvp_EnemyPlayer.SetWeaponPlusOption();
        this.g_WeaponContainer.transform.localPosition = Vector3.zero;
        this.g_WeaponContainer.transform.localEulerAngles = Vector3.zero;
        this.g_WeaponContainer.transform.localScale = Vector3.one;
        if (this.g_Weapon[WebLink_Pvp.Instance.m_iE_PlayerWeapon] != null)
        {
            this.g_Weapon[WebLink_Pvp.Instance.m_iE_PlayerWeapon].SetActive(true);
        }
        if (WebLink_Pvp.Instance.m_iE_PlayerHat - 50 > 0)
        {
            this.g_HeadContainer.transform.parent = this._wearPart.t_HeadDecoParent;
            this.g_HeadContainer.transform.localPosition = Vector3.zero;
            this.g_HeadContainer.transform.localEulerAngles = Vector3.zero;
            this.g_HeadContainer.transform.localScale = Vector3.one;
            if (this.g_Head[WebLink_Pvp.Instance.m_iE_PlayerHat - 50] != null)
            {
                this.g_Head[WebLink_Pvp.Instance.m_iE_PlayerHat - 50].SetActive(true);
            }
        }
        if (WebLink_Pvp.Instance.m_iE_PlayerShield > 0)
        {
            this.g_ShieldContainer.transform.parent = this._wearPart.t_BowParent;
            this.g_ShieldContainer.transform.localPosition = Vector3.zero;
            this.g_ShieldContainer.transform.localEulerAngles = Vector3.zero;
            this.g_ShieldContainer.transform.localScale = Vector3.one;
            if (this.g_Shield[WebLink_Pvp.Instance.m_iE_PlayerShield] != null)
            {
                this.g_Shield[WebLink_Pvp.Instance.m_iE_PlayerShield].SetActive(true);
            }
            pvp_EnemyPlayer.m_iShieldDefence = (ObscuredInt)PlayerShieldManager.m_iShieldUpDefence[WebLink_Pvp.Instance.m_iE_PlayerShield, WebLink_Pvp.Instance.m_iE_PlayerShieldEnchant];
            pvp_EnemyPlayer.m_iShieldHP = (ObscuredInt)UI_Inventory.GetWeaponDamage[WebLink_Pvp.Instance.m_iE_PlayerShield + 300];
            pvp_EnemyPlayer.SetShieldPlusOption();
        }
        if (WebLink_Pvp.Instance.m_iE_PlayerWing - 150 > 0)
        {
            this.g_WingContainer.transform.parent = this._wearPart.t_WingParent;
            this.g_WingContainer.transform.localPosition = Vector3.zero;
            this.g_WingContainer.transform.localEulerAngles = Vector3.zero;
            this.g_WingContainer.transform.localScale = Vector3.one;
            if (this.g_Wing[WebLink_Pvp.Instance.m_iE_PlayerWing - 150] != null)
            {
                this.g_Wing[WebLink_Pvp.Instance.m_iE_PlayerWing - 150].SetActive(true);
            }
        }
        if (WebLink_Pvp.Instance.m_iE_PlayerDecoration - 100 > 0)
        {
            this.g_DecoContainer.transform.parent = this._wearPart.t_HeadDecoParent;
            this.g_DecoContainer.transform.localPosition = Vector3.zero;
            this.g_DecoContainer.transform.localEulerAngles = Vector3.zero;
            this.g_DecoContainer.transform.localScale = Vector3.one;
            if (this.g_Deco[WebLink_Pvp.Instance.m_iE_PlayerDecoration - 100] != null)
            {
                this.g_Deco[WebLink_Pvp.Instance.m_iE_PlayerDecoration - 100].SetActive(true);
            }
        }
        if (WebLink_Pvp.Instance.m_iE_PlayerNecklace - 200 > 0)
        {
            pvp_EnemyPlayer.m_iNeckDamage = (ObscuredInt)UICostumeManager.GetCosutmeValue01[WebLink_Pvp.Instance.m_iE_PlayerNecklace];
            pvp_EnemyPlayer.m_iNeckCriProb = (ObscuredInt)UICostumeManager.GetCosutmeValue02[WebLink_Pvp.Instance.m_iE_PlayerNecklace];
        }
        if (WebLink_Pvp.Instance.m_iE_PlayerRing - 220 > 0)
        {
            pvp_EnemyPlayer.m_iRingDamage = (ObscuredInt)UICostumeManager.GetCosutmeValue01[WebLink_Pvp.Instance.m_iE_PlayerRing];
            pvp_EnemyPlayer.m_iRingCriDam = (ObscuredInt)UICostumeManager.GetCosutmeValue02[WebLink_Pvp.Instance.m_iE_PlayerRing];
        }
    }

    public static ObscuredInt GetPlayerDamage()
    {
        int _CompleteValue = (int)pvp_EnemyPlayer.m_iWeaponDamage + WebLink_Pvp.Instance.m_iE_PlayerStat_POWER * 2 + (int)pvp_EnemyPlayer.m_iNeckDamage + (int)pvp_EnemyPlayer.m_iRingDamage;
        int _TotalValue = (int)(_CompleteValue + _CompleteValue * ((float)pvp_EnemyPlayer.m_fCoreDamagePER_01 * 0.01f + (float)PlayerWearManager.m_fCostumeDAM119 * 0.01f + (float)(int)pvp_EnemyPlayer.m_iWeaponDamage_PLUS * 0.01f + (float)(int)pvp_EnemyPlayer.m_iShieldDamage_PLUS * 0.01f + (float)(int)pvp_EnemyPlayer.m_iDressDamage_PLUS * 0.01f));
        return _TotalValue;
    }

    public static ObscuredInt GetPlayerDefence()
    {
        int _CompleteValue = (int)pvp_EnemyPlayer.m_iWearDefence + (int)pvp_EnemyPlayer.m_iShieldDefence + (int)pvp_EnemyPlayer.m_iWeaponDefence_PLUS + (int)pvp_EnemyPlayer.m_iShieldDefence_PLUS + (int)pvp_EnemyPlayer.m_iDressDefence_PLUS;
        int _TotalValue = (int)(_CompleteValue + _CompleteValue * ((float)pvp_EnemyPlayer.m_fCoreDefencePER_02 * 0.01f));
        return _TotalValue;
    }

    public static ObscuredFloat GetPlayeMoveSpeed()
    {
        float CompleteValue = 520f;
        float TotalValue = CompleteValue + (CompleteValue * (float)BuffManager.m_fBuffMoveSpeed_PER + CompleteValue * (float)PlayerWearManager.m_fCostumeMSP110 + CompleteValue * (float)PlayerWearManager.m_fCostumeSetMSP119 + CompleteValue * (float)GirlFriend.m_fBuffMoveSpeed_PER) + (float)((int)PlayerRideManager.m_iRideMoveSpeed);
        return TotalValue;
    }

    public static ObscuredInt GetPlayerHP()
    {
        int hp = 60 + (int)pvp_EnemyPlayer.m_iWearHP + WebLink_Pvp.Instance.m_iE_PlayerStat_HP * 22 + (int)pvp_EnemyPlayer.m_iCoreHp_06 + (int)pvp_EnemyPlayer.m_iShieldHP + (int)pvp_EnemyPlayer.m_iWeaponHp_PLUS + (int)pvp_EnemyPlayer.m_iShieldHp_PLUS + (int)pvp_EnemyPlayer.m_iDressHp_PLUS;
        float d = 0f;
        if ((int)PlayerInfo.GetPlayerDamage() > 450)
        {
            d = 5.2f;
        }
        else if ((int)PlayerInfo.GetPlayerDamage() > 350)
        {
            d = 4.7f;
        }
        else if ((int)PlayerInfo.GetPlayerDamage() > 250)
        {
            d = 4.2f;
        }
        else if ((int)PlayerInfo.GetPlayerDamage() > 150)
        {
            d = 3.8f;
        }
        else
        {
            d = 3.3f;
        }
        return (ObscuredInt)(int)((float)hp * d);
    }

    public static ObscuredFloat GetPlayerAttackSpeed()
    {
        pvp_EnemyPlayer.fAttackSpeed = 0.8f;
        if (UI_Inventory.GetWeaponATSPEED[WebLink_Pvp.Instance.m_iE_PlayerWeapon] == 1)
        {
            pvp_EnemyPlayer.fAttackSpeed = 0.7f;
        }
        else if (UI_Inventory.GetWeaponATSPEED[WebLink_Pvp.Instance.m_iE_PlayerWeapon] == 2)
        {
            pvp_EnemyPlayer.fAttackSpeed = 0.795f;
        }
        else if (UI_Inventory.GetWeaponATSPEED[WebLink_Pvp.Instance.m_iE_PlayerWeapon] == 3)
        {
            pvp_EnemyPlayer.fAttackSpeed = 1f;
        }
        float speed = pvp_EnemyPlayer.fAttackSpeed;
        ObscuredFloat _AttackSpeed = speed - (speed * ((float)BuffManager.m_fBuffAttackSpeed_PER + (float)GirlFriend.m_fBuffAttackSpeed_PER) + (speed * (float)PlayerWearManager.m_fCostumeSetATS110 + speed * (int)pvp_EnemyPlayer.m_iWeaponATS_PLUS * 0.01f + speed * (int)pvp_EnemyPlayer.m_iShieldATS_PLUS * 0.01f + speed * (int)pvp_EnemyPlayer.m_iDressATS_PLUS * 0.01f));
        return _AttackSpeed;
    }

    public static ObscuredFloat GetPlayerCriProb()
    {
        float _CriProb = (float)WebLink_Pvp.Instance.m_iE_PlayerStat_LUCKY * 0.2f + (int)pvp_EnemyPlayer.m_iNeckCriProb + (float)pvp_EnemyPlayer.m_fCoreCripProb_05 + (int)pvp_EnemyPlayer.m_iWeaponCriProb_PLUS + (int)pvp_EnemyPlayer.m_iShieldCriProb_PLUS + (int)pvp_EnemyPlayer.m_iDressCriProb_PLUS;
        return _CriProb;
    }

    public static ObscuredInt GetPlayerCriDamage()
    {
        int _CriDamage = 50 + (int)PlayerWeaponManager.m_iWeaponCriDamage + (int)PlayerWeaponManager.m_iArrowCriDamage + (int)pvp_EnemyPlayer.m_iRingCriDam + (int)pvp_EnemyPlayer.m_iCoreCripDam_04 + (int)pvp_EnemyPlayer.m_iWeaponCriDam_PLUS + (int)pvp_EnemyPlayer.m_iShieldCriDam_PLUS + (int)pvp_EnemyPlayer.m_iDressCriDam_PLUS;
        return _CriDamage;
    }

    public static ObscuredFloat GetPlayeDodge()
    {
        float _Dodge = (float)WebLink_Pvp.Instance.m_iE_PlayerStat_LUCKY * 0.2f + (float)pvp_EnemyPlayer.m_fCoreDodge_09 + (int)pvp_EnemyPlayer.m_iWeaponDodge_PLUS + (int)pvp_EnemyPlayer.m_iShieldDodge_PLUS + (int)pvp_EnemyPlayer.m_iDressDodge_PLUS;
        return _Dodge;
    }

    public static ObscuredFloat GetVampireValue()
    {
        float _Vampire = (float)pvp_EnemyPlayer.m_fCoreVampire_07 * 0.01f + (int)pvp_EnemyPlayer.m_iWeaponVamfire_PLUS * 0.01f + (int)pvp_EnemyPlayer.m_iShieldVamfire_PLUS * 0.01f + (int)pvp_EnemyPlayer.m_iDressVamfire_PLUS * 0.01f;
        return _Vampire;
    }

    public static ObscuredFloat GetReflectValue()
    {
        float _Reflect = (float)pvp_EnemyPlayer.m_fCoreDamReflect_08 * 0.01f;
        return _Reflect;
    }

    public static void SetWeaponPlusOption()
    {
        int[] plus_option_idx = new int[4];
        int[] plus_option_var = new int[4];
        plus_option_idx[1] = WebLink_Pvp.Instance.m_iEPlayerWeaponOption_idx[1];
        plus_option_idx[2] = WebLink_Pvp.Instance.m_iEPlayerWeaponOption_idx[2];
        plus_option_idx[3] = WebLink_Pvp.Instance.m_iEPlayerWeaponOption_idx[3];
        plus_option_var[1] = WebLink_Pvp.Instance.m_iEPlayerWeaponOption_var[1];
        plus_option_var[2] = WebLink_Pvp.Instance.m_iEPlayerWeaponOption_var[2];
        plus_option_var[3] = WebLink_Pvp.Instance.m_iEPlayerWeaponOption_var[3];
        if (plus_option_idx[1] == 1)
        {
            pvp_EnemyPlayer.m_iWeaponDamage_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 1)
        {
            pvp_EnemyPlayer.m_iWeaponDamage_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 1)
        {
            pvp_EnemyPlayer.m_iWeaponDamage_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 2)
        {
            pvp_EnemyPlayer.m_iWeaponATS_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 2)
        {
            pvp_EnemyPlayer.m_iWeaponATS_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 2)
        {
            pvp_EnemyPlayer.m_iWeaponATS_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 3)
        {
            pvp_EnemyPlayer.m_iWeaponCriProb_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 3)
        {
            pvp_EnemyPlayer.m_iWeaponCriProb_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 3)
        {
            pvp_EnemyPlayer.m_iWeaponCriProb_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 4)
        {
            pvp_EnemyPlayer.m_iWeaponCriDam_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 4)
        {
            pvp_EnemyPlayer.m_iWeaponCriDam_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 4)
        {
            pvp_EnemyPlayer.m_iWeaponCriDam_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 5)
        {
            pvp_EnemyPlayer.m_iWeaponVamfire_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 5)
        {
            pvp_EnemyPlayer.m_iWeaponVamfire_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 5)
        {
            pvp_EnemyPlayer.m_iWeaponVamfire_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 6)
        {
            pvp_EnemyPlayer.m_iWeaponDodge_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 6)
        {
            pvp_EnemyPlayer.m_iWeaponDodge_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 6)
        {
            pvp_EnemyPlayer.m_iWeaponDodge_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 7)
        {
            pvp_EnemyPlayer.m_iWeaponDefence_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 7)
        {
            pvp_EnemyPlayer.m_iWeaponDefence_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 7)
        {
            pvp_EnemyPlayer.m_iWeaponDefence_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 8)
        {
            pvp_EnemyPlayer.m_iWeaponHp_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 8)
        {
            pvp_EnemyPlayer.m_iWeaponHp_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 8)
        {
            pvp_EnemyPlayer.m_iWeaponHp_PLUS = (ObscuredInt)plus_option_var[3];
        }
    }

    public static void SetShieldPlusOption()
    {
        int[] plus_option_idx = new int[4];
        int[] plus_option_var = new int[4];
        plus_option_idx[1] = WebLink_Pvp.Instance.m_iEPlayerShieldOption_idx[1];
        plus_option_idx[2] = WebLink_Pvp.Instance.m_iEPlayerShieldOption_idx[2];
        plus_option_idx[3] = WebLink_Pvp.Instance.m_iEPlayerShieldOption_idx[3];
        plus_option_var[1] = WebLink_Pvp.Instance.m_iEPlayerShieldOption_var[1];
        plus_option_var[2] = WebLink_Pvp.Instance.m_iEPlayerShieldOption_var[2];
        plus_option_var[3] = WebLink_Pvp.Instance.m_iEPlayerShieldOption_var[3];
        if (plus_option_idx[1] == 1)
        {
            pvp_EnemyPlayer.m_iShieldDamage_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 1)
        {
            pvp_EnemyPlayer.m_iShieldDamage_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 1)
        {
            pvp_EnemyPlayer.m_iShieldDamage_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 2)
        {
            pvp_EnemyPlayer.m_iShieldATS_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 2)
        {
            pvp_EnemyPlayer.m_iShieldATS_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 2)
        {
            pvp_EnemyPlayer.m_iShieldATS_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 3)
        {
            pvp_EnemyPlayer.m_iShieldCriProb_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 3)
        {
            pvp_EnemyPlayer.m_iShieldCriProb_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 3)
        {
            pvp_EnemyPlayer.m_iShieldCriProb_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 4)
        {
            pvp_EnemyPlayer.m_iShieldCriDam_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 4)
        {
            pvp_EnemyPlayer.m_iShieldCriDam_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 4)
        {
            pvp_EnemyPlayer.m_iShieldCriDam_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 5)
        {
            pvp_EnemyPlayer.m_iShieldVamfire_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 5)
        {
            pvp_EnemyPlayer.m_iShieldVamfire_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 5)
        {
            pvp_EnemyPlayer.m_iShieldVamfire_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 6)
        {
            pvp_EnemyPlayer.m_iShieldDodge_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 6)
        {
            pvp_EnemyPlayer.m_iShieldDodge_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 6)
        {
            pvp_EnemyPlayer.m_iShieldDodge_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 7)
        {
            pvp_EnemyPlayer.m_iShieldDefence_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 7)
        {
            pvp_EnemyPlayer.m_iShieldDefence_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 7)
        {
            pvp_EnemyPlayer.m_iShieldDefence_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 8)
        {
            pvp_EnemyPlayer.m_iShieldHp_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 8)
        {
            pvp_EnemyPlayer.m_iShieldHp_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 8)
        {
            pvp_EnemyPlayer.m_iShieldHp_PLUS = (ObscuredInt)plus_option_var[3];
        }
    }

    public static void SetDressPlusOption()
    {
        int[] plus_option_idx = new int[4];
        int[] plus_option_var = new int[4];
        plus_option_idx[1] = WebLink_Pvp.Instance.m_iEPlayerDressOption_idx[1];
        plus_option_idx[2] = WebLink_Pvp.Instance.m_iEPlayerDressOption_idx[2];
        plus_option_idx[3] = WebLink_Pvp.Instance.m_iEPlayerDressOption_idx[3];
        plus_option_var[1] = WebLink_Pvp.Instance.m_iEPlayerDressOption_var[1];
        plus_option_var[2] = WebLink_Pvp.Instance.m_iEPlayerDressOption_var[2];
        plus_option_var[3] = WebLink_Pvp.Instance.m_iEPlayerDressOption_var[3];
        if (plus_option_idx[1] == 1)
        {
            pvp_EnemyPlayer.m_iDressDamage_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 1)
        {
            pvp_EnemyPlayer.m_iDressDamage_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 1)
        {
            pvp_EnemyPlayer.m_iDressDamage_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 2)
        {
            pvp_EnemyPlayer.m_iDressATS_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 2)
        {
            pvp_EnemyPlayer.m_iDressATS_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 2)
        {
            pvp_EnemyPlayer.m_iDressATS_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 3)
        {
            pvp_EnemyPlayer.m_iDressCriProb_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 3)
        {
            pvp_EnemyPlayer.m_iDressCriProb_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 3)
        {
            pvp_EnemyPlayer.m_iDressCriProb_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 4)
        {
            pvp_EnemyPlayer.m_iDressCriDam_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 4)
        {
            pvp_EnemyPlayer.m_iDressCriDam_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 4)
        {
            pvp_EnemyPlayer.m_iDressCriDam_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 5)
        {
            pvp_EnemyPlayer.m_iDressVamfire_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 5)
        {
            pvp_EnemyPlayer.m_iDressVamfire_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 5)
        {
            pvp_EnemyPlayer.m_iDressVamfire_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 6)
        {
            pvp_EnemyPlayer.m_iDressDodge_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 6)
        {
            pvp_EnemyPlayer.m_iDressDodge_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 6)
        {
            pvp_EnemyPlayer.m_iDressDodge_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 7)
        {
            pvp_EnemyPlayer.m_iDressDefence_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 7)
        {
            pvp_EnemyPlayer.m_iDressDefence_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 7)
        {
            pvp_EnemyPlayer.m_iDressDefence_PLUS = (ObscuredInt)plus_option_var[3];
        }
        if (plus_option_idx[1] == 8)
        {
            pvp_EnemyPlayer.m_iDressHp_PLUS = (ObscuredInt)plus_option_var[1];
        }
        if (plus_option_idx[2] == 8)
        {
            pvp_EnemyPlayer.m_iDressHp_PLUS = (ObscuredInt)plus_option_var[2];
        }
        if (plus_option_idx[3] == 8)
        {
            pvp_EnemyPlayer.m_iDressHp_PLUS = (ObscuredInt)plus_option_var[3];
        }
    }

    public static void InitCoreData()
    {
        pvp_EnemyPlayer.m_fCoreDamagePER_01 = (float)WebLink_Pvp.Instance._coreInfo[1].m_iCoreLevel * pvp_EnemyPlayer.fArtifactAbilValue[0];
        pvp_EnemyPlayer.m_fCoreDefencePER_02 = (float)WebLink_Pvp.Instance._coreInfo[2].m_iCoreLevel * pvp_EnemyPlayer.fArtifactAbilValue[1];
        pvp_EnemyPlayer.m_iCoreCripDam_04 = (int)((float)WebLink_Pvp.Instance._coreInfo[4].m_iCoreLevel * pvp_EnemyPlayer.fArtifactAbilValue[3]);
        pvp_EnemyPlayer.m_fCoreCripProb_05 = (float)WebLink_Pvp.Instance._coreInfo[5].m_iCoreLevel * pvp_EnemyPlayer.fArtifactAbilValue[4];
        pvp_EnemyPlayer.m_iCoreHp_06 = (int)((float)WebLink_Pvp.Instance._coreInfo[6].m_iCoreLevel * pvp_EnemyPlayer.fArtifactAbilValue[5]);
        pvp_EnemyPlayer.m_fCoreVampire_07 = (float)WebLink_Pvp.Instance._coreInfo[7].m_iCoreLevel * pvp_EnemyPlayer.fArtifactAbilValue[6];
        pvp_EnemyPlayer.m_fCoreDamReflect_08 = (float)WebLink_Pvp.Instance._coreInfo[8].m_iCoreLevel * pvp_EnemyPlayer.fArtifactAbilValue[7];
        pvp_EnemyPlayer.m_fCoreDodge_09 = (float)WebLink_Pvp.Instance._coreInfo[9].m_iCoreLevel * pvp_EnemyPlayer.fArtifactAbilValue[8];
    }
}
