using System;
using System.Collections;
using System.Collections.Generic;
using IgaworksUnityAOS;
using UnityEngine;

public class myPlayer : MonoBehaviour
{
    public enum PlayerState
    {
        IDLE,
        DIE
    }

    public myPlayer.PlayerState _playerState;

    public MyCharacter _myCharacter;

    public Collider colliderWeapon;

    public UIBannerMNG _UIBannerMNG;

    public static bool m_bOnlyFirstCall = false;

    public static bool m_bLittleCall = false;

    public static int m_iPlayerLevel;

    public static int m_iPlayerExp;

    public static int m_iPlayerCurrentFatigue;

    public static int m_iPlayerMaxFatigue;

    public static float m_fFatigueRemainTime;

    public int Level;

    public int Defence;

    public int Damage;

    public int Fatigue;

    public GameObject[] g_SkillLevelUpImage = new GameObject[4];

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

    public GameObject g_SET_Costume_IceEffect;
    public GameObject g_WeaponSkillEffect281;

    public GameObject Popup_DieOrRevive;

    public GameObject g_UILevelUP;

    public GameObject g_UILevelStat_Plus;

    public GameObject g_QuestNewNotice;

    public GameObject g_DieTutorial;

    public GameObject g_BadNotice;
    public GameObject g_StartEventNotice;

    public UILabel lbl_LevelUpValue;

    public UISprite sprite_HP;
    public UISprite sprite_HP_Mini;
    public GameObject g_HpMini;

    public UILabel lbl_HpText;

    public UILabel lbl_PlayerLevel;

    public UILabel lbl_PlayerExp;

    public UISprite sprite_ExpGauge;

    public UISprite sprite_Fatigue;

    public UILabel lbl_FatigueText;

    public GameObject g_TempleDiePopup;
    public GameObject g_RaidDiePopup;
    public GameObject g_AnimalDiePopup;
    public static int m_iAnimalReviveCnt = 0;

    public ObjectPool _poolDamageText;

    public ObjectPool _poolDamageEffect;

    public ObjectPool _poolPlayerText;

    public CommonInfo _commonInfo;

    public UIPresent _uiPresent;

    public CNJoystick _joyStick;

    public CNThrowableTouchpad _touchPad;

    public AttackBTN _attackBTN;

    public static float fCurrentHP;

    public static float fLastHP;

    public SphereCollider _colliderGetItem;

    public UIStackMission _stackMission;

    public PvpManager _pvpmanager;

    public ObjectPool _ExpObjPool;

    public GameObject g_SecretShopNotice;

    public UILabel lbl_FatigueTimer;

    public static bool LiveOpsPushEnable = true;

    private float rideTime;

    public static float m_fPlayerCurrentHP;

    private int Rand;

    private int SkillProbs;

    public static int m_iHitCount;

    private bool bHitFlag;

    public static float m_fBonusFatigueExp = 0f;

    public static int[] Exp_Table = new int[]
    {
        22,
        38,
        82,
        134,
        229,
        314,
        424,
        547,
        687,
        864,
        1041,
        1255,
        1487,
        1739,
        2009,
        2299,
        2626,
        2972,
        3338,
        3725,
        4293,
        4937,
        5656,
        6452,
        7326,
        8276,
        9324,
        10469,
        11712,
        13053,
        14495,
        16055,
        17735,
        19536,
        21458,
        23503,
        25690,
        28021,
        30495,
        33115,
        35882,
        38814,
        41896,
        45127,
        48509,
        52042,
        55748,
        59646,
        64048,
        68492,
        72394,
        77076,
        81977,
        87099,
        92442,
        98009,
        103841,
        109939,
        116306,
        122942,
        129850,
        134786,
        139946,
        145332,
        150945,
        156786,
        162897,
        169281,
        175940,
        182874,
        190086,
        197640,
        205537,
        211714,
        220300,
        229236,
        238566,
        247938,
        257352,
        266809,
        276308,
        286269,
        296276,
        306326,
        316421,
        326559,
        337232,
        347952,
        358718,
        369530,
        380389,
        391854,
        403369,
        414933,
        426546,
        438208,
        450573,
        462991,
        475460,
        487981,
        500555,
        513952,
        527405,
        540914,
        554478,
        568098,
        582666,
        597293,
        611979,
        626725,
        641531,
        657457,
        673446,
        689500,
        705618,
        721801,
        739187,
        756643,
        774169,
        791764,
        809428,
        828498,
        847643,
        866863,
        886159,
        905529,
        926490,
        947531,
        968655,
        989860,
        1011146,
        1034281,
        1057504,
        1080817,
        1104219,
        1127709,
        1153312,
        1179013,
        1204811,
        1230707,
        1256700,
        1285124,
        1313655,
        1342293,
        1371039,
        1399892,
        1431525,
        1463277,
        1495147,
        1527135,
        1559241,
        1594535,
        1629959,
        1665514,
        1701200,
        1737017,
        1776511,
        1816150,
        1855934,
        1895863,
        1935938,
        1980240,
        2024704,
        2069329,
        2114116,
        2159064,
        2204174,
        2249445,
        2299576,
        2349888,
        2400379,
        2456415,
        2512653,
        2569091,
        2625730,
        2682571,
        2745804,
        2809262,
        2872945,
        2936852,
        3000985,
        3072506,
        3144280,
        3216306,
        3288585,
        3361116,
        3442183,
        3523535,
        3605171,
        3687090,
        3769294,
        3861339,
        3953704,
        4046389,
        4139394,
        4232719,
        4337352,
        4442346,
        4547701,
        4653416,
        4759493,
        4865930,
        4972728,
        5079887,
        5187407,
        5295288,
        5403530,
        5512133,
        5621096,
        5730421,
        5840106,
        5950153,
        6060560,
        6171328,
        6282457,
        6393947,
        6505798,
        6618009,
        6730582,
        6843516,
        6956810,
        7070465,
        7184482,
        7298859,
        7413597,
        7528696,
        7644155,
        7759976,
        7876158,
        7992700,
        8109604,
        8226868,
        8344493,
        8462479,
        8580826,
        8699534,
        8818603,
        8938033,
        9057824,
        9177975,
        9298488,
        9419361,
        9540595,
        9662190,
        9784146,
        9906463,
        10029141,
        10152180,
        10275579,
        10399340,
        10523461,
        10647944,
        10772787,
        10897991,
        11023556,
        11149482,
        11275769,
        11402416,
        11529425,
        11656795,
        11784525,
        11912616,
        12041069,
        12169882,
        12299056,
        12428591,
        12558486,
        12688743,
        12819361,
        12950339,
        13081679,
        13213379,
        13345440,
        13477862,
        13610645,
        13743789,
        13877294,
        14011160,
        14145387,
        14279974,
        14414923,
        14550232,
        14685902,
        14821933,
        14958325,
        15095078,
        15232192,
        15369667,
        15507502,
        15645699,
        15784256,
        15923175,
        16062454,
        16202094,
        16342095,
        16482457,
        16623180,
        16764263,
        16905708
    };

