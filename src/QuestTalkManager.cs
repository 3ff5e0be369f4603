using UnityEngine;

public class QuestTalkManager : MonoBehaviour {
    public static int m_iQuestTalkStep = 0;

    public GameObject[] g_Tutorial = new GameObject[2];         // 튜토리얼 화살표
    public GameObject g_TutoEquipItem_PICKAXE;                  // 채광구 튜토리얼 표시

    public GameObject g_QuestNewImage;                          // New Icon
    public GameObject g_InvenNewImage;                          // New Icon
    public GameObject g_ReviewGo;                               // 리뷰 버튼

    public UISprite sprite_CharacterImage;
    public UILabel lbl_TalkNpcName;
    public UILabel lbl_TalkText;
    public UILabel lbl_NextBTN;

    public UI_QuestRewardManager _questRewardManager;
    public CommonInfo _commonInfo;
    public TutorialManager _tutorialManager;
    public myPlayer _myPlayer;
    public QuestLeftNotice _questLeftNotice;


    VillageManager01 _villageManager01;
    void Awake()
    {
        if (_villageManager01 == null && GameObject.Find("VillageManager01") != null)
        {
            _villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
        }
    }

    void OnEnable()
    {
        m_iQuestTalkStep = 0;
        SetQuestTalk();
    }

