using UnityEngine;
using System.Collections;
using CodeStage.AntiCheat.ObscuredTypes;

public class Global : MonoBehaviour {

    public static int m_iCurrentMapIndex;
    public static bool m_bSlotFlag;
    public static bool m_bStageUpgrade = false;

    public static string TempPlayerName;
    public static int m_iCurrentGold;
    public static int m_iCurrentJewel;
    public static int m_iCurrentMedal;
    public static int m_iCurrentLovePoint;
    public static int m_iCurrentDragon;       //드래곤피스.
    
	void Awake()
	{
        m_bStageUpgrade = false;
        m_bSlotFlag = false;

        NpcManager.m_fTempFreeJewelTime = NpcManager.FREE_JEWEL_TIME;
        TempleGoBTN.m_fTempleEnterTime = TempleGoBTN.TEMPLE_ENTER_TIME;

        fSecretShopMakeTime = Random.Range(1520, 1820) - CoreManager.m_fCoreSecretTime_10;

        myPlayer.FATIGUE_BONUS_LV = 1;
        myPlayer.m_iTempBonusFatigueLevel = myPlayer.FATIGUE_BONUS_LV;


        if (NEW_PLAYER_v1_0_5 == 0)
        {
            NEW_PLAYER_v1_0_5 = 1;
            SAVE_DATA = 0;
            NEW_PLAYER_01 = 0;
            PlayerInfo.PLAYERHEALTHGET = 0;     //본인 초기화
            PlayerInfo.PLAYERHEALTH = 0;
            IntroManager.LOGIN_INDEX = 0;    //메인로그인위해서 0으로
            WebLink_User.DEVICE_HASH = string.Empty;      //회원가입 초기화
        }


        if (NEW_PLAYER_01 == 0)
        {
            NEW_PLAYER_01 = 1;
            ArrowEquipUI.ARROW_EQUIP = 1;                          //화살
            myPlayer.FIRST_DIE_FLAG = 0;
            FishFoodEquipManager.FISHFOOD_SELECT = 16;             //떡밥
            myPlayer.FATIGUE_BONUS_LV = 1;
            Global.BAD_PLAYER_CHK = 0;
            TutorialManager.STARTTUTO_FLAG = 0;
            SecretShopManager.SECRET_SHOP_SLOT = 2;
            TutorialManager.STARTTUTO_FLAG = 0;
        }

        if (SAVE_DATA == 0)
        { 
            SAVE_DATA = 1;                  //SAVE DATA...
            
            //시즌4 퀘스트 초기화
            WarpManager.WARP_STATE_201 = 0;
            WarpManager.WARP_STATE_161 = 0;
            WarpManager.WARP_STATE_02 = 0;

            //몬스터 퀘스트 카운트 초기화
            NomalQuestTalk.NOMALQUEST_KILLCNT_25 = 0;
            UI_QuestManager.ENEMY_QUEST_KILL_CNT = 0;
            UI_QuestManager.M_ENEMY_QUEST_KILL_CNT = 0;
            
            //코스튬 장착한 상태 해제
            PlayerWearManager.m_iPlayerWearEquipIndex = 0;
            PlayerWearManager.m_iPlayerCostumeEquipIndex = 0;
            //-------------------------------------------------------------

            //세이브 맵 인덱스 초기화
            SAVE_MAP_INDEX = 1;

            //단축키 초기화
            for (int i=0; i<18;i++)
            {
             
                QuickSlotManager.SetQuickSlot(i + 1, string.Empty);
                QuickSlotManager.SetQuickSlotItemIdx(i + 1, 0);
            }

            //물고기 초기화
            for (int i = 0; i <= 99; i++)
            {
                FishManager.SetFishLength(i, 0);
            }

            //말 장착 정보 초기화
            PlayerRideManager.m_iTempRideEquipIndex = 0;
            //-------------------------------------------------------------
           
           
            //游戏地图开通初始化
            UI_MapManager.MAP_OPEN_INDEX_1_1 = 0;
            UI_MapManager.MAP_OPEN_INDEX_1_2 = 0;
            UI_MapManager.MAP_OPEN_INDEX_1_3 = 0;
            UI_MapManager.MAP_OPEN_INDEX_2_1 = 0;
            UI_MapManager.MAP_OPEN_INDEX_2_2 = 0;
            UI_MapManager.MAP_OPEN_INDEX_2_3 = 0;
            UI_MapManager.MAP_OPEN_INDEX_3_1 = 0;
            UI_MapManager.MAP_OPEN_INDEX_3_2 = 0;
            UI_MapManager.MAP_OPEN_INDEX_3_3 = 0;
            UI_MapManager.MAP_OPEN_INDEX_4_1 = 0;
            UI_MapManager.MAP_OPEN_INDEX_4_2 = 0;
            UI_MapManager.MAP_OPEN_INDEX_4_3 = 0;
            UI_MapManager.MAP_OPEN_INDEX_5_1 = 0;
            UI_MapManager.MAP_OPEN_INDEX_5_2 = 0;
            UI_MapManager.MAP_OPEN_INDEX_5_3 = 0;
            UI_MapManager.MAP_OPEN_INDEX_6_0 = 0;
            UI_MapManager.MAP_OPEN_INDEX_6_1 = 0;
            UI_MapManager.MAP_OPEN_INDEX_6_2 = 0;
            UI_MapManager.MAP_OPEN_INDEX_6_3 = 0;
            //--------------------------
            
            //女友~~
            GirlFriendManager.m_iCurrentGirlFriendIndex = 0;
            WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Index = 0;
            myPlayer.m_bLittleCall = false;
            myPlayer.m_bOnlyFirstCall = false;
            GirlFriendManager.m_fSkillGaugeValue = 0;
            GirlFriendManager.m_fEventlGaugeValue = 0;
            ConfessingManager.m_iSelectGirlFriendIndex = 0;           // 고백을 받아들일 여자 
            UIGirlPresent.m_fGirlPresentGoldDropValue = 0;            //여친 선물 효과 초기화.
            UIGirlPresent.m_fGirlPresentExpUpValue = 0;
            UIGirlPresent.m_iGirlPresentLovPointUpValue = 0;
            UIGirlPresent.m_fGirlPresentHealUpValue = 0;
            UIGirlPresent.m_fGirlPresentHealSPDUp = 0;
            UIGirlPresent.m_fGirlPresentAbilDelayDown = 0;
            UIGirlPresent.m_fGirlPresentAbilTimeIncrease = 0;

            //능력치 초기화...
            //--------------------공격력------------------------
            PlayerWeaponManager.m_iWeaponDamage = 0;
            myInfoManager.m_iStatAttackDamage = 0;                //스탯으로올린 공격력
            PlayerWearManager.m_iNeckDamage = 0;                  //목걸이공격력 
            PlayerWearManager.m_iRingDamage = 0;                  //반지공격력

            BuffManager.m_iBuffDamage = 0;
            GirlFriend.m_iBuffDamage = 0;
            BuffManager.m_fBuffDamage_PER = 0;
            GirlFriend.m_fBuffDamage_PER = 0;
            CoreManager.m_fCoreDamagePER_01 = 0;
            
            PlayerWearManager.m_fCostumeDAM119 = 0;                //코튬 데미지 플러스
            //------------------------------------------------
         

            //------------------방어력------------------------
            PlayerWeaponManager.m_iWeaponDamage_PLUS = 0;
            PlayerShieldManager.m_iShieldDamage_PLUS = 0;
            PlayerWearManager.m_iWearDamage_PLUS = 0;
            PlayerWearManager.m_iWearDefence = 0;                //옷 방어력

            BuffManager.m_iBuffDefence = 0;
            GirlFriend.m_iBuffDefence = 0;
            PlayerShieldManager.m_iShieldDefence = 0;            //방패 방어력


            PlayerWeaponManager.m_iWeaponDefence_PLUS = 0;
            PlayerShieldManager.m_iShieldDefence_PLUS = 0;
            PlayerWearManager.m_iWearDefence_PLUS = 0;

            CoreManager.m_fCoreDefencePER_02 = 0;

            //-----------------------------------------------
     

            //----------------- 이동속도----------------------
            BuffManager.m_fBuffMoveSpeed_PER = 0;
            PlayerWearManager.m_fCostumeMSP110 = 0;                //코튬 이속
            PlayerWearManager.m_fCostumeSetMSP119 = 0;             //코튬 세트 이속
            GirlFriend.m_fBuffMoveSpeed_PER = 0;
            PlayerRideManager.m_iRideMoveSpeed = 0;

            //-----------------------------------------------
     

            //------------------------체력-------------------
            PlayerWearManager.m_iWearHP = 0;
            myInfoManager.m_iStatHP = 0;
            CoreManager.m_iCoreHp_06 = 0;
            PlayerShieldManager.m_iShieldHP = 0;

            PlayerWeaponManager.m_iWeaponHp_PLUS = 0;
            PlayerShieldManager.m_iShieldHp_PLUS = 0;
            PlayerWearManager.m_iWearHp_PLUS = 0;

            MyRoomManager.m_fFurnitureHpUpValue = 0;

            CoreManager.m_fCoreVampire_07 = 0;

            PlayerWeaponManager.m_iWeaponVamfire_PLUS = 0;            //방뱀파이어
            PlayerShieldManager.m_iShieldVamfire_PLUS = 0;
            PlayerWearManager.m_iWearVamfire_PLUS = 0;

            //------------------------------------------------
          
            //---------------------회피율 ---------------------
            myInfoManager.m_iStatLuck = 0;
            CoreManager.m_fCoreDodge_09 = 0;                            //보주회피율
            GirlFriend.m_iBuffAvoidProb = 0;

            PlayerWeaponManager.m_iWeaponDodge_PLUS = 0;
            PlayerShieldManager.m_iShieldDodge_PLUS = 0;
            PlayerWearManager.m_iWearDodge_PLUS = 0;
            //-----------------------------------------------         
      

            //---------------------공격속도 -----------------
            BuffManager.m_fBuffAttackSpeed_PER = 0;
            GirlFriend.m_fBuffAttackSpeed_PER = 0;

            PlayerWearManager.m_fCostumeSetATS110 = 0;              //코츄듬 세트 공속

            PlayerWeaponManager.m_iWeaponATS_PLUS = 0;              //무기방패옷공격속도
            PlayerShieldManager.m_iShieldATS_PLUS = 0;
            PlayerWearManager.m_iWearATS_PLUS = 0;
            //-----------------------------------------------
        

            //---------------------크리율------------------
            myInfoManager.m_iStatLuck = 0;                          //스탯으로 올라간 치명도
            PlayerWearManager.m_iNeckCriProb = 0;                   //목걸이치명도 
            BuffManager.m_iBuffCripProb = 0;
            CoreManager.m_fCoreCripProb_05 = 0;                     //보구치명도효과
            GirlFriend.m_iBuffCripProb = 0;

            PlayerWeaponManager.m_iWeaponCriProb_PLUS = 0;              //무기방패옷크리확률
            PlayerShieldManager.m_iShieldCriProb_PLUS = 0;
            PlayerWearManager.m_iWearCriProb_PLUS = 0;
            //------------------------------------------------
          

            //------------------------크리뎀--------------
            PlayerWeaponManager.m_iWeaponCriDamage = 0;             //무기치명도
            PlayerWeaponManager.m_iArrowCriDamage = 0;              //화살치명도
            PlayerWeaponManager.m_iArrowPassValue = 0;              //화살관통
            PlayerWearManager.m_iRingCriDam = 0;                    //반지치명도
            CoreManager.m_iCoreCripDam_04 = 0;                      //보주치명뎀

            PlayerWeaponManager.m_iWeaponCriDam_PLUS = 0;              //무기방패옷크리뎀
            PlayerShieldManager.m_iShieldCriDam_PLUS = 0;
            PlayerWearManager.m_iWearCriDam_PLUS = 0;
            //------------------------------------------------
        }
	}