    public UISprite sprite_BonusFatigue;

    public static int m_iTempBonusFatigueLevel;

    public static int FATIGUE_BONUS_LV
    {
        get
        {
            return EncryptedPlayerPrefs.GetInt("FATIGUE_BONUS_LV");
        }
        set
        {
            EncryptedPlayerPrefs.SetInt("FATIGUE_BONUS_LV", value);
        }
    }

    private VillageManager01 _villageManager01;

    public void SetEquipHP()
    {
        myPlayer.fLastHP = (float)((int)PlayerInfo.GetPlayerHP());

        if (myPlayer.fLastHP <= myPlayer.fCurrentHP)
        {
            myPlayer.fCurrentHP = myPlayer.fLastHP;
        }

        this.sprite_HP.fillAmount = myPlayer.fCurrentHP / myPlayer.fLastHP;

        this.lbl_HpText.text = myPlayer.fCurrentHP + " / " + myPlayer.fLastHP;
    }

    public void SetEquipFatigue(int _type)
    {
        this.sprite_Fatigue.fillAmount = (float)myPlayer.m_iPlayerCurrentFatigue / (float)myPlayer.m_iPlayerMaxFatigue;
        this.lbl_FatigueText.text = myPlayer.m_iPlayerCurrentFatigue + " / " + myPlayer.m_iPlayerMaxFatigue;

        if (_type != 2)
        {
            WebLink_Stage.Instance.GetWorkPoint_Cou(0);
        }

        if (myPlayer.m_iPlayerCurrentFatigue >= myPlayer.m_iPlayerMaxFatigue)
        {
            myPlayer.m_fFatigueRemainTime = 0f;
            this.lbl_FatigueTimer.text = ((int)(myPlayer.m_fFatigueRemainTime / 60f)).ToString("00") + ":" + ((int)(myPlayer.m_fFatigueRemainTime % 60f)).ToString("00");
        }
    }

    private void Awake()
    {
        if (!myPlayer.m_bOnlyFirstCall)
        {
            WebLink_Daily.Instance.DailyStamp();
        }

        SnsLoginLoadBTN.m_iSnsLoginLoadIndex = 0;

        if (Global.CAMERA_ZOOMIN == 0)
        {
            this._myCharacter.playerCamera[0].fieldOfView = 50f;
            this._myCharacter.playerCamera[1].fieldOfView = 50f;
            this._myCharacter.playerCamera[2].fieldOfView = 50f;
        }
        else
        {
            this._myCharacter.playerCamera[0].fieldOfView = 40f;
            this._myCharacter.playerCamera[1].fieldOfView = 40f;
            this._myCharacter.playerCamera[2].fieldOfView = 40f;
        }

        CoreManager.InitCoreData();
        this._myCharacter._quickSlotManager.InitQuickSlot();

        if (!myPlayer.m_bOnlyFirstCall)
        {
            WebLink_Box.Instance.GetBoxInfo_Cou(0);
        }
    }

    private void OnEnable()
    {
        IgaworksUnityPluginAOS.OnEnableService += LiveOpsOnEnable;
    }