    public void SetStartTalk()
    {
        NpcManager.m_bTalkState = true;
        gameObject.SetActive(true);
        sprite_CharacterImage.spriteName = "npc01";
        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(123);
        lbl_TalkNpcName.trueTypeFont = UserInfo.m_CurrentFont;
        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(124);
        lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;

        _questLeftNotice.ShowQuestLeftNotice01(1);
    }
    public void SetQuestTalk()
    {
        lbl_TalkNpcName.trueTypeFont = UserInfo.m_CurrentFont;
        lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;

        switch (NpcManager.m_iCurrentSelectIndex)
        {
            case 0:       // 장로
                if (m_iQuestTalkStep == 1)
                {
                    m_iQuestTalkStep = 0;
                    NpcManager.m_bTalkState = false;
                    gameObject.SetActive(false);
                }
                break;
            case 1:    // 팔룬
                if (WebLink_Quest.Instance.m_iQuest_Main_State[NpcManager.m_iCurrentSelectIndex] == 0)
                {
                    if (m_iQuestTalkStep == 0)                          // : ~ 모험가님!
                    {
                        sprite_CharacterImage.spriteName = "npc01";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(123);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(125, Global.TempPlayerName);
                        _questLeftNotice.HideQuestLeftNotice01();
                    }
                    else if (m_iQuestTalkStep == 1)                     // 플레이어 : 무슨일이에요~?
                    {
                        sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName();
                        lbl_TalkNpcName.text = Global.TempPlayerName;
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(126);
                    }
                    else if (m_iQuestTalkStep == 2)                     // : 몬스터가 출현 -> 위험
                    {
                        sprite_CharacterImage.spriteName = "npc01";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(123);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(127);
                    }
                    else if (m_iQuestTalkStep == 3)                     // : 너밖에 없다.
                    {
                        sprite_CharacterImage.spriteName = "npc01";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(123);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(128);
                    }
                    else if (m_iQuestTalkStep == 4)                     // : 용광로 기철 경비병을 찾아가보라고
                    {
                        sprite_CharacterImage.spriteName = "npc01";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(123);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(129);
                    }
                    else if (m_iQuestTalkStep == 5)                     // 플레이어 : 목재보다 광물 같은데 왜
                    {
                        sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName();
                        lbl_TalkNpcName.text = Global.TempPlayerName;
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(130);
                    }
                    else if (m_iQuestTalkStep == 6)                     // : 왜가 중요하냐.. 걱정할 겨를이 있는가 ~ 경비병에게 보여라
                    {
                        sprite_CharacterImage.spriteName = "npc01";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(123);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(131);
                    }
                    else if (m_iQuestTalkStep == 7)                     // 퀘스트 완료 처리 패킷보내기, 퀘스트 진행
                    {
                        gameObject.SetActive(false);

                        m_iQuestTalkStep = 0;
                        NpcManager.m_bTalkState = false;

                        if (WebLink_Quest.Instance.SetQuestStart("main", NpcManager.m_iCurrentSelectIndex))
                        {

                        }

                        if (WebLink_Quest.Instance.GetQuestReward("main", NpcManager.m_iCurrentSelectIndex))       // 퀘스트 완료 처리에 대한 결과값 확인 성공
                        {
                            WebLink_Quest.Instance.m_iQuest_Main_State[NpcManager.m_iCurrentSelectIndex] = 1;
                            WebLink_Quest.Instance.m_iQuest_Main_State[12] = 1;
                            _questLeftNotice.ShowQuestLeftNotice01(12);

                            EventNotice.Instance.ShowEventNotice(121, Cs_Localization_NPC.GetGameText(132), "blue");

                            UIManager.m_UIManager.ShowToon(1);
                            _villageManager01.g_NPCQuestNotice_ENABLE[1].SetActive(false);         // 느낌표 이미지 false 처리
                            _villageManager01.SetQuestNoticeENABLE(12);                             // 퀘스트NPC 인원
                        }
                    }
                }
                break;
            case 7:    // 하나
                if (WebLink_Quest.Instance.m_iQuest_Main_State[NpcManager.m_iCurrentSelectIndex] == 1)
                {
                    if (m_iQuestTalkStep == 0)                          // 플레이어 : 경비병에게 다녀왔다.
                    {
                        sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName();
                        _questLeftNotice.HideQuestLeftNotice01();
                        lbl_TalkNpcName.text = Global.TempPlayerName;
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(134);
                    }
                    else if (m_iQuestTalkStep == 1)                     // 하나 : 맡겨진 물건 확인하고 종류 확인등등
                    {
                        sprite_CharacterImage.spriteName = "npc07";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(133);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(135);
                    }
                    else if (m_iQuestTalkStep == 2)                     // 하나 : 대가로 받은 기술서를 건넨다
                    {
                        sprite_CharacterImage.spriteName = "npc07";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(133);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(136);
                    }
                    else if (m_iQuestTalkStep == 3)                     // 진행 NPC 변경 : 낚시
                    {
                        NpcManager.m_bTalkState = false;
                        gameObject.SetActive(false);

                        m_iQuestTalkStep = 0;

                        if (WebLink_Quest.Instance.SetQuestStart("main", NpcManager.m_iCurrentSelectIndex))         // WEB 셋팅
                        {
                            WebLink_Quest.Instance.m_iQuest_Main_State[NpcManager.m_iCurrentSelectIndex] = -1;

                            g_InvenNewImage.SetActive(true);

                            GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_NPC.GetGameText(137), "blue");

                            g_Tutorial[0].SetActive(true);
                            if (WebLink_Inventroy.Instance.m_iItemGathering[51] >= QuestText.iTreeCollectQuestValue[0])      // 수량이 다되면
                            {
                                _villageManager01.SetQuestNoticeENABLE(7);
                            }
                            else
                            {
                                _villageManager01.SetQuestNoticeDISABLE(7);
                                g_QuestNewImage.SetActive(true);
                            }
                        }
                    }
                }
                if (WebLink_Quest.Instance.m_iQuest_Main_State[NpcManager.m_iCurrentSelectIndex] == -1)
                {
                    if (WebLink_Inventroy.Instance.m_iItemGathering[51] >= QuestText.iTreeCollectQuestValue[0])      // 나무 숫자가 되면
                    {
                        if (m_iQuestTalkStep == 0)                          // 하나 : 수고했습니다.. 
                        {
                            sprite_CharacterImage.spriteName = "npc07";
                            lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(133);
                            lbl_TalkText.text = Cs_Localization_NPC.GetGameText(138);
                        }
                        else if (m_iQuestTalkStep == 1)                     // 퀘스트 진행 제대로 실행
                        {
                            NpcManager.m_bTalkState = false;
                            gameObject.SetActive(false);

                            m_iQuestTalkStep = 0;

                            if (WebLink_Quest.Instance.GetQuestReward("main", NpcManager.m_iCurrentSelectIndex))   // 퀘스트 완료 처리에 대한 결과값 확인
                            {
                                _questRewardManager.SetQuestReward(QuestText.TreeNPC_Reward_EXP[0], QuestText.TreeNPC_Reward_GOLD[0], 0,  // 퀘스트 보상
                                                                   QuestText.TreeNPC_Reward_MEDAL[0], QuestText.TreeNPC_Reward_RECIPE[0], 0);

                                WebLink_Inventroy.Instance.m_iItemGathering[51] = WebLink_Inventroy.Instance.m_iItemGathering[51] - QuestText.iTreeCollectQuestValue[0];      // 로컬 아이템 차감
                                WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Gathering, 51, QuestText.iTreeCollectQuestValue[0]);      // 서버 아이템 차감

                                WebLink_Quest.Instance.m_iQuest_Main_State[NpcManager.m_iCurrentSelectIndex] = 2;
                                IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.firstTimeExperience("Quest3");

                                WebLink_Quest.Instance.m_iQuest_Main_State[5] = 1;
                                _questLeftNotice.ShowQuestLeftNotice01(5);

                                _villageManager01.g_NPCQuestNotice_ENABLE[7].SetActive(false);         //하나 느낌표 이미지 false 처리
                                _villageManager01.g_NPCQuestNotice_DISABLE[7].SetActive(false);        //하나 느낌표 이미지 false 처리

                                EventNotice.Instance.ShowEventNotice(
                                    121,
                                    Cs_Localization_NPC.GetGameText(227), "blue");

                                _villageManager01.SetQuestNoticeENABLE(5);
                            }
                        }
                    }
                    else                                                // 퀘스트 진행중 : 나무를 못구해왔을 경우
                    {
                        if (m_iQuestTalkStep == 0)                      // 하나 : 안잡혀
                        {
                            sprite_CharacterImage.spriteName = "npc07";
                            lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(133);
                            lbl_TalkText.text = Cs_Localization_NPC.GetGameText(139);
                        }
                        else if (m_iQuestTalkStep == 1)                 // 종료처리
                        {
                            NpcManager.m_bTalkState = false;
                            gameObject.SetActive(false);

                            m_iQuestTalkStep = 0;
                        }
                    }
                }
                break;
            case 12:   // 자바
                if (WebLink_Quest.Instance.m_iQuest_Main_State[NpcManager.m_iCurrentSelectIndex] == 1)
                {
                    if (m_iQuestTalkStep == 0)                          // :부탁해~ 경비병이 없다.
                    {
                        sprite_CharacterImage.spriteName = "npc12";
                        _questLeftNotice.HideQuestLeftNotice01();
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(140);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(141);
                    }
                    else if (m_iQuestTalkStep == 1)                     // : 너무 바빠서 경비병이.. 불쌍해
                    {
                        sprite_CharacterImage.spriteName = "npc12";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(140);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(142);
                    }
                    else if (m_iQuestTalkStep == 2)                     // 너밖에 없..다면?
                    {
                        sprite_CharacterImage.spriteName = "npc12";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(140);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(143);
                    }
                    else if (m_iQuestTalkStep == 3)                     // 플레이어 : 하~방금 용광로 지키는 일 다 해줬더니만
                    {
                        sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName();
                        lbl_TalkNpcName.text = Global.TempPlayerName;
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(144);
                    }
                    else if (m_iQuestTalkStep == 4)                     //  : 어떻게 해줄까하고 생각함
                    {
                        sprite_CharacterImage.spriteName = "npc12";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(140);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(145);
                    }
                    else if (m_iQuestTalkStep == 5)                     // 플레이어 : ?????
                    {
                        sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName();
                        lbl_TalkNpcName.text = Global.TempPlayerName;
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(146);
                    }
                    else if (m_iQuestTalkStep == 6)                     // : 몬스터 30마리 잡아오라는 팔룬의 뻥이 생각남
                    {
                        sprite_CharacterImage.spriteName = "npc12";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(140);
                        lbl_TalkText.text = QuestText.str_SoldierQuestText(0);
                    }
                    else if (m_iQuestTalkStep == 7)                     // 퀘스트 시작
                    {
                        NpcManager.m_bTalkState = false;
                        gameObject.SetActive(false);

                        m_iQuestTalkStep = 0;

                        if (WebLink_Quest.Instance.SetQuestStart("main", NpcManager.m_iCurrentSelectIndex))       // WEB 셋팅
                        {
                            TutorialManager.m_iTutorialStep = 1;
                            _tutorialManager.g_Tutorial[1].SetActive(true);

                            WebLink_Quest.Instance.m_iQuest_Main_State[NpcManager.m_iCurrentSelectIndex] = -1;

                            if (UI_QuestManager.ENEMY_QUEST_KILL_CNT >= QuestText.iSoldierQuestValue[0])        // 수량이 다되면
                            {
                                _villageManager01.SetQuestNoticeENABLE(12);
                            }
                            else
                            {
                                _villageManager01.SetQuestNoticeDISABLE(12);
                                g_QuestNewImage.SetActive(true);
                            }
                        }
                    }
                }
                if (WebLink_Quest.Instance.m_iQuest_Main_State[NpcManager.m_iCurrentSelectIndex] == -1)
                {
                    if (UI_QuestManager.ENEMY_QUEST_KILL_CNT >= QuestText.iSoldierQuestValue[0])        // 몬스터 카운팅이 되면
                    {
                        if (m_iQuestTalkStep == 0)                      // 자바 : 몬스터다! 이제 구할 수 있어
                        {
                            sprite_CharacterImage.spriteName = "npc12";
                            lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(140);
                            lbl_TalkText.text = Cs_Localization_NPC.GetGameText(147);
                        }
                        else if (m_iQuestTalkStep == 1)                 // 퀘스트 진행 제대로 실행
                        {
                            NpcManager.m_bTalkState = false;
                            gameObject.SetActive(false);

                            m_iQuestTalkStep = 0;

                            if (WebLink_Quest.Instance.GetQuestReward("main", NpcManager.m_iCurrentSelectIndex))   // 퀘스트 완료 처리에 대한 결과값 확인
                            {
                                _questRewardManager.SetQuestReward(QuestText.SoldierNPC_Reward_EXP[0], QuestText.SoldierNPC_Reward_GOLD[0], 0,  // 퀘스트 보상
                                                                   QuestText.SoldierNPC_Reward_MEDAL[0], 0, 0);
                                WebLink_Quest.Instance.m_iQuest_Main_State[NpcManager.m_iCurrentSelectIndex] = 0;

                                WebLink_Quest.Instance.m_iQuest_Main_State[7] = 1;
                                _questLeftNotice.ShowQuestLeftNotice01(7);

                                EventNotice.Instance.ShowEventNotice(
                                    121,
                                    Cs_Localization_NPC.GetGameText(148), "blue");

                                _villageManager01.g_NPCQuestNotice_DISABLE[12].SetActive(false);     // 자바 느낌표 이미지 false 처리
                                _villageManager01.g_NPCQuestNotice_ENABLE[12].SetActive(false);      // 자바 느낌표 이미지 false 처리
                                _villageManager01.SetQuestNoticeENABLE(7);

                                // 초기화
                                UI_QuestManager.ENEMY_QUEST_KILL_CNT = 0;
                                IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.firstTimeExperience("Quest2");
                            }
                        }
                    }
                    else                                                // 퀘스트 진행중 : 몬스터 잡음이 카운팅이 안된 경우
                    {
                        if (m_iQuestTalkStep == 0)                      // 자바 : 몬스터가 다가오고 있어 !
                        {
                            sprite_CharacterImage.spriteName = "npc12";
                            lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(140);
                            lbl_TalkText.text = QuestText.str_SoldierQuestText2(0);
                        }
                        else if (m_iQuestTalkStep == 1)                 // 종료처리
                        {
                            NpcManager.m_bTalkState = false;
                            gameObject.SetActive(false);

                            m_iQuestTalkStep = 0;
                        }
                    }
                }