    public static void SetCharmCostume(int Index)
    {
        MyCharacter.m_myCharacter.g_CostumeNewImage.SetActive(true);
        MyCharacter.m_myCharacter.g_CostumeNewImage_Inventory.SetActive(true);
        WebLink_User.Instance._playerInfo.attraction += UICostumeManager.GetCosutmeValue01[Index];
        WebLink_User.Instance.SetAttraction(WebLink_Inventroy.m_szTabName_Costume, Index, UICostumeManager.GetCosutmeValue01[Index]);
        
    }
    public static void SetCharmRide(int Index)
    {    
         WebLink_User.Instance._playerInfo.attraction += UI_Inventory.GetRideValue02[Index];
         WebLink_User.Instance.SetAttraction(WebLink_Inventroy.m_szTabName_Vehicle, Index, UI_Inventory.GetRideValue02[Index]);
      
    } 

    private float fFreeJewelTimer = 0f;
    private float fTempleTimer = 0f;

    void Update()
    {
        updateSecretShop();
        updateFreeJewel();
        delayStageUpdate();
        updateTicketTimer();
    }

    #region UpdateTicketTimer
    void updateTicketTimer()
    {
        StartCoroutine(_updateTicketTimer());
    }
    
    IEnumerator _updateTicketTimer()
    {
        if (UIPvpManager.fTicketRemainTime > 0)
        {
            UIPvpManager.fTicketRemainTime -= Time.deltaTime;

            if (UIPvpManager.fTicketRemainTime <= 0)
            {
                WebLink_Pvp.Instance.GetPvpTicketInfo_Cou(1);
            }

            yield return null;
        }
    }
#endregion