    private void Start()
    {
        SecretShopManager.SetItemBuyStateReset_Reload();
        PlayerEquipManager.SetCostumeBuff();
        NpcManager.m_bTalkState = false;
        NomalQuestConfirm.m_bBoatState = false;

        if (Global.JOYPAD_LOCK == 0)
        {
            this._joyStick.SnapsToFinger = true;
        }
        else
        {
            this._joyStick.SnapsToFinger = false;
        }

        if (Global.CAMERA_ROTATE == -1)
        {
            this._touchPad.SpeedDecay = 0.29f;
        }
        else if (Global.CAMERA_ROTATE == 0)
        {
            this._touchPad.SpeedDecay = 0.37f;
        }
        else if (Global.CAMERA_ROTATE == 1)
        {
            this._touchPad.SpeedDecay = 0.46f;
        }

        UIEnemyBoard.m_iSelectIndex = 0;
        myPlayer.m_iAnimalReviveCnt = 0;

        CollectGauge.m_bCollectState = false;
        CollectGauge.m_bCollectReadyState = false;

        this._playerState = myPlayer.PlayerState.IDLE;
        myInfoManager.SetStatValue(0);
        WebLink_Stage.Instance.GetWorkPoint(0);
        Global.m_bStageUpgrade = true;

        if (!myPlayer.m_bLittleCall)
        {
            myPlayer.m_bLittleCall = true;
            WebLink_GirlFriend.Instance.GetGirlFInfo();
            WebLink_GirlFriend.Instance.SetGirlFWeapon_Info();
        }

        if (!myPlayer.m_bOnlyFirstCall)
        {
            IgaworksUnityPluginAOS.Common.startSession();
            IgaworksUnityPluginAOS.Common.setUserId(WebLink_User.USER_UUID);
            IgaworksUnityPluginAOS.LiveOps.initialize();

            StartCoroutine(DailyStamp());

            UserInfo.Instance.TapjoyBalance();
            WebLink_Shop.Instance.GetListItemCount_Cou();

            GLink.sharedInstance().setUseWidgetVideoRecord(false);
            GLink.sharedInstance().setShowWidgetWhenUnloadSDK(true);

            if (Application.systemLanguage.ToString() == "Korean")
            {
                GLink.sharedInstance().setChannelCode("ko");
            }
            else
            {
                GLink.sharedInstance().setChannelCode("en");
            }
            GLink.sharedInstance().executeHome();
            GLink.sharedInstance().startWidget();

            myPlayer.m_bOnlyFirstCall = true;
            WebLink_Stage.Instance.SetStageUpdate_Cou(0, 0, 0, 0, 0, 0, string.Empty, string.Empty, 0);
            WebLink_Map.Instance.GetEnemyRespawnInfo();

            if (WebLink_Mission.Instance.GetMissionInfo())
            {
            }
            WebLink_Inventroy.Instance.GetInventory(WebLink_Inventroy.m_szTabName_Etc);
            WebLink_Pvp.Instance.GetPvpReward();

            if (PlayerInfo.PLAYERHEALTHGET != 0 && PlayerInfo.PLAYERHEALTH != 0f && PlayerInfo.PLAYERHEALTH <= (float)((int)PlayerInfo.GetPlayerHP()))
            {
                myPlayer.fCurrentHP = PlayerInfo.PLAYERHEALTH;
            }
            else
            {
                myPlayer.fCurrentHP = (float)((int)PlayerInfo.GetPlayerHP());
                PlayerInfo.PLAYERHEALTHGET = 1;
            }

            myPlayer.fLastHP = (float)((int)PlayerInfo.GetPlayerHP());
        }
        else
        {
            SetEquipHP();
        }

        this.sprite_HP.fillAmount = myPlayer.fCurrentHP / myPlayer.fLastHP;
        this.sprite_HP_Mini.fillAmount = myPlayer.fCurrentHP / myPlayer.fLastHP;
        this.lbl_HpText.text = myPlayer.fCurrentHP + " / " + myPlayer.fLastHP;

        this.sprite_Fatigue.fillAmount = (float)myPlayer.m_iPlayerCurrentFatigue / (float)myPlayer.m_iPlayerMaxFatigue;
        this.lbl_FatigueText.text = myPlayer.m_iPlayerCurrentFatigue + " / " + myPlayer.m_iPlayerMaxFatigue;

        if (this.colliderWeapon != null)
        {
            this.colliderWeapon.gameObject.SetActive(false);
        }

        this.lbl_PlayerLevel.text = Cs_Localization_UITEXT.GetGameText(1, myPlayer.m_iPlayerLevel.ToString(), string.Empty, string.Empty);
        this.lbl_PlayerLevel.trueTypeFont = UserInfo.m_CurrentFont;
        this.SetExp(0, 0);

        if ((int)WebLink_User.Instance._playerInfo.player_stat >= 1)
        {
            this.g_UILevelStat_Plus.SetActive(true);
        }

        if (this._commonInfo != null)
        {
            this._commonInfo.InitInfoDamDef();
        }

        if (SecretShopManager.bSecretShopNpcEnd)
        {
            SecretShopManager.bSecretShopNpcEnd = false;
            Global.m_iSecretShopMakeIndex = 0;
            Global.fSecretShopRemainTime = 0f;
        }

        SetGetItemCollider((float)CoreManager.m_fCoreGetItemRange_03);

        if (Global.m_iCurrentMapIndex == -200)
        {
            PvpManager pvpManager = GameObject.Find("PvpManager").GetComponent<PvpManager>();
        }

        this.lbl_FatigueTimer.text = ((int)(myPlayer.m_fFatigueRemainTime / 60f)).ToString("00") + ":" + (myPlayer.m_fFatigueRemainTime % 60f).ToString("00");

        MyCharacter.m_myCharacter._girlFriendManager.MakeGirlFriend();

        if(WebLink_Mission.Instance.m_iDailyMissionInfo_Value[3] >= UITodayMission.iMissionCondition[3] && WebLink_Mission.Instance.m_iDailyMissionInfo_Reward[3] <= 0){
            _myCharacter.g_MenuNewImage.SetActive(true);
            _myCharacter.g_MissionNewImage.SetActive(true);
            _myCharacter.g_MissionTodayNewImage.SetActive(true);
        }

        UIManager.m_UIManager._stackMission.SetMission07(WebLink_Mission.Instance.m_iStackMissionInfo_Value[5]);

        if(WebLink_Mission.Instance.m_iDailyMissionInfo_Value[4] >= UITodayMission.iMissionCondition[4] && WebLink_Mission.Instance.m_iDailyMissionInfo_Reward[4] <= 0){
            _myCharacter.g_MenuNewImage.SetActive(true);
            _myCharacter.g_MissionNewImage.SetActive(true);
            _myCharacter.g_MissionTodayNewImage.SetActive(true);
        }

        UIManager.m_UIManager._stackMission.SetMission08(WebLink_Mission.Instance.m_iStackMissionInfo_Value[6]);
    }

    public void LiveOpsOnEnable(bool OnEnable)
    {
        LiveOpsPushEnable = OnEnable;
    }

    IEnumerator DailyStamp()
    {
        if (WebLink_Daily.Instance.AttenCheckSuccess)
        {
            if (WebLink_Daily.Instance.AttenCheckFlag)
            {
                _UIBannerMNG.UICommonBannerActive();
            }
            else
            {
                _UIBannerMNG.NextUIBanner();
            }
            yield break;
        }

        bool TempFlag = true;
        while (TempFlag)
        {
            if (WebLink_Daily.Instance.AttenCheckSuccess)
            {
                if (WebLink_Daily.Instance.AttenCheckFlag)
                {
                    _UIBannerMNG.UICommonBannerActive();
                }
                else
                {
                    _UIBannerMNG.NextUIBanner();
                }
                TempFlag = false;
            }
            yield return new WaitForSeconds(0.5f);
            yield return TempFlag;
        }
    }

    public void MyRoomAbillity(int value)
    {
        if (value == 0)
        {
            MyRoomManager.m_fFurnitureExpUpValue =  MyRoomManager.MYROOM_FUR_BED * 3 + MyRoomManager.MYROOM_FUR_TABLE * 3;
            MyRoomManager.m_fFurnitureGoldDropValue = MyRoomManager.MYROOM_FUR_DESK * 3;
            MyRoomManager.m_fFurnitureCOLPSValue = MyRoomManager.MYROOM_FUR_CLOSET * 3;
            MyRoomManager.m_fFurnitureHpUpValue = MyRoomManager.MYROOM_FUR_PLANT * 3;
            MyRoomManager.m_iFurnitureCridamValue = MyRoomManager.MYROOM_FUR_STOVE * 7;
        }
        else if (value == 1)
        {
            MyRoomManager.m_fFurnitureExpUpValue = MyRoomManager.MYROOM_FUR_BED * 3 + MyRoomManager.MYROOM_FUR_TABLE * 3;
        }
        else if (value == 2)
        {
            MyRoomManager.m_fFurnitureGoldDropValue = MyRoomManager.MYROOM_FUR_DESK * 3;
        }
        else if (value == 3)
        {
            MyRoomManager.m_fFurnitureCOLPSValue = MyRoomManager.MYROOM_FUR_CLOSET * 3;
        }
        else if (value == 4)
        {
            MyRoomManager.m_fFurnitureHpUpValue = MyRoomManager.MYROOM_FUR_PLANT * 3;
        }
        else if (value == 5)
        {
            MyRoomManager.m_iFurnitureCridamValue = MyRoomManager.MYROOM_FUR_STOVE * 7;
        }
    }