                int iGetState = WebLink_Quest.Instance.m_iQuest_Main_State[NpcManager.m_iCurrentSelectIndex];

                if (iGetState == 30)
                {
                    if (m_iQuestTalkStep == 0)                      // 자바 : 이상한 물건 가지고 있는 낑낑이 봤다
                    {
                        sprite_CharacterImage.spriteName = "npc12";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(140);
                        lbl_TalkText.text = Cs_Localization_MESSEGE.GetGameText(243);
                    }
                    else if (m_iQuestTalkStep == 1)                 // 종료처리
                    {
                        NpcManager.m_bTalkState = false;
                        gameObject.SetActive(false);

                        m_iQuestTalkStep = 0;
                    }
                }
                else if (Mathf.Abs(iGetState) >= 2)
                {
                    if (m_iQuestTalkStep == 0)                          // : 부탁해~ 경비병이 없다.
                    {
                        sprite_CharacterImage.spriteName = "npc12";
                        _questLeftNotice.HideQuestLeftNotice01();
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(140);
                        lbl_TalkText.text = QuestText.str_SoldierStartText(UnityEngine.Random.Range(0, 9));
                    }
                    else if (m_iQuestTalkStep == 1)                     // : 너무 바빠서 경비병이.. 불쌍해
                    {
                        sprite_CharacterImage.spriteName = "npc12";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(140);
                        lbl_TalkText.text = QuestText.str_SoldierQuestText(Mathf.Abs(iGetState) - 1);
                    }
                    else if (m_iQuestTalkStep == 2)                     // 퀘스트 시작
                    {
                        NpcManager.m_bTalkState = false;
                        gameObject.SetActive(false);

                        m_iQuestTalkStep = 0;

                        if (WebLink_Quest.Instance.SetQuestStart("main", NpcManager.m_iCurrentSelectIndex))       // WEB 셋팅
                        {
                            WebLink_Quest.Instance.m_iQuest_Main_State[NpcManager.m_iCurrentSelectIndex] =
                                -iGetState;

                            if (UI_QuestManager.ENEMY_QUEST_KILL_CNT >= QuestText.iSoldierQuestValue[iGetState - 1])        // 수량이 다되면
                            {
                                _villageManager01.SetQuestNoticeENABLE(12);
                            }
                            else
                            {
                                _villageManager01.SetQuestNoticeDISABLE(12);
                            }
                        }
                    }
                }