    #region UpdateFreeJewel
    void updateFreeJewel()
    {
        StartCoroutine(_updateFreeJewel());
    }

    IEnumerator _updateFreeJewel()
    {
        if (NpcManager.m_fTempFreeJewelTime > 0)
        {
            NpcManager.m_fTempFreeJewelTime -= Time.deltaTime;

            if (NpcManager.m_fTempFreeJewelTime <= 0)
            {
                NpcManager.m_fTempFreeJewelTime = 0;
                NpcManager.FREE_JEWEL_TIME = 0;
            }
            else
            {
                fFreeJewelTimer += Time.deltaTime;

                if (fFreeJewelTimer >= 10f)
                {
                    fFreeJewelTimer = 0f;
                    NpcManager.FREE_JEWEL_TIME = NpcManager.m_fTempFreeJewelTime;
                }
            }
            

            yield return null;
        }
    }

#endregion
    #region delayStageUpdate

    public static float STAGE_UPDATE_TIME = 7.2f;           // 7.2초 모아서 보낸다
    public static float m_f30MinResetTime_TreasureBox = 0;
	
    public static float m_fStageUpdateTime = 0;	

    void delayStageUpdate()
    {
        StartCoroutine(_delayStageUpdate());
    }
    IEnumerator _delayStageUpdate()
    {
        if (m_bStageUpgrade)
        {
            m_fStageUpdateTime += Time.deltaTime;
            if (m_fStageUpdateTime > STAGE_UPDATE_TIME)
            {
                m_fStageUpdateTime = 0;
                if (WebLink_Stage.m_iPlayerStageExpStack > 0 || WebLink_Stage.m_iStageGoldStack > 0 || WebLink_Stage.m_iStageDragonStack > 0
                    || WebLink_Stage.m_iStageDuraWeaponStack > 0 || WebLink_Stage.m_iStageDuraShieldStack > 0 || WebLink_Stage.m_iStageDuraWearStack > 0
                    || WebLink_Stage.lst_ObtainItem.Count > 0 || WebLink_Stage.lst_UsedItem.Count > 0)
                {
                    StageUpdate(WebLink_Stage.m_iPlayerStageExpStack, WebLink_Stage.m_iStageGoldStack, WebLink_Stage.m_iStageDragonStack
                        , WebLink_Stage.m_iStageDuraWeaponStack, WebLink_Stage.m_iStageDuraShieldStack, WebLink_Stage.m_iStageDuraWearStack
                        , WebLink_Stage.m_szStageObtained, WebLink_Stage.m_szStageUsed, WebLink_Stage.m_iFish_Length);                    
                }
            }
            yield return null;
        }
    }