    public void GirlPresentAbillity(int value)
    {
        if (value == 0)
        {
            UIGirlPresent.m_fGirlPresentGoldDropValue = (int)WebLink_GirlFriend.Instance._girlFriendWeapon[1].m_iWeaponEnchant * UIGirlPresent.m_iGetPresentValue[0];
            UIGirlPresent.m_fGirlPresentExpUpValue = (int)WebLink_GirlFriend.Instance._girlFriendWeapon[2].m_iWeaponEnchant * UIGirlPresent.m_iGetPresentValue[1];
            UIGirlPresent.m_iGirlPresentLovPointUpValue = (int)WebLink_GirlFriend.Instance._girlFriendWeapon[3].m_iWeaponEnchant * UIGirlPresent.m_iGetPresentValue[2];
            UIGirlPresent.m_fGirlPresentHealUpValue = (int)WebLink_GirlFriend.Instance._girlFriendWeapon[4].m_iWeaponEnchant * UIGirlPresent.m_iGetPresentValue[3];
            UIGirlPresent.m_fGirlPresentHealSPDUp = (int)WebLink_GirlFriend.Instance._girlFriendWeapon[5].m_iWeaponEnchant * UIGirlPresent.m_iGetPresentValue[4];
            UIGirlPresent.m_fGirlPresentAbilDelayDown = (int)WebLink_GirlFriend.Instance._girlFriendWeapon[6].m_iWeaponEnchant * UIGirlPresent.m_iGetPresentValue[5];
            UIGirlPresent.m_fGirlPresentAbilTimeIncrease = (int)WebLink_GirlFriend.Instance._girlFriendWeapon[7].m_iWeaponEnchant * UIGirlPresent.m_iGetPresentValue[6];
        }
        else if (value == 1)
        {
            UIGirlPresent.m_fGirlPresentGoldDropValue = (int)WebLink_GirlFriend.Instance._girlFriendWeapon[value].m_iWeaponEnchant * UIGirlPresent.m_iGetPresentValue[value - 1];
        }
        else if (value == 2)
        {
            UIGirlPresent.m_fGirlPresentExpUpValue = (int)WebLink_GirlFriend.Instance._girlFriendWeapon[value].m_iWeaponEnchant * UIGirlPresent.m_iGetPresentValue[value - 1];
        }
        else if (value == 3)
        {
            UIGirlPresent.m_iGirlPresentLovPointUpValue = (int)WebLink_GirlFriend.Instance._girlFriendWeapon[value].m_iWeaponEnchant * UIGirlPresent.m_iGetPresentValue[value - 1];
        }
        else if (value == 4)
        {
            UIGirlPresent.m_fGirlPresentHealUpValue = (int)WebLink_GirlFriend.Instance._girlFriendWeapon[value].m_iWeaponEnchant * UIGirlPresent.m_iGetPresentValue[value - 1];
        }
        else if (value == 5)
        {
            UIGirlPresent.m_fGirlPresentHealSPDUp = (int)WebLink_GirlFriend.Instance._girlFriendWeapon[value].m_iWeaponEnchant * UIGirlPresent.m_iGetPresentValue[value - 1];
        }
        else if (value == 6)
        {
            UIGirlPresent.m_fGirlPresentAbilDelayDown = (int)WebLink_GirlFriend.Instance._girlFriendWeapon[value].m_iWeaponEnchant * UIGirlPresent.m_iGetPresentValue[value - 1];
        }
        else if (value == 7)
        {
            UIGirlPresent.m_fGirlPresentAbilTimeIncrease = (int)WebLink_GirlFriend.Instance._girlFriendWeapon[value].m_iWeaponEnchant * UIGirlPresent.m_iGetPresentValue[value - 1];
        }
    }

    public void SetGetItemCollider(float _size)
    {
        float defaultRadius = 2.25f;
        this._colliderGetItem.radius = defaultRadius + (defaultRadius * (_size * 0.01f));
    }

    private void SetAdsJewel()
    {
        WebLink_Advertising.Instance.SetAdsReward(1);
        NpcManager.m_fTempFreeJewelTime = 600f;
        NpcManager.FREE_JEWEL_TIME = NpcManager.m_fTempFreeJewelTime;
    }

    private void SetAdsGirlProposeTimeReset()
    {
        WebLink_Advertising.Instance.SetAdsReward(2);
    }

    private void Update()
    {
        CorutimeUpdate();
        updateFatigueTimer();
    }

    private void CorutimeUpdate()
    {
        StartCoroutine(_CorutimeUpdate());
    }

    IEnumerator _CorutimeUpdate()
    {
        {
            if (Global.m_iSecretShopMakeIndex >= 1)
            {
                if (!g_SecretShopNotice.activeSelf)
                {
                    g_SecretShopNotice.SetActive(true);
                }
            }
            else
            {
                if (g_SecretShopNotice != null)
                {
                    if (g_SecretShopNotice.activeSelf)
                    {
                        g_SecretShopNotice.SetActive(false);
                    }
                }
            }

            if (PlayerRideManager.m_iTempRideEquipIndex == 20)
            {
                rideTime += Time.deltaTime;

                if(rideTime >= 5){
                    rideTime = 0;
                    SetHp(6);
                }
            }

            yield return null;
        }
    }

    private void updateFatigueTimer()
    {
        StartCoroutine(_updateFatigueTimer());

    }

    IEnumerator _updateFatigueTimer()
    {
        {
            if (myPlayer.m_fFatigueRemainTime > 0f)
            {
                myPlayer.m_fFatigueRemainTime -= Time.deltaTime;
                this.lbl_FatigueTimer.text = ((int)(myPlayer.m_fFatigueRemainTime / 60f)).ToString("00") + ":" + ((int)(myPlayer.m_fFatigueRemainTime % 60f)).ToString("00");

                if (myPlayer.m_fFatigueRemainTime <= 0f)
                {
                    myPlayer.m_fFatigueRemainTime = -1f;
                    WebLink_Stage.Instance.GetWorkPoint_Cou(0);
                }
                yield return null;
            }
        }
    }

    public void SetHp(int hpValue)
    {
        if (this._playerState == myPlayer.PlayerState.DIE)
        {
            return;
        }
        myPlayer.fCurrentHP += (float)hpValue;

        if (myPlayer.fCurrentHP >= myPlayer.fLastHP)
        {
            myPlayer.fCurrentHP = myPlayer.fLastHP;
        }

        if (hpValue > 0)
        {
            this._poolDamageText.ObjectMake_LABEL_TweenPos_Color(base.transform.position, hpValue.ToString(), "green");
        }

        this.sprite_HP.fillAmount = myPlayer.fCurrentHP / myPlayer.fLastHP;
        this.sprite_HP_Mini.fillAmount = myPlayer.fCurrentHP / myPlayer.fLastHP;
        this.g_HpMini.SetActive(false);
        this.g_HpMini.SetActive(true);
        this.lbl_HpText.text = myPlayer.fCurrentHP + " / " + myPlayer.fLastHP;
    }