                if (iGetState <= -2)
                {
                    if (UI_QuestManager.ENEMY_QUEST_KILL_CNT >=
                        QuestText.iSoldierQuestValue[Mathf.Abs(iGetState) - 1])        // 몬스터 카운팅이 되면
                    {
                        if (m_iQuestTalkStep == 0)                      // 자바 : 몬스터다! 이제 구할 수 있어
                        {
                            sprite_CharacterImage.spriteName = "npc12";
                            lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(140);
                            lbl_TalkText.text = QuestText.str_SoldierRewardText(Random.Range(0, 9));

                        }
                        else if (m_iQuestTalkStep == 1)                 // 퀘스트 진행 제대로 실행
                        {
                            NpcManager.m_bTalkState = false;
                            gameObject.SetActive(false);

                            m_iQuestTalkStep = 0;

                            if (WebLink_Quest.Instance.GetQuestReward("main", NpcManager.m_iCurrentSelectIndex))   // 퀘스트 완료 처리에 대한 결과값 확인
                            {
                                _questRewardManager.SetQuestReward(QuestText.SoldierNPC_Reward_EXP[Mathf.Abs(iGetState) - 1],
                                                                    QuestText.SoldierNPC_Reward_GOLD[Mathf.Abs(iGetState) - 1], 0,  // 퀘스트 보상
                                                                   QuestText.SoldierNPC_Reward_MEDAL[Mathf.Abs(iGetState) - 1], 0, 0);
                                WebLink_Quest.Instance.m_iQuest_Main_State[NpcManager.m_iCurrentSelectIndex] =
                                    Mathf.Abs(iGetState) + 1;

                                if (WebLink_Quest.Instance.m_iQuest_Main_State[NpcManager.m_iCurrentSelectIndex] >=
                                    QuestText.iSoldierQuestValue.Length + 1)
                                {
                                    _villageManager01.SetQuestNoticeDISABLE(12);
                                    g_QuestNewImage.SetActive(true);
                                }
                                else
                                {
                                    _villageManager01.SetQuestNoticeENABLE(12);
                                }

                                UI_QuestManager.ENEMY_QUEST_KILL_CNT = 0;
                            }
                        }
                    }
                    else                                                // 퀘스트 진행중 : 몬스터 잡음이 카운팅이 안된 경우
                    {
                        if (m_iQuestTalkStep == 0)                      // 자바 : 몬스터가 다가오고 있어 !
                        {
                            sprite_CharacterImage.spriteName = "npc12";
                            lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(140);
                            lbl_TalkText.text = 
                                QuestText.str_SoldierQuestText2(Mathf.Abs(iGetState) - 1);
                        }
                        else if (m_iQuestTalkStep == 1)                 // 종료처리
                        {
                            NpcManager.m_bTalkState = false;
                            gameObject.SetActive(false);

                            m_iQuestTalkStep = 0;
                        }
                    }
                }
                break;
            case 6:       // 케빈
                if (WebLink_Quest.Instance.m_iQuest_Main_State[6] == 1)
                {
                    if (m_iQuestTalkStep == 0)                          // : 좀 도와줘~
                    {
                        sprite_CharacterImage.spriteName = "npc06";
                        _questLeftNotice.HideQuestLeftNotice01();
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(149);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(150);
                    }
                    else if (m_iQuestTalkStep == 1)                     // : 이 광물이 필요해..
                    {
                        sprite_CharacterImage.spriteName = "npc06";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(149);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(151);
                    }
                    else if (m_iQuestTalkStep == 2)                     // 플레이어
                    {
                        sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName();
                        lbl_TalkNpcName.text = Global.TempPlayerName;
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(152);
                    }
                    else if (m_iQuestTalkStep == 3)
                    {
                        sprite_CharacterImage.spriteName = "npc06";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(149);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(153);
                    }
                    else if (m_iQuestTalkStep == 4)                     // .. 케빈이다
                    {
                        sprite_CharacterImage.spriteName = "npc06";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(149);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(154);
                    }
                    else if (m_iQuestTalkStep == 5)
                    {
                        sprite_CharacterImage.spriteName = "npc06";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(149);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(155);
                    }
                    else if (m_iQuestTalkStep == 6)                     // 플레이어
                    {
                        sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName();
                        lbl_TalkNpcName.text = Global.TempPlayerName;
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(156);
                    }
                    else if (m_iQuestTalkStep == 7)                     // : 그리고 벌목도귀와 백골엑스에 대해.. 그냥 안해줌
                    {
                        sprite_CharacterImage.spriteName = "npc06";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(149);
                        lbl_TalkText.text =
                            Cs_Localization_QUEST.GetGameText(13, Cs_Localization_CONTENTS.GetGameText(6), "3");
                    }
                    else if (m_iQuestTalkStep == 8)                     // 퀘스트 시작
                    {
                        NpcManager.m_bTalkState = false;
                        gameObject.SetActive(false);

                        m_iQuestTalkStep = 0;

                        if (WebLink_Quest.Instance.SetQuestStart("main", 6))
                        {
                            if (!UIManager.m_UIManager.g_Quest.activeSelf)
                            {
                                g_TutoEquipItem_PICKAXE.SetActive(true);
                            }

                            WebLink_Quest.Instance.m_iQuest_Main_State[6] = -1;

                            g_InvenNewImage.SetActive(true);

                            GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_NPC.GetGameText(157), "blue");


                            if (WebLink_Inventroy.Instance.m_iItemGathering[1] >=
                                QuestText.iRockCollectQuestValue[0])
                            {
                                _villageManager01.SetQuestNoticeENABLE(6);
                            }
                            else
                            {
                                _villageManager01.SetQuestNoticeDISABLE(6);
                                g_QuestNewImage.SetActive(true);
                            }
                        }
                    }
                }
                if (WebLink_Quest.Instance.m_iQuest_Main_State[6] == -1)
                {
                    if (WebLink_Inventroy.Instance.m_iItemGathering[1] >= QuestText.iRockCollectQuestValue[0])      // 철광석 숫자가 되면
                    {
                        if (m_iQuestTalkStep == 0)                      // 케빈 : 몇개만 더 줘~
                        {
                            sprite_CharacterImage.spriteName = "npc06";
                            lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(149);
                            lbl_TalkText.text = Cs_Localization_NPC.GetGameText(158);
                        }
                        else if (m_iQuestTalkStep == 1)                 // 퀘스트 진행 제대로 실행
                        {
                            NpcManager.m_bTalkState = false;
                            gameObject.SetActive(false);

                            m_iQuestTalkStep = 0;

                            if (WebLink_Quest.Instance.GetQuestReward("main", 6))   // 퀘스트 완료 처리에 대한 결과값 확인
                            {
                                _questRewardManager.SetQuestReward(QuestText.RockNPC_Reward_EXP[0],
                                                                QuestText.RockNPC_Reward_GOLD[0], 0,  // 퀘스트 보상
                                                                   QuestText.RockNPC_Reward_MEDAL[0], QuestText.RockNPC_Reward_RECIPE[0], 0);
                                WebLink_Quest.Instance.m_iQuest_Main_State[6] = 2;

                                WebLink_Inventroy.Instance.m_iItemGathering[1] =
                                    WebLink_Inventroy.Instance.m_iItemGathering[1] -
                                    QuestText.iRockCollectQuestValue[0];

                                WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Gathering, 1, QuestText.iRockCollectQuestValue[0]);

                                _villageManager01.g_NPCQuestNotice_DISABLE[6].SetActive(false);     //케빈 느낌표 이미지 false 처리
                                _villageManager01.g_NPCQuestNotice_ENABLE[6].SetActive(false);      //케빈 느낌표 이미지 false 처리

                                IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.firstTimeExperience("Quest5");
                                g_ReviewGo.SetActive(true);

                                WebLink_Quest.Instance.m_iQuest_Main_State[2] = 1;
                                _questLeftNotice.ShowQuestLeftNotice01(2);

                                _villageManager01.SetQuestNoticeENABLE(2);
                                EventNotice.Instance.ShowEventNotice(121, Cs_Localization_NPC.GetGameText(159), "blue");
                            }
                        }
                    }
                    else                                                // 퀘스트 진행중 : 철광석을 못구해왔을 경우
                    {
                        if (m_iQuestTalkStep == 0)                      // 케빈
                        {
                            sprite_CharacterImage.spriteName = "npc06";
                            lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(149);
                            lbl_TalkText.text = Cs_Localization_NPC.GetGameText(160);
                        }
                        else if (m_iQuestTalkStep == 1)                 // 종료처리
                        {
                            NpcManager.m_bTalkState = false;
                            gameObject.SetActive(false);

                            m_iQuestTalkStep = 0;
                        }
                    }
                }
                break;
            case 5:       // 지연
                if (WebLink_Quest.Instance.m_iQuest_Main_State[5] == 1)
                {
                    if (m_iQuestTalkStep == 0)                  // : 이 재료가 필요해.. 내 제작실력 좀 보여줄까 했는데 이런..
                    {
                        sprite_CharacterImage.spriteName = "npc05";
                        _questLeftNotice.HideQuestLeftNotice01();
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(161);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(162);
                    }
                    else if (m_iQuestTalkStep == 1)             // 플레이어 : 찾아줘볼..래?
                    {
                        sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName();
                        lbl_TalkNpcName.text = Global.TempPlayerName;
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(163);
                    }
                    else if (m_iQuestTalkStep == 2)             // : 할일도 엄청 많은데, 열심히 일해줘서 고마워
                    {
                        sprite_CharacterImage.spriteName = "npc05";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(161);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(164);
                    }
                    else if (m_iQuestTalkStep == 3)             // 플레이어 : 아니아니.. 부탁하기 귀찮아서 그런거야..
                    {
                        sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName();
                        lbl_TalkNpcName.text = Global.TempPlayerName;
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(165);
                    }
                    else if (m_iQuestTalkStep == 4)
                    {
                        sprite_CharacterImage.spriteName = "npc05";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(161);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(166, Global.TempPlayerName);
                    }
                    else if (m_iQuestTalkStep == 5)             // : 보상으로 참치 운반체의 제작법 줄게
                    {
                        sprite_CharacterImage.spriteName = "npc05";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(161);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(167);
                    }
                    else if (m_iQuestTalkStep == 6)             // : 꼭 가져와줘
                    {
                        sprite_CharacterImage.spriteName = "npc05";
                        lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(161);
                        lbl_TalkText.text = Cs_Localization_NPC.GetGameText(168);
                    }
                    else if (m_iQuestTalkStep == 7)             // 퀘스트 시작
                    {
                        NpcManager.m_bTalkState = false;
                        gameObject.SetActive(false);

                        m_iQuestTalkStep = 0;

                        if (WebLink_Quest.Instance.SetQuestStart("main", 5))       // WEB 셋팅
                        {
                            WebLink_Quest.Instance.m_iQuest_Main_State[5] = -1;

                            g_InvenNewImage.SetActive(true);

                            GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_NPC.GetGameText(169), "blue");
                            g_Tutorial[1].SetActive(true);
                            if (WebLink_Inventroy.Instance.m_iItemFish[1] >= QuestText.iFishCollectQuestValue[0])        // 수량이 다되면
                            {
                                _villageManager01.SetQuestNoticeENABLE(5);
                            }
                            else
                            {
                                _villageManager01.SetQuestNoticeDISABLE(5);
                                g_QuestNewImage.SetActive(true);
                            }
                        }
                    }
                }
                if (WebLink_Quest.Instance.m_iQuest_Main_State[5] == -1)
                {
                    if (WebLink_Inventroy.Instance.m_iItemFish[1] >= QuestText.iFishCollectQuestValue[0])      // 물고기 숫자가 되면
                    {
                        if (m_iQuestTalkStep == 0)                  // 지연
                        {
                            sprite_CharacterImage.spriteName = "npc05";
                            lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(161);
                            lbl_TalkText.text = Cs_Localization_NPC.GetGameText(170);
                        }
                        else if (m_iQuestTalkStep == 1)             // 퀘스트 진행 제대로 실행
                        {
                            NpcManager.m_bTalkState = false;
                            gameObject.SetActive(false);

                            m_iQuestTalkStep = 0;

                            if (WebLink_Quest.Instance.GetQuestReward("main", 5))   // 퀘스트 완료 처리에 대한 결과값 확인
                            {
                                _questRewardManager.SetQuestReward(QuestText.FishNPC_Reward_EXP[0],
                                                                QuestText.FishNPC_Reward_GOLD[0], 0,  // 퀘스트 보상
                                                                QuestText.FishNPC_Reward_MEDAL[0],
                                                                QuestText.FishNPC_Reward_RECIPE[0], 0);
                                WebLink_Quest.Instance.m_iQuest_Main_State[5] = 2;

                                WebLink_Quest.Instance.m_iQuest_Main_State[6] = 1;
                                _questLeftNotice.ShowQuestLeftNotice01(6);
                                EventNotice.Instance.ShowEventNotice(
                                    121,
                                    Cs_Localization_NPC.GetGameText(228), "blue");

                                WebLink_Inventroy.Instance.m_iItemFish[1] =
                                    WebLink_Inventroy.Instance.m_iItemFish[1] -
                                    QuestText.iFishCollectQuestValue[0];

                                WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Fish, 1, QuestText.iFishCollectQuestValue[0]);

                                _villageManager01.SetQuestNoticeENABLE(6);

                                _villageManager01.g_NPCQuestNotice_DISABLE[5].SetActive(false);     //지연 느낌표 이미지 false 처리
                                _villageManager01.g_NPCQuestNotice_ENABLE[5].SetActive(false);      //지연 느낌표 이미지 false 처리
                                IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.firstTimeExperience("Quest4");
                            }
                        }
                    }
                    else                                            // 퀘스트 진행중 : 물고기 아이템을 못구해왔을 경우
                    {
                        if (m_iQuestTalkStep == 0)                  // 지연 : .. 그래.. 넌 해줄 수 있어..
                        {
                            sprite_CharacterImage.spriteName = "npc05";
                            lbl_TalkNpcName.text = Cs_Localization_NPC.GetGameText(161);
                            lbl_TalkText.text = QuestText.str_FIshNPC_QuestText2(0);
                        }
                        else if (m_iQuestTalkStep == 1)             // 종료처리
                        {
                            NpcManager.m_bTalkState = false;
                            gameObject.SetActive(false);

                            m_iQuestTalkStep = 0;
                        }
                    }
                }
                break;
        }
    }
}