    public void StageUpdate(int _exp, int _gold, int _dragon, int _durability_weapon, int _durability_shield, int _durability_dress, string _obtained, string _used, int _fish_length)
    {
        WebLink_Stage.Instance.SetStageUpdate_Cou(_exp, _gold, _dragon, _durability_weapon, _durability_shield, _durability_dress, _obtained, _used, _fish_length);

        WebLink_Stage.m_iPlayerStageExpStack = 0;
        WebLink_Stage.m_iStageGoldStack = 0;
        WebLink_Stage.m_iStageDragonStack = 0;
        WebLink_Stage.m_iStageDuraWeaponStack = 0;
        WebLink_Stage.m_iStageDuraShieldStack = 0;
        WebLink_Stage.m_iStageDuraWearStack = 0;
        WebLink_Stage.m_szStageObtained = string.Empty;
        WebLink_Stage.lst_ObtainItem.Clear();
        WebLink_Stage.m_szStageUsed = string.Empty;
        WebLink_Stage.lst_UsedItem.Clear();
        WebLink_Stage.m_iFish_Length = 0;

        
        //내구도 까질때 인벤 갱신해준다 안그러면 로비갔다 왔을때 무기인벤이 즉각 보이지 않는다.
        if(m_iCurrentMapIndex == -1 || m_iCurrentMapIndex == -2 || m_iCurrentMapIndex == -99 || m_iCurrentMapIndex == -100 || m_iCurrentMapIndex == -200)
        {
            //기절이나 낚시는 다시 갱신 안해줘도 됨.
        }
        else
        {
            int _EquipState = UnityEngine.Random.Range(0, 3);

            if (_EquipState == 0 && _durability_weapon > 0 && WebLink_User.Instance._wear.weapon_idx > 0)
            {
                WebLink_Inventroy.Instance.GetInventory_Cou(WebLink_Inventroy.m_szTabName_Weapon);
                
            }
                
            if (_EquipState == 1 && _durability_shield > 0 && WebLink_User.Instance._wear.shield_idx > 0)
            {
                WebLink_Inventroy.Instance.GetInventory_Cou(WebLink_Inventroy.m_szTabName_Shield);
            }
                
            if (_EquipState == 2 && _durability_dress > 0 && WebLink_User.Instance._wear.dress_idx > 0)
            {
                WebLink_Inventroy.Instance.GetInventory_Cou(WebLink_Inventroy.m_szTabName_Dress);
            }
               
        }
    }

    #region cs_item 아이템 명장
    public static string cs_item(int value1)
    {
        string mgText = string.Empty;

        mgText = Cs_Localization_ITEM.GetGameText(value1, string.Empty, string.Empty, string.Empty);
        return mgText;
    }
    #endregion


    #endregion

    #region updateSecretShop
    public static int m_iSecretShopMakeIndex = 0;
    public static float fSecretShopRemainTime = 0;
    public static float fSecretShopMakeTime = 0;

    public static string[] ItemGradeColor = new string[]{
		"",
		"`FFFFFF`",
		"`31DF48`",
		"`00A0FF`",
		"`B845FF`",
		"`E62527`",            //상위제작레시피 재료 
		"`F72222`"             //서버에 없음
	};