    public void SetHp(int hpValue, int _type)
    {
        if (this._playerState == myPlayer.PlayerState.DIE)
        {
            return;
        }

        if (_type == 0)
        {
            myPlayer.fCurrentHP += (float)hpValue;

            if (myPlayer.fCurrentHP >= myPlayer.fLastHP)
            {
                myPlayer.fCurrentHP = myPlayer.fLastHP;
            }

            if (hpValue > 0)
            {
                this._poolDamageText.ObjectMake_LABEL_TweenPos_Color(base.transform.position, hpValue.ToString(), "green");
            }
        }
        else if (_type == 1)
        {
            myPlayer.fCurrentHP = myPlayer.m_fPlayerCurrentHP;
            myPlayer.fLastHP = (float)hpValue;
        }

        this.sprite_HP.fillAmount = myPlayer.fCurrentHP / myPlayer.fLastHP;
        this.sprite_HP_Mini.fillAmount = myPlayer.fCurrentHP / myPlayer.fLastHP;
        this.g_HpMini.SetActive(false);
        this.lbl_HpText.text = myPlayer.fCurrentHP + " / " + myPlayer.fLastHP;
    }

    public void ShowPlayerTalk(string _text)
    {
        this._poolPlayerText.ObjectMake_LABEL(new Vector3(0f, 4f, 0f), true, _text);
    }

    public void ShowPlayerTalk(string _text, string color)
    {
        this._poolPlayerText.ObjectMake_LABEL(new Vector3(0f, 4f, 0f), true, _text, color);
    }

    public void ShowLabelText(string text)
    {
        this._poolDamageText.ObjectMake_LABEL_TweenPos_Color(base.transform.position - new Vector3(0f, 0.5f, 0f), text, "orange");
    }

    public void SetSkillLevelUp(int kind)
    {
        for (int i = 0; i < this.g_SkillLevelUpImage.Length; i++)
        {
            if (this.g_SkillLevelUpImage[i] != null)
            {
                this.g_SkillLevelUpImage[i].SetActive(false);
            }
        }

        if (kind == 1)
        {
            this.g_SkillLevelUpImage[kind - 1].SetActive(true);
        }
        else if (kind == 2)
        {
            this.g_SkillLevelUpImage[kind - 1].SetActive(true);
        }
        else if (kind == 3)
        {
            this.g_SkillLevelUpImage[kind - 1].SetActive(true);
        }
        else if (kind == 4)
        {
            this.g_SkillLevelUpImage[kind - 1].SetActive(true);
        }

        this.g_SkillLevelUpImage[kind - 1].transform.localPosition = new Vector3(0f, 2.5f, 0f);
    }

    public bool SetDamage(int damage, int attackType)
    {
        if (this._playerState == myPlayer.PlayerState.DIE)
        {
            return false;
        }

        if ((int)WebLink_User.Instance._wear.costumeNo == 23 &&
            (int)WebLink_User.Instance._wear.hatNo == 75 &&
            (int)WebLink_User.Instance._wear.decorationNo == 106 &&
            (int)WebLink_User.Instance._wear.wingNo == 165 &&
            Utility.bProbability(7))
        {
            Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("SFX_Aura_01");
            this.g_SET_Costume_IceEffect.SetActive(true);
        }

        if (attackType != 3)
        {
            int proDodge = (int)PlayerInfo.GetPlayeDodge();
            if (Utility.bProbability(proDodge))
            {
                this._poolDamageText.ObjectMake_LABEL_TweenPos_Color(
                    base.transform.position,
                    Cs_Localization_MESSEGE.GetGameText(31, string.Empty, string.Empty, string.Empty),
                    "yellow");

                return false;
            }
        }

        this.Rand = UnityEngine.Random.Range(0, 8);
        if (this.Rand == 0)
        {
            this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(32, string.Empty, string.Empty, string.Empty));
        }
        else if (this.Rand == 1)
        {
            this.ShowPlayerTalk(string.Empty);
        }
        else if (this.Rand == 2)
        {
            this.ShowPlayerTalk(string.Empty);
        }

        int tempDamage = 0;
        tempDamage = damage - (int)PlayerInfo.GetPlayerDefence();

        if (tempDamage <= 1)
        {
            tempDamage = 1;
        }

        WebLink_Stage.m_iStageDuraWearStack++;
        WebLink_Stage.m_iStageDuraShieldStack++;
        if ((int)WebLink_User.Instance._wear.shield_idx > 0 && WebLink_Inventroy.Instance._itemInfo_SHIELD[(int)WebLink_User.Instance._wear.shield_idx].durability <= 0)
        {
            GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(326, string.Empty, string.Empty, string.Empty), "red");
            WebLink_Inventroy.Instance.SetClearItem_Cou("shield");
            Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
            MyCharacter.m_myCharacter._playerEquipManager.SetShieldClear((int)WebLink_User.Instance._wear.shieldNo);
        }

        if ((int)WebLink_User.Instance._wear.dress_idx > 0 && WebLink_Inventroy.Instance._itemInfo_WEAR[(int)WebLink_User.Instance._wear.dress_idx].durability <= 0)
        {
            GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(326, string.Empty, string.Empty, string.Empty), "red");
            WebLink_Inventroy.Instance.SetClearItem_Cou("dress");
            Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
            MyCharacter.m_myCharacter._playerEquipManager.SetWearClear();
        }

        myPlayer.fCurrentHP -= (float)tempDamage;

        if (myPlayer.fCurrentHP <= 0f)
        {
            myPlayer.fCurrentHP = 0f;
            this.SetDie();
        }

        this._poolDamageEffect.ObjectMake(base.transform.position, true);

        if (attackType == 4)
        {
            this._poolDamageText.ObjectMake_LABEL_TweenPos_Color(
                base.transform.position,
                tempDamage + "!",
                "Cri");
        }
        else
        {
            this._poolDamageText.ObjectMake_LABEL_TweenPos_Color(
                base.transform.position,
                tempDamage.ToString(),
                "red");
        }

        this.sprite_HP.fillAmount = myPlayer.fCurrentHP / myPlayer.fLastHP;
        this.sprite_HP_Mini.fillAmount = myPlayer.fCurrentHP / myPlayer.fLastHP;
        this.g_HpMini.SetActive(false);
        this.g_HpMini.SetActive(true);
        this.lbl_HpText.text = myPlayer.fCurrentHP + " / " + myPlayer.fLastHP;

        if (this._pvpmanager != null)
        {
            this._pvpmanager.sprite_PlayerHP.fillAmount = myPlayer.fCurrentHP / myPlayer.fLastHP;
        }

        return true;
    }

    public void SetDie()
    {
        this.Rand = UnityEngine.Random.Range(0, 3);

        if (this.Rand == 0)
        {
            this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(33, string.Empty, string.Empty, string.Empty));
        }
        else if (this.Rand == 1)
        {
            this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(34, string.Empty, string.Empty, string.Empty));
        }
        else if (this.Rand == 2)
        {
            this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(35, string.Empty, string.Empty, string.Empty));
        }

        if (this.colliderWeapon != null)
        {
            this.colliderWeapon.gameObject.SetActive(false);
        }

        this._playerState = myPlayer.PlayerState.DIE;
        this._myCharacter._playerAnim.Play("DM_Death", -1, 0f);
        if (Global.m_iCurrentMapIndex == -100)
        {
            StartCoroutine(delayInfiniteBattleGameOver());
        }
        else if (Global.m_iCurrentMapIndex == -94 ||
                 Global.m_iCurrentMapIndex == -95 ||
                 Global.m_iCurrentMapIndex == -96)
        {
            AnimalDungeon01.bGameStart = false;
            Invoke("DelayDiePopup_ANimal", 1.4f);
        }
        else if (Global.m_iCurrentMapIndex == -51 ||
            Global.m_iCurrentMapIndex == -52 ||
            Global.m_iCurrentMapIndex == -53)
        {
            Invoke("DelayDiePopup_Temple", 1.4f);
        }
        else if(Global.m_iCurrentMapIndex == -11 ||
                Global.m_iCurrentMapIndex == -12 ||
                Global.m_iCurrentMapIndex == -13 ||
                Global.m_iCurrentMapIndex == -14 ||
                Global.m_iCurrentMapIndex == -15 ||
                Global.m_iCurrentMapIndex == -16 ||
                Global.m_iCurrentMapIndex == -17 ||
                Global.m_iCurrentMapIndex == -18 ||
                Global.m_iCurrentMapIndex == -19)
        {
            Invoke("DelayDiePopup_Raid", 1.4f);
        }
        else if (Global.m_iCurrentMapIndex == -200)
        {
            PvpManager pvpManager = GameObject.Find("PvpManager").GetComponent<PvpManager>();
            PvpManager.m_bPvpResultFlag_PLAYER = true;
            pvpManager.SetResult(0);
        }
        else
        {
            Invoke("DelayDiePopup", 1.5f);

            if (myPlayer.FIRST_DIE_FLAG == 0)
            {
                myPlayer.FIRST_DIE_FLAG = 1;
                UIManager.m_UIManager.ShowToon(7);
                this.g_DieTutorial.SetActive(true);
            }
        }
    }

    IEnumerator delayInfiniteBattleGameOver()
    {
        yield return new WaitForSeconds(0.5f);
        this._myCharacter.g_GameOver.SetActive(false);
        this._myCharacter.g_GameOver.SetActive(true);

        yield return new WaitForSeconds(2.3f);
        this._myCharacter.g_InfiniteBattileGameResult.SetActive(true);
    }

    public void SetRevive()
    {
        this.Popup_DieOrRevive.SetActive(false);
        this.colliderWeapon.gameObject.SetActive(false);
        this._playerState = myPlayer.PlayerState.IDLE;
        this._myCharacter._playerAnim.Play("HumanoidIdle", -1, 0f);
        this.SetHp((int)myPlayer.fLastHP);
        this._myCharacter.g_ReviveEffect.SetActive(false);
        this._myCharacter.g_ReviveEffect.SetActive(true);
    }

    private void DelayDiePopup()
    {
        this.Popup_DieOrRevive.SetActive(true);
    }

    private void DelayDiePopup_ANimal()
    {
        this.g_AnimalDiePopup.SetActive(true);
        myPlayer.m_iAnimalReviveCnt++;
    }

    private void DelayDiePopup_Temple()
    {
        this.g_TempleDiePopup.SetActive(true);
    }

    private void DelayDiePopup_Raid()
    {
        this.g_RaidDiePopup.SetActive(true);
    }

    public void SetWeaponSKill()
    {
        switch ((int)PlayerWeaponManager.m_iTempWeaponEquipIndex)
        {
            case 61:
                SkillProbs = 11;
                if (Utility.bProbability(SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("SFX_Explode_11");
                    this.g_WeaponSkillEffect61.SetActive(false);
                    this.g_WeaponSkillEffect61.SetActive(true);
                    this.g_WeaponSkillEffect61_Collider.SetActive(true);
                    this.g_WeaponSkillEffect61.transform.localPosition = (base.transform.localPosition + this._myCharacter._playerAnim.transform.forward * 4.9f);
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(36, string.Empty, string.Empty, string.Empty));
                }
                break;

            case 62:
                SkillProbs = 13;
                if (Utility.bProbability(SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("SFX_LightHit_01");
                    this.g_WeaponSkillEffect62.SetActive(true);
                    this.g_WeaponSkillEffect62.transform.localPosition = (base.transform.localPosition + this._myCharacter._playerAnim.transform.forward * 4f);
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(37, string.Empty, string.Empty, string.Empty));
                }
                break;

            case 63:
                SkillProbs = 13;
                if (Utility.bProbability(SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("mizu06");
                    this.g_WeaponSkillEffect63.SetActive(false);
                    this.g_WeaponSkillEffect63.SetActive(true);
                    this.g_WeaponSkillEffect63_Collider.SetActive(true);
                    this.g_WeaponSkillEffect63.transform.localPosition = (base.transform.localPosition + this._myCharacter._playerAnim.transform.forward * 4.8f);
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(38, string.Empty, string.Empty, string.Empty));
                }
                break;

            case 64:
                SkillProbs = 13;
                if (Utility.bProbability(SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("bom28_b");
                    this.g_WeaponSkillEffect64.SetActive(false);
                    this.g_WeaponSkillEffect64.SetActive(true);
                    this.g_WeaponSkillEffect64_Collider.SetActive(true);
                    this.g_WeaponSkillEffect64.transform.localPosition = (base.transform.localPosition + this._myCharacter._playerAnim.transform.forward * 4.8f);
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(39, string.Empty, string.Empty, string.Empty));
                }
                break;

            case 65:
                SkillProbs = 13;
                int prob = 0;
                if (Global.m_iCurrentMapIndex == -51 ||
                    Global.m_iCurrentMapIndex == -52 ||
                    Global.m_iCurrentMapIndex == -53)
                {
                    prob = 28;
                }
                else
                {
                    prob = 12;
                }

                if (Utility.bProbability(prob + SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("bom28_b");
                    this.g_WeaponSkillEffect65.SetActive(false);
                    this.g_WeaponSkillEffect65.SetActive(true);
                    this.g_WeaponSkillEffect65_Collider.SetActive(true);
                    this.g_WeaponSkillEffect65.transform.localPosition = (base.transform.localPosition + this._myCharacter._playerAnim.transform.forward * 4.85f);
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(40, string.Empty, string.Empty, string.Empty));
                }
                break;

            case 66:
                SkillProbs = 13 + (int)PlayerWearManager.m_iWeapon62SkillProb;
                if (Utility.bProbability(SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("mizu06");
                    this.g_WeaponSkillEffect66.SetActive(false);
                    this.g_WeaponSkillEffect66.SetActive(true);
                    this.g_WeaponSkillEffect66_Collider.SetActive(true);
                    this.g_WeaponSkillEffect66.transform.localPosition = (base.transform.localPosition + this._myCharacter._playerAnim.transform.forward * 4.85f);
                    this.ShowPlayerTalk(Cs_Localization_ITEM.GetGameText(622, string.Empty, string.Empty, string.Empty) + "!");
                }
                break;

            case 81:
                SkillProbs = 14 + (int)PlayerWearManager.m_iWeapon81SkillProb;
                if (Utility.bProbability(SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("bom28_b");
                    this.g_WeaponSkillEffect81.SetActive(false);
                    this.g_WeaponSkillEffect81.SetActive(true);
                    this.g_WeaponSkillEffect81_Collider.SetActive(true);
                    this.g_WeaponSkillEffect81.transform.localPosition = (base.transform.localPosition + this._myCharacter._playerAnim.transform.forward * 4.9f);
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(41, string.Empty, string.Empty, string.Empty));
                }
                break;

            case 82:
                SkillProbs = 14 + (int)PlayerWearManager.m_iWeapon82SkillProb;
                if (Utility.bProbability(SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("bom28_b");
                    this.g_WeaponSkillEffect82.SetActive(false);
                    this.g_WeaponSkillEffect82.SetActive(true);
                    this.g_WeaponSkillEffect82_Collider.SetActive(true);
                    this.g_WeaponSkillEffect82.transform.localPosition = (base.transform.localPosition + this._myCharacter._playerAnim.transform.forward * 4.9f);
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(42, string.Empty, string.Empty, string.Empty));
                }
                break;

            case 83:
                SkillProbs = 14 + (int)PlayerWearManager.m_iWeapon83SkillProb;
                if (Utility.bProbability(SkillProbs + (int)GirlFriend.m_iBuffSkillProb))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("mizu06");
                    this.g_WeaponSkillEffect83.SetActive(false);
                    this.g_WeaponSkillEffect83.SetActive(true);
                    this.g_WeaponSkillEffect83_Collider.SetActive(true);
                    this.g_WeaponSkillEffect83.transform.localPosition = (base.transform.localPosition + this._myCharacter._playerAnim.transform.forward * 4.9f);
                    this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(43, string.Empty, string.Empty, string.Empty));
                }
                break;

            default:
                break;
        }
    }

    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("SkillCollider_pvp"))
        {
            Invoke("DelaySkillDamage", 0.095f);
        }
        if (col.gameObject.CompareTag("SkillCollider_Armor"))
        {
            Invoke("DelaySkillDamage_ARMOR", 0.095f);
        }
    }

    private void DelaySkillDamage()
    {
        Sound_Effect.Instance.SOUNDPLAY_EFFECT("hit_01");
        SetDamage(WeaponSkillCollider.GetDamage(WebLink_Pvp.Instance.m_iE_PlayerWeapon, (int)pvp_EnemyPlayer.GetPlayerDamage()) + UnityEngine.Random.Range(0, 3), 2);
    }

    private void DelaySkillDamage_ARMOR()
    {
        Sound_Effect.Instance.SOUNDPLAY_EFFECT("hit_01");
        SetDamage((int)((int)pvp_EnemyPlayer.GetPlayerDamage() * 0.32f) + UnityEngine.Random.Range(6, 26), 2);
    }

    public static string GetPlayerProfileImageName(int _equipWearIndex, int _equipCostumeIndex)
    {
        int _dataIndex = 0;

        if (_equipCostumeIndex >= 1)
        {
            _dataIndex = _equipCostumeIndex + 100;
        }
        else
        {
            _dataIndex = _equipWearIndex;
        }

        switch (_dataIndex)
        {
            case 0: return "pro_char00";
            case 1: return "pro_char01";
            case 2: return "pro_char02";
            case 3: return "pro_char03";
            case 21: return "pro_char21";
            case 22: return "pro_char22";
            case 23: return "pro_char23";
            case 41: return "pro_char41";
            case 42: return "pro_char42";
            case 43: return "pro_char43";
            case 44: return "pro_char44";
            case 61: return "pro_char61";
            case 62: return "pro_char62";
            case 81: return "pro_char81";
            case 82: return "pro_char82";
            case 83: return "pro_char83";
            case 101: return "pro_char101";
            case 102: return "pro_char102";
            case 103: return "pro_char103";
            case 104: return "pro_char104";
            case 105: return "pro_char105";
            case 106: return "pro_char106";
            case 107: return "pro_char107";
            case 108: return "pro_char108";
            case 109: return "pro_char109";
            case 110: return "pro_char110";
            case 111: return "pro_char111";
            case 112: return "pro_char112";
            case 113: return "pro_char113";
            case 114: return "pro_char114";
            case 115: return "pro_char115";
            case 116: return "pro_char116";
            case 117: return "pro_xmas_01";
            case 118: return "pro_xmas_02";
            case 119: return "pro_cos119";
            case 120: return "pro_event_05_2";
            case 121: return "pro_char27";
            case 122: return "pro_char122";
            case 123: return "pro_char123";
            default: return string.Empty;
        }
    }

    public static string GetPlayerTalkImageName()
    {
        int _dataIndex = 0;

        if ((int)PlayerWearManager.m_iPlayerCostumeEquipIndex >= 1)
        {
            _dataIndex = (int)PlayerWearManager.m_iPlayerCostumeEquipIndex + 100;
        }
        else
        {
            _dataIndex = (int)PlayerWearManager.m_iPlayerWearEquipIndex;
        }

        switch (_dataIndex)
        {
            case 0: return "char00";
            case 1: return "char01";
            case 2: return "char02";
            case 3: return "char03";
            case 21: return "char21";
            case 22: return "char22";
            case 23: return "char23";
            case 41: return "char41";
            case 42: return "char42";
            case 43: return "char43";
            case 44: return "char44";
            case 61: return "char61";
            case 62: return "char62";
            case 81: return "char81";
            case 82: return "char82";
            case 83: return "char83";
            case 101: return "char101";
            case 102: return "char102";
            case 103: return "char103";
            case 104: return "char104";
            case 105: return "char105";
            case 106: return "char106";
            case 107: return "char107";
            case 108: return "char108";
            case 109: return "char109";
            case 110: return "char110";
            case 111: return "char111";
            case 112: return "char112";
            case 113: return "char113";
            case 114: return "char114";
            case 115: return "char115";
            case 116: return "char116";
            case 117: return "profileXmas01";
            case 118: return "profileXmas02";
            case 119: return "char119";
            case 120: return "event_05_2";
            case 121: return "char120";
            case 122: return "profile122";
            case 123: return "profile123";
            default: return string.Empty;
        }
    }

    public void SetBonusFatigue(int lv)
    {
        if (myPlayer.m_fBonusFatigueExp >= GetBonusFatigueExp(lv))
        {
            myPlayer.m_fBonusFatigueExp = 0f;
            myPlayer.FATIGUE_BONUS_LV++;
            myPlayer.m_iTempBonusFatigueLevel++;
        }

        sprite_BonusFatigue.fillAmount = myPlayer.m_fBonusFatigueExp / GetBonusFatigueExp(lv);
    }

    public int GetBonusFatigueExp(int lv)
    {
        int ret = 0;
        ret = 20 + (lv * 5);
        if (ret >= 120)
        {
            ret = 120;
        }
        return ret;
    }

    public void SetExp(int _getExp, int _currentMaxExp)
    {
        int _currentPlayerLevel = myPlayer.m_iPlayerLevel;

        if (_currentPlayerLevel >= Exp_Table.Length)
        {
            return;
        }
        myPlayer.m_iPlayerExp += _getExp;

        if (_currentMaxExp > 0)
        {
            myPlayer.m_iPlayerExp = _currentMaxExp;
        }

        int currPlayerEXP = myPlayer.m_iPlayerExp;
        int currMinusBeforExp = 0;
        int currExpTemp = 0;

        for (int i = 0; i < Exp_Table.Length; i++)
        {
            if (Exp_Table[i] <= currPlayerEXP)
            {
                this.Level = i + 2;
                if (_currentPlayerLevel < this.Level && (i + 1 >= Exp_Table.Length || Exp_Table[i + 1] > currPlayerEXP))
                {
                    StartCoroutine(LevelUP());
                }
            }
        }

        if (_currentPlayerLevel >= 2)
        {
            currMinusBeforExp = currPlayerEXP - Exp_Table[_currentPlayerLevel - 2];

            if (myPlayer.m_iPlayerLevel >= Exp_Table.Length)
            {
                myPlayer.m_iPlayerLevel = Exp_Table.Length;
            }

            _currentPlayerLevel = myPlayer.m_iPlayerLevel;
            currExpTemp = Exp_Table[_currentPlayerLevel - 1] - Exp_Table[_currentPlayerLevel - 2];
        }
        else
        {
            currMinusBeforExp = currPlayerEXP;
            currExpTemp = Exp_Table[_currentPlayerLevel - 1];
        }

        float expGaugePercent = (float)currMinusBeforExp / (float)currExpTemp;
        this.sprite_ExpGauge.fillAmount = expGaugePercent;
        this.lbl_PlayerExp.text = (int)(expGaugePercent * 100f) + "%";
    }

    private IEnumerator LevelUP()
    {
        myPlayer.m_iPlayerLevel = this.Level;

        Global.m_fStageUpdateTime += 10f;

        this.lbl_PlayerLevel.text = Cs_Localization_UITEXT.GetGameText(1, myPlayer.m_iPlayerLevel.ToString(), string.Empty, string.Empty);
        this.lbl_PlayerLevel.trueTypeFont = UserInfo.m_CurrentFont;
        this.sprite_ExpGauge.fillAmount = 1f;
        yield return new WaitForSeconds(0.13f);

        this.g_UILevelUP.SetActive(false);
        this.g_UILevelUP.SetActive(true);
        this.g_UILevelStat_Plus.SetActive(true);

        this.lbl_LevelUpValue.text = this.Level.ToString();

        Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("level_up");

        int RandValue = UnityEngine.Random.Range(0, 3);

        if (RandValue == 0)
        {
            this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(44, string.Empty, string.Empty, string.Empty));
        }
        else if (RandValue == 1)
        {
            this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(10, string.Empty, string.Empty, string.Empty));
        }
        else if (RandValue == 2)
        {
            this.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText(45, string.Empty, string.Empty, string.Empty));
        }

        myPlayer.m_iPlayerCurrentFatigue = 15;
        myPlayer.m_iPlayerMaxFatigue = 15;
        MyCharacter.m_myCharacter._myPlayer.SetEquipFatigue(2);

        this.SetHp((int)myPlayer.fLastHP);

        SetExp(0, 0);

        if (myPlayer.m_iPlayerLevel == 10)
        {
            if (GameObject.Find("VillageManager01") != null)
            {
                this._villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();

                if (WebLink_Quest.Instance.m_iQuest_Nomal_State[18] >= 1)
                {
                    this._villageManager01.g_NPCQuestNotice_DISABLE[18].SetActive(false);
                }
                else
                {
                    this._villageManager01.g_NPCQuestNotice_ENABLE[18].SetActive(true);
                }
            }
        }
        else if (myPlayer.m_iPlayerLevel == 25)
        {
            if (GameObject.Find("VillageManager01") != null)
            {
                this._villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();

                if (WebLink_Quest.Instance.m_iQuest_Nomal_State[38] >= 1)
                {
                    this._villageManager01.g_NPCQuestNotice_DISABLE[38].SetActive(false);
                }
                else
                {
                    this._villageManager01.g_NPCQuestNotice_ENABLE[38].SetActive(true);
                }
            }
        }
    }

    public static int FIRST_DIE_FLAG
    {
        get
        {
            return EncryptedPlayerPrefs.GetInt("FIRST_DIE_FLAG");
        }
        set
        {
            EncryptedPlayerPrefs.SetInt("FIRST_DIE_FLAG", value);
        }
    }

    private void OnDisable()
    {
        IgaworksUnityPluginAOS.OnEnableService -= LiveOpsOnEnable;
    }
}