    public static string str_SecretShopHintText(int index)
    {
        switch (index)
        {
            case 1:  return cs_item(517);
            case 2:  return cs_item(517);
            case 3:  return cs_item(517);
            case 4:  return cs_item(519);
            case 5:  return cs_item(519);
            case 6:  return cs_item(519);
            case 7:  return cs_item(522);
            case 8:  return cs_item(522);
            case 9:  return cs_item(522);
            case 10: return cs_item(520);
            case 11: return cs_item(520);
            case 12: return cs_item(520);
            case 13: return cs_item(521);
            case 14: return cs_item(521);
            case 15: return cs_item(521);
            case 16: return Cs_Localization_NPC.GetGameText(247, string.Empty, string.Empty, string.Empty);
            case 17: return Cs_Localization_NPC.GetGameText(247, string.Empty, string.Empty, string.Empty);
            case 18: return Cs_Localization_NPC.GetGameText(247, string.Empty, string.Empty, string.Empty);
            default: return string.Empty;
        }
    }


    void updateSecretShop()
    {
        StartCoroutine(_updateSecretShop());
    }

    IEnumerator _updateSecretShop()
    {
        if (fSecretShopMakeTime > 0)
        {
            fSecretShopMakeTime -= Time.deltaTime;
            if (fSecretShopMakeTime <= 0)
            {
                fSecretShopMakeTime = Random.Range(1600, 1930) - CoreManager.m_fCoreSecretTime_10;
                MakeSecretShop();
            }
            yield return null;
        }

        if (m_iSecretShopMakeIndex >= 1 && fSecretShopRemainTime > 0)
        {
            fSecretShopRemainTime -= Time.deltaTime;
            if (fSecretShopRemainTime <= 0)
            {
                m_iSecretShopMakeIndex = 0;
                fSecretShopRemainTime = 3 * 60;

                EventNotice.Instance.ShowEventNotice(121, Cs_Localization_MESSEGE.GetGameText(195, string.Empty, string.Empty, string.Empty), "red");	//이벤트 시간이 종료되었습니다!!


            }
        }
    }

    void MakeSecretShop()
    {
        if (m_iCurrentMapIndex <= 0)
            return;
        int maxSecretItemCount = 0;

        if (myPlayer.m_iPlayerLevel < 25)	maxSecretItemCount = 4;
        else if (myPlayer.m_iPlayerLevel < 48)	maxSecretItemCount = 7;
        else if (myPlayer.m_iPlayerLevel < 72)	maxSecretItemCount = 10;
        else if (myPlayer.m_iPlayerLevel < 98)	maxSecretItemCount = 13;
        else if (myPlayer.m_iPlayerLevel < 135)	maxSecretItemCount = 16;
        else maxSecretItemCount = 19;

        fSecretShopRemainTime = 3 * 60;
        SecretShopManager.bSecretShopNpcEnd = false;
        m_iSecretShopMakeIndex = Random.Range(1, maxSecretItemCount);
        EventNotice.Instance.ShowEventNotice(121, Cs_Localization_MESSEGE.GetGameText(196, string.Empty, string.Empty, string.Empty) + str_SecretShopHintText(m_iSecretShopMakeIndex), "gold");	//(비밀상점) =

        WebLink_Shop.Instance.GetSecretShop_Cou(0);
        WebLink_Box.Instance.GetBoxInfo_Cou(0);
    }
#endregion
    public static int UNITYADS_COUNT
    {
        get { return EncryptedPlayerPrefs.GetInt("UNITYADS_COUNT"); }
        set { EncryptedPlayerPrefs.SetInt("UNITYADS_COUNT", value); }
    }   

    public static int SAVE_DATA
    {
        get { return EncryptedPlayerPrefs.GetInt("SAVE_DATA"); }
        set { EncryptedPlayerPrefs.SetInt("SAVE_DATA", value); }
    }

    public static int BAD_PLAYER_CHK
    {
        get { return EncryptedPlayerPrefs.GetInt("BAD_PLAYER_CHK"); }
        set { EncryptedPlayerPrefs.SetInt("BAD_PLAYER_CHK", value); }
    }

    public static int BAD_PLAYER_CHK2
    {
        get { return EncryptedPlayerPrefs.GetInt("BAD_PLAYER_CHK2"); }
        set { EncryptedPlayerPrefs.SetInt("BAD_PLAYER_CHK2", value); }
    }

    public static int NEW_PLAYER_01
    {
        get { return EncryptedPlayerPrefs.GetInt("NEW_PLAYER_01"); }
        set { EncryptedPlayerPrefs.SetInt("NEW_PLAYER_01", value); }
    }

    //v1.0.5  퀘스트 
    public static int NEW_PLAYER_v1_0_5
    {
        get { return EncryptedPlayerPrefs.GetInt("NEW_PLAYER_v1_0_5"); }
        set { EncryptedPlayerPrefs.SetInt("NEW_PLAYER_v1_0_5", value); }
    }



    public static int SAVE_MAP_INDEX
    {
        get { return EncryptedPlayerPrefs.GetInt("SAVE_MAP_INDEX"); }
        set { EncryptedPlayerPrefs.SetInt("SAVE_MAP_INDEX", value); }
    }

    public static int BGM_CHK
    {
        get { return EncryptedPlayerPrefs.GetInt("BGM_CHK"); }
        set { EncryptedPlayerPrefs.SetInt("BGM_CHK",value) ; }
    }

    public static int SFX_CHK
    {
        get { return EncryptedPlayerPrefs.GetInt("SFX_CHK"); }
        set { EncryptedPlayerPrefs.SetInt("SFX_CHK", value); }
    }

    public static int JOYPAD_LOCK
    {
        get { return EncryptedPlayerPrefs.GetInt("JOYPAD_LOCK"); }
        set { EncryptedPlayerPrefs.SetInt("JOYPAD_LOCK", value); }
    }

    public static int CAMERA_ZOOMIN
    {
        get { return EncryptedPlayerPrefs.GetInt("CAMERA_ZOOMIN"); }
        set { EncryptedPlayerPrefs.SetInt("CAMERA_ZOOMIN", value); }
    }

    public static int CAMERA_ROTATE
    {
        get { return EncryptedPlayerPrefs.GetInt("CAMERA_ROTATE"); }
        set { EncryptedPlayerPrefs.SetInt("CAMERA_ROTATE", value); }
    }

    public static int PUSH_NOTIPICATION
    {
        get { return EncryptedPlayerPrefs.GetInt("PUSH_NOTIPICATION"); }
        set { EncryptedPlayerPrefs.SetInt("PUSH_NOTIPICATION", value); }
    }

    public static Vector3 GetStartPosition(int beforeMapIndex, int afterMapIndex)
    {
        switch (afterMapIndex)
        {
            case 1:
                if (beforeMapIndex == 101)              //마을1에서 들어옴.
                    return new Vector3(6, 0, 88);
                if (beforeMapIndex == 151)              //마을2에서 들어옴.
                    return new Vector3(102, 0, 19);
                if (beforeMapIndex == -45)              //아이디테스트에서 들어옴.
                    return new Vector3(-4, 0, -93);  
                break;
            case 2:
                if (beforeMapIndex == 173)              //마을3에서 들어옴.
                    return new Vector3(70.0f, 0f, 19.3f);
                if (beforeMapIndex == 181)              //공략 마을에서 들어옴
                    return new Vector3(-134f, 0f, 47.5f);
                break;
            case -45:
                if (beforeMapIndex == 1)                //명성황후본처-마을1에서 들어옴.
                    return new Vector3(0, 0, 32.3f);
                break;
			case 101:
				if (beforeMapIndex == 1)                //연무장에서 들어옴.
					return new Vector3(60, 0, -5);
				if (beforeMapIndex == 102)              //저택에서 들어옴.
					return new Vector3(0.5f, 0, 77);
                if (beforeMapIndex == afterMapIndex) 
                    return new Vector3(12, 0, -87);
				break;
			case 102:
				if (beforeMapIndex == 101)              //탐험길에서 들어옴.
					return new Vector3(0, 0, -62);
				if (beforeMapIndex == 103)              //비밀숲에서 들어옴.
					return new Vector3(-61, 0, 24);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, -62);
				break;
			case 103:
				if (beforeMapIndex == 102)              //저택에서 들어옴.
					return new Vector3(72, 0, 6);
                if (beforeMapIndex == 201)              //비견 늪지에서 들어옴.
                    return new Vector3(-54, 12, -60);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(72, 0, 6);
				break;
            case 151:
                if (beforeMapIndex == 1)                //마을1에서 들어옴.
                    return new Vector3(12, 0, -87);
                if (beforeMapIndex == 152)              //몬스터 침공에서 들어옴.
                    return new Vector3(-18.79f, 18, 68);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(12, 0, -87);
                break;
            case 152:
                if (beforeMapIndex == 151)              //거지성에서 들어옴.
                    return new Vector3(11, 24.0f, -64);
                if (beforeMapIndex == 153)              //세자의 광장에서 들어옴.
                    return new Vector3(3.0f, 24.0f, 70);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(11, 24.0f, -64);
                break;
            case 153:
                if (beforeMapIndex == 152)              //몬스터 침공에서 들어옴.
                    return new Vector3(7, 24.0f, -65);
                if (beforeMapIndex == 161)              //대악타의 저주에서 들어옴.
                    return new Vector3(3.0f, 36.45f, 68);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(7, 24.0f, -65);
                break;
            case 161:
                if (beforeMapIndex == 153)              //마을2에서 들어옴.
                    return new Vector3(7, 24.06f, -80);
                if (beforeMapIndex == 162)              //임진왜란의 광장에서 들어옴.
                    return new Vector3(-30, 0.6f, 91.52f);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(7, 24.06f, -80);
                break;
            case 162:
                if (beforeMapIndex == 161)              //대악타의 저주에서 들어옴.
                    return new Vector3(6, 0.1f, -81.24f);
                if (beforeMapIndex == 163)              //거북성에서 들어옴.
                    return new Vector3(24, 0.1f, 91.24f);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(24, 0.1f, 91.24f);
                break;
            case 163:
                if (beforeMapIndex == 162)              //임진왜란의 광장에서 들어옴.
                    return new Vector3(6.7f, 0.12f, -97.09f);
                if (beforeMapIndex == 171)              //이순신의 서약에서 들어옴.
                    return new Vector3(-12.5f, 0.15f, 100);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(6.7f, 0.12f, -97.09f);
                break;
            case 171:
                if (beforeMapIndex == 163)              //거북성에서 들어옴.
                    return new Vector3(0, 0, -75);
                if (beforeMapIndex == 172)              //정유재란의 먹구름에서 들어옴.
                    return new Vector3(126.5f, 0, 115);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, -75);
                break;
            case 172:
                if (beforeMapIndex == 171)              //이순신의 서약에서 들어옴.
                    return new Vector3(0, 0, -71.24f);
                if (beforeMapIndex == 173)              //대악타의 몸 안에서 들어옴.
                    return new Vector3(-3.5f, 0, 168);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(-3.5f, 0, 168);
                break;
            case 173:
                if (beforeMapIndex == 172)              //정유재란의 먹구름에서 들어옴.
                    return new Vector3(251, 0, -71.7f);
                if (beforeMapIndex == 2)                //마을3에서 들어옴.
                    return new Vector3(-0.3f, 0, -75.5f);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(-0.3f, 0, -75.5f);
                break;
            case 181:
                if (beforeMapIndex == 2)                //거지성에서 들어옴.
                    return new Vector3(65.15f, 0.0f, -84);
                if (beforeMapIndex == 182)              //세화의 광장에서 들어옴
                    return new Vector3(66.2f, 0f, 125);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(65.15f, 0.0f, -84);
                break;
            case 182:
                if (beforeMapIndex == 181)              //공략 마을에서 들어옴.
                    return new Vector3(150, 0f, -86f);
                if (beforeMapIndex == 183)              //황후의 궁에서 들어옴.
                    return new Vector3(-0.2f, 0f, 128);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(150, 0f, -86f);
                break;
            case 183:
                if (beforeMapIndex == 182)              //세화의 광장에서 들어옴.
                    return new Vector3(137.3f, 0f, -93);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(137.3f, 0f, -93);
                break;
			case 201:
				if (beforeMapIndex == 103)              //비밀숲에서 들어옴.
					return new Vector3(0f, 0f, -96f);
				if (beforeMapIndex == 202)              //대악타의 모레시계에서 들어옴
					return new Vector3(114, 0f, 54f);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0f, 0f, -96f);
				break;
			case 202:
				if (beforeMapIndex == 201)              //비견 늪지에서 들어옴.
					return new Vector3(0f, 0f, -234f);
				if (beforeMapIndex == 203)              //대악타의 뇌에서 들어옴.
					return new Vector3(-78, 0, 54f);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0f, 0f, -234f);
				break;
            case 203:			
				if (beforeMapIndex == 202)              //대악타의 모레시계에서 들어옴.
					return new Vector3(0f, 0f, -246f);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0f, 0f, -246f);
                break;
            case -51:
                if (beforeMapIndex == -45)
                    return new Vector3(-119, 0, -45.3f);
                break;
            case -52:
                if (beforeMapIndex == -45)
                    return new Vector3(-119, 0, -45.3f);
                break;
            case -53:
                if (beforeMapIndex == -45)
                    return new Vector3(-119, 0, -45.3f);
                break;
        }

        return Vector3.zero;
    }

    public static Vector3 GetStartRotation(int beforeMapIndex, int afterMapIndex)
    {
        switch (afterMapIndex)
        {
            case 1:
                if (beforeMapIndex == 101)              //마을1에서 들어옴.
                    return new Vector3(0, 180, 0);
                if (beforeMapIndex == 151)              //마을2에서 들어옴.
                    return new Vector3(0, -90, 0);
                if (beforeMapIndex == -45)              //아이디테스트에서 들어옴.
                    return new Vector3(0, 0, 0);               
                break;
            case 2:
                if (beforeMapIndex == 173)              //마을3에서 들어옴.
                    return new Vector3(0, -90f, 0);
                if (beforeMapIndex == 181)              //공략 마을에서 들어옴.
                    return new Vector3(0, 90, 0);
                if (beforeMapIndex == 0)
                    return new Vector3(0, -90, 0);
                break;
            case -45:
                if (beforeMapIndex == 1)                //명성황후본처-마을1에서 들어옴.
                    return new Vector3(0, 180, 0);
                break;
			case 101:
				if (beforeMapIndex == 1)                //연무장에서 들어옴.
					return new Vector3(0, 270, 0);
				if (beforeMapIndex == 102)              //저택에서 들어옴.
					return new Vector3(0, 180, 0);
                if (beforeMapIndex == afterMapIndex) 
                    return new Vector3(0f, 270, 0);
				break;
			case 102:
				if (beforeMapIndex == 101)              //탐험길에서 들어옴.
					return new Vector3(0, 0, 0);
				if (beforeMapIndex == 103)              //비밀숲에서 들어옴.
					return new Vector3(0, 90, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
				break;
			case 103:
				if (beforeMapIndex == 102)              //저택에서 들어옴.
					return new Vector3(0, 270, 0);
				if (beforeMapIndex == 201)              //비견 늪지에서 들어옴.
					return new Vector3(0, 0, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 270, 0);
				break;
            case 151:
                if (beforeMapIndex == 1)                //마을1에서 들어옴.
                    return new Vector3(0, 0, 0);
                if (beforeMapIndex == 152)              //몬스터 침공에서 들어옴.
                    return new Vector3(0, 180, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
                break;
            case 152:
                if (beforeMapIndex == 151)              //거지성에서 들어옴.
                    return new Vector3(0, 0, 0);
                if (beforeMapIndex == 153)              //세자의 광장에서 들어옴.
                    return new Vector3(0, 180, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
                break;
            case 153:
                if (beforeMapIndex == 152)              //몬스터 침공에서 들어옴.
                    return new Vector3(0, 0, 0);
                if (beforeMapIndex == 161)              //대악타의 저주에서 들어옴.
                    return new Vector3(0, 180, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
                break;
            case 161:
                if (beforeMapIndex == 153)              //마을2에서 들어옴.
                    return new Vector3(0, 0, 0);
                if (beforeMapIndex == 162)              //임진왜란의 광장에서 들어옴.
                    return new Vector3(0, 180, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
                break;
            case 162:
                if (beforeMapIndex == 161)              //대악타의 저주에서 들어옴.
                    return new Vector3(0, 0, 0);
                if (beforeMapIndex == 163)              //거북성에서 들어옴.
                    return new Vector3(0, 180, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
                break;
            case 163:
                if (beforeMapIndex == 162)              //임진왜란의 광장에서 들어옴.
                    return new Vector3(0, 0, 0);
                if (beforeMapIndex == 171)              //이순신의 서약에서 들어옴.
                    return new Vector3(0, 180, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
                break;
            case 171:
                if (beforeMapIndex == 163)              //거북성에서 들어옴.
                    return new Vector3(0, 0, 0);
                if (beforeMapIndex == 172)              //정유재란의 먹구름에서 들어옴.
                    return new Vector3(0, 180, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
                break;
            case 172:
                if (beforeMapIndex == 171)              //이순신의 서약에서 들어옴.
                    return new Vector3(0, 0, 0);
                if (beforeMapIndex == 173)              //대악타의 몸 안에서 들어옴.
                    return new Vector3(0, 180, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
                break;
            case 173:
                if (beforeMapIndex == 172)              //정유재란의 먹구름에서 들어옴.
                    return new Vector3(0, 0, 0);
                if (beforeMapIndex == 2)                //마을3에서 들어옴.
                    return new Vector3(0, 0, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
                break;
            case 181:
                if (beforeMapIndex == 2)                //거지성에서 들어옴.
                    return new Vector3(0, 0, 0);
                if (beforeMapIndex == 182)              //세화의 광장에서 들어옴
                    return new Vector3(0, 180, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
                break;
            case 182:
                if (beforeMapIndex == 181)              // 거지성에서 들어옴.
                    return new Vector3(0, 0, 0);
                if (beforeMapIndex == 183)              //황후의 궁에서 들어옴.
                    return new Vector3(0, 180, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
                break;
            case 183:
                if (beforeMapIndex == 182)              //세화의 광장에서 들어옴.
                    return new Vector3(0, 0, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
                break;
			case 201:
				if (beforeMapIndex == 103)              //비밀숲에서 들어옴.
					return new Vector3(0, 0, 0);
				if (beforeMapIndex == 202)              //대악타의 모레시계에서 들어옴
					return new Vector3(0, -90, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
				break;
			case 202:
				if (beforeMapIndex == 201)              //비견 늪지에서 들어옴.
					return new Vector3(0, 0, 0);
				if (beforeMapIndex == 203)              //대악타의 뇌에서 들어옴.
					return new Vector3(0, 90, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
				break;
			case 203:			
				if (beforeMapIndex == 202)              //대악타의 모레시계에서 들어옴
					return new Vector3(0, 0, 0);
                if (beforeMapIndex == afterMapIndex)
                    return new Vector3(0, 0, 0);
			break;

            case -51:
                if (beforeMapIndex == -45)
                    return new Vector3(0, 90, 0);
                break;
            case -52:
                if (beforeMapIndex == -45)
                    return new Vector3(0, 90, 0);
                break;
            case -53:
                if (beforeMapIndex == -45)
                    return new Vector3(0, 90, 0);
                break;
        }
        return Vector3.zero;
    }











}
