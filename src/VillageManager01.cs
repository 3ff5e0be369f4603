/*
 * Sets up the village scene. Awake fixes frame rate, sleep, touch and time settings. Start spawns
 * the player from a prefab, positions it, then shows each NPC's quest marker. InitPlayer picks the
 * player's position and facing from the static m_iPlayerResetType written by VillageGoBTN, resets
 * the handled non-zero values to 0, and stores this map's index in Global as both the current and
 * the saved map. InitNpcQuestNotice compares quest states from WebLink_Quest and kill or item
 * counts against thresholds, then switches paired ENABLE/DISABLE marker objects. InitPlayer must
 * run first because it assigns _myCharacter, which the later code dereferences.
 */
using UnityEngine;

public class VillageManager01 : MonoBehaviour {

    //맵마다 달라지는 Player 의 시작 위치
    public static int m_iPlayerResetType = 0;

    /// <summary>
    /// Static warp state, set back to 0 each time InitPlayer completes.
    /// </summary>
    public static int m_iPlayerWarpState = 0;
    /// <summary>
    /// Index this scene passes to Global.GetStartPosition and GetStartRotation, and stores in
    /// Global.m_iCurrentMapIndex and Global.SAVE_MAP_INDEX.
    /// </summary>
    int THIS_MAP_INDEX = 1;

    /// <summary>
    /// Prefab that InitPlayer instantiates. It needs a CommonInfo component, a child named "Player"
    /// carrying MyCharacter, and a TutorialManager when the tutorial path runs.
    /// </summary>
    public GameObject g_SceneSave;
    /// <summary>
    /// Shown only when NPC 1's quest state is 0.
    /// </summary>
    public GameObject g_StartDoubleTouchImage;
  
    /// <summary>
    /// Room variants; MyRoomBuildMake leaves exactly one of them active.
    /// </summary>
    public GameObject[] g_myRoom = new GameObject[5];

    /// <summary>
    /// Indexed by NPC or quest number (1, 2, 5, 6, 7, 11, 12, 18 and 33 to 38 here), so both arrays
    /// need at least 39 entries, with each used slot assigned.
    /// </summary>
    public GameObject[] g_NPCQuestNotice_ENABLE = new GameObject[50];
    public GameObject[] g_NPCQuestNotice_DISABLE = new GameObject[50];

    /// <summary>
    /// Copied into MyCharacter.t_temp_Npc in Start, so that array must be at least as long as this
    /// one.
    /// </summary>
    public Transform[] t_npc = new Transform[6];

    /// <summary>
    /// Supplies the House_01 to House_12 arrays checked for NPC 1's quest.
    /// </summary>
    public BuildGroup _buildGroup;
    Transform t_Player;
    /// <summary>
    /// Assigned only inside InitPlayer's reset-type branches. A reset type outside 0 to 5 and -200
    /// leaves it null.
    /// </summary>
    MyCharacter _myCharacter;

    private TutorialManager _tutorialManager;
    CommonInfo _commonInfo;

    void Awake()
    {
        Input.multiTouchEnabled = true; 
        Application.targetFrameRate = 30;
        // -1 is Unity's never-sleep value, which keeps the screen on.
        Screen.sleepTimeout = -1;
        // With vSync off, the 30 frames per second target set above takes effect.
        QualitySettings.vSyncCount = 0;
        // Restores normal time so the scene starts unpaused, whatever scale was in force before
        // the load.
        Time.timeScale = 1;
    }
    void Start()
    {
        // InitPlayer assigns _myCharacter, which InitNpcQuestNotice and the loop below use, so it
        // has to run first.
        InitPlayer();
        InitNpcQuestNotice();

        // WarpManager ignores warp clicks while this flag is set, so it is cleared on arrival.
        NpcManager.m_bTalkState = false;

        BGM_Sound.Instance.SOUNDPLAY_BGM("Fretless");

        for (int i = 0; i < t_npc.Length; i++)
        {
            _myCharacter.t_temp_Npc[i] = t_npc[i];
        }

    }

    /// <summary>
    /// Deactivates every entry, then activates the chosen one. index must lie within g_myRoom and
    /// every entry must be assigned.
    /// </summary>
    public void MyRoomBuildMake(int index)
    {
        for (int i = 0; i < g_myRoom.Length; i++)
        {
            g_myRoom[i].SetActive(false);
        }

        g_myRoom[index].SetActive(true);
    }

    /// <summary>
    /// Most blocks follow one pattern. A positive state shows the ENABLE marker. A state of -n
    /// compares a progress count with entry n-1 of a QuestText threshold array, showing ENABLE once
    /// the count reaches it and DISABLE before that. A state past the last stage hides both
    /// markers.
    /// </summary>
    private void InitNpcQuestNotice()
    {
        int tempQuestMainState = 0;
        int tempQuestCnt = 0;
        //마을 0 개척자 1
        tempQuestMainState = WebLink_Quest.Instance.m_iQuest_Main_State[1];
        // Only state 0 turns on the start hint. It activates the ENABLE marker directly and leaves
        // DISABLE as it is. States 1 and -1 match no branch here and leave the markers unchanged.
        if (tempQuestMainState == 0)
        {
            g_NPCQuestNotice_ENABLE[1].SetActive(true);
            g_StartDoubleTouchImage.SetActive(true);
        }

        // From state 6 on, both markers are hidden.
        if (tempQuestMainState >= 6)
        {
            g_NPCQuestNotice_ENABLE[1].SetActive(false);
            g_NPCQuestNotice_DISABLE[1].SetActive(false);
        }
        else if (Mathf.Abs(tempQuestMainState) >= 2)
        {
           
            // A stage checks slot |state|-1 of all twelve house arrays. For example, state 3 or -3
            // reads slot 2 of House_01 to House_12 and shows ENABLE only if all twelve are active.
            if (_buildGroup.House_01[Mathf.Abs(tempQuestMainState) - 1].activeSelf &&
                    _buildGroup.House_02[Mathf.Abs(tempQuestMainState) - 1].activeSelf &&
                        _buildGroup.House_03[Mathf.Abs(tempQuestMainState) - 1].activeSelf &&
                            _buildGroup.House_04[Mathf.Abs(tempQuestMainState) - 1].activeSelf &&
                                _buildGroup.House_05[Mathf.Abs(tempQuestMainState) - 1].activeSelf &&
                                    _buildGroup.House_06[Mathf.Abs(tempQuestMainState) - 1].activeSelf &&
                                        _buildGroup.House_07[Mathf.Abs(tempQuestMainState) - 1].activeSelf &&
                                            _buildGroup.House_08[Mathf.Abs(tempQuestMainState) - 1].activeSelf &&
                                                _buildGroup.House_09[Mathf.Abs(tempQuestMainState) - 1].activeSelf &&
                                                   _buildGroup.House_10[Mathf.Abs(tempQuestMainState) - 1].activeSelf &&
                                                        _buildGroup.House_11[Mathf.Abs(tempQuestMainState) - 1].activeSelf &&
                                                            _buildGroup.House_12[Mathf.Abs(tempQuestMainState) - 1].activeSelf)
            {
                SetQuestNoticeENABLE(1);
            }
            else
            {
                SetQuestNoticeDISABLE(1);
            }
    
        }

        //마을 0 경계병 12
        tempQuestMainState = WebLink_Quest.Instance.m_iQuest_Main_State[12];
        // Kill count compared against iSoldierQuestValue.
        tempQuestCnt = UI_QuestManager.ENEMY_QUEST_KILL_CNT;
        // Any positive state shows ENABLE plus the left-side notice for quest 12.
        if (tempQuestMainState >= 1) //시작조건이없거나 하나의 정수값
        {
            SetQuestNoticeENABLE(12);
            _myCharacter._questLeftNotice.ShowQuestLeftNotice01(12);
        }
        else if (tempQuestMainState < 0 && tempQuestMainState != 0) // + 멀티
        {
            // State -n reads threshold n-1. For example, -2 needs ENEMY_QUEST_KILL_CNT to be at
            // least iSoldierQuestValue[1].
            int tempIndex = QuestText.iSoldierQuestValue[Mathf.Abs(tempQuestMainState) - 1];
            if (tempQuestCnt >= tempIndex)
            {
                SetQuestNoticeENABLE(12);
                
            }
            else
            {
                SetQuestNoticeDISABLE(12);
              
            }
        }

        // Runs after the block above and overrides it. At state 2, while quest 2's state is
        // between -1 and 1, both markers and the left notice are hidden.
        if (tempQuestMainState == 2 &&
            Mathf.Abs(WebLink_Quest.Instance.m_iQuest_Main_State[2]) < 2)
        {
            _myCharacter._questLeftNotice.HideQuestLeftNotice01();
            g_NPCQuestNotice_ENABLE[12].SetActive(false);
            g_NPCQuestNotice_DISABLE[12].SetActive(false);
        }

        //마을 0 재단사 7
        tempQuestMainState = WebLink_Quest.Instance.m_iQuest_Main_State[7];
        // The index depends on the state: state 1 or -1 reads m_iItemGathering[51]. It is read
        // before the range checks, so the array must cover 50 plus |state| for any stored state.
        tempQuestCnt = WebLink_Inventroy.Instance.m_iItemGathering[50 + Mathf.Abs(tempQuestMainState)];
        // Hidden from |state| 2 upward, so the negative branch below is reached only at state -1,
        // which uses iTreeCollectQuestValue[0].
        if (Mathf.Abs(tempQuestMainState) >= 2)
        {
            g_NPCQuestNotice_ENABLE[7].SetActive(false);
            g_NPCQuestNotice_DISABLE[7].SetActive(false);
        }
        else if (tempQuestMainState >= 1) //시작조건이없거나 하나의 정수값
        {
            SetQuestNoticeENABLE(7);
            _myCharacter._questLeftNotice.ShowQuestLeftNotice01(7); //퀘스트 변경이 바로표현
        }
        else if (tempQuestMainState < 0 && tempQuestMainState != 0) // + 멀티
        {
            int tempIndex = QuestText.iTreeCollectQuestValue[Mathf.Abs(tempQuestMainState) - 1];
            if (tempQuestCnt >= tempIndex)
            {
                SetQuestNoticeENABLE(7);
               
            }
            else
            {
                SetQuestNoticeDISABLE(7);
                
            }
        }

        tempQuestMainState = WebLink_Quest.Instance.m_iQuest_Main_State[6];
        // Same shape as quest 7, with the count read at m_iItemGathering[|state|]. State -1
        // compares m_iItemGathering[1] with iRockCollectQuestValue[0].
        tempQuestCnt = WebLink_Inventroy.Instance.m_iItemGathering[(Mathf.Abs(tempQuestMainState))];

        if (Mathf.Abs(tempQuestMainState) >= 2)
        {
            g_NPCQuestNotice_ENABLE[6].SetActive(false);
            g_NPCQuestNotice_DISABLE[6].SetActive(false);
        }
        else if (tempQuestMainState >= 1) //시작조건이없거나 하나의 정수값
        {

            SetQuestNoticeENABLE(6);
            _myCharacter._questLeftNotice.ShowQuestLeftNotice01(6); //퀘스트 변경이 바로표현
        }
        else if (tempQuestMainState < 0 && tempQuestMainState != 0) // + 멀티
        {
            int tempIndex = QuestText.iRockCollectQuestValue[Mathf.Abs(tempQuestMainState) - 1];
            if (tempQuestCnt >= tempIndex)
            {
                SetQuestNoticeENABLE(6);
            }
            else
            {
                SetQuestNoticeDISABLE(6);
            }
        }

        tempQuestMainState = WebLink_Quest.Instance.m_iQuest_Main_State[2];
        // Unlike quests 5 to 7, this quest has as many negative stages as iHunterQuestValue has
        // entries.
        tempQuestCnt = UI_QuestManager.M_ENEMY_QUEST_KILL_CNT;

        // This bound keeps the lookup below in range. With four thresholds, states -1 to -4 reach
        // it using indexes 0 to 3, and 5 or -5 hides both markers. State 0 changes nothing.
        if (Mathf.Abs(tempQuestMainState) >= QuestText.iHunterQuestValue.Length + 1)
        {
            g_NPCQuestNotice_ENABLE[2].SetActive(false);
            g_NPCQuestNotice_DISABLE[2].SetActive(false);
        }
        else if (tempQuestMainState >= 1) //시작조건이없거나 하나의 정수값
        {
            // Positive stages show ENABLE without the left-side notice that quests 5, 6, 7 and 12
            // use.
            SetQuestNoticeENABLE(2);
               
        }
        else if (tempQuestMainState < 0 && tempQuestMainState != 0) // + 멀티
        {
            int tempIndex = QuestText.iHunterQuestValue[Mathf.Abs(tempQuestMainState) - 1];
            if (tempQuestCnt >= tempIndex)
            {
                SetQuestNoticeENABLE(2);
                
            }
            else
            {
                SetQuestNoticeDISABLE(2);
                
            }
        }

        //마을 0 낚시명사수 5
        tempQuestMainState = WebLink_Quest.Instance.m_iQuest_Main_State[5];
        // Fish count read at m_iItemFish[|state|]. Only state -1 reaches the threshold branch,
        // which uses iFishCollectQuestValue[0].
        tempQuestCnt = WebLink_Inventroy.Instance.m_iItemFish[(Mathf.Abs(tempQuestMainState))];
        if (Mathf.Abs(tempQuestMainState) >= 2)
        {
            g_NPCQuestNotice_ENABLE[5].SetActive(false);
            g_NPCQuestNotice_DISABLE[5].SetActive(false);
        }
        else if (tempQuestMainState >= 1) //시작조건이없거나 하나의 정수값
        {
            SetQuestNoticeENABLE(5);
            _myCharacter._questLeftNotice.ShowQuestLeftNotice01(5); //퀘스트 변경이 바로표현
               
        }
        else if (tempQuestMainState < 0 && tempQuestMainState != 0) // + 멀티
        {
            int tempIndex = QuestText.iFishCollectQuestValue[Mathf.Abs(tempQuestMainState) - 1];
            if (tempQuestCnt >= tempIndex)
            {
                SetQuestNoticeENABLE(5);
                
            }
            else
            {
                SetQuestNoticeDISABLE(5);
                
            }
        }
        
         //마을 1  숨은퀘스트
        if(WebLink_Quest.Instance.m_iQuest_Hidden_State[11] == -1)
        {
            // Hidden quests act only while their state is -1. Each compares one fixed item count
            // with a fixed threshold; any other state leaves its markers untouched.
            if(WebLink_Inventroy.Instance.m_iItemGathering[3] >= 19)
            {
                SetQuestNoticeENABLE(11);
            }
            else
            {
                 SetQuestNoticeDISABLE(11);
            }
        }

        //마을 1  숨은퀘스트
        if (WebLink_Quest.Instance.m_iQuest_Hidden_State[33] == -1)
        {
            if (WebLink_Inventroy.Instance.m_iItemEtc[5] >= 12)
            {
                SetQuestNoticeENABLE(33);
            }
            else
            {
                SetQuestNoticeDISABLE(33);
            }
        }

        //마을 1  숨은퀘스트
        if (WebLink_Quest.Instance.m_iQuest_Hidden_State[34] == -1)
        {
            if (WebLink_Inventroy.Instance.m_iItemGathering[54] >= 15)
            {
                SetQuestNoticeENABLE(34);
            }
            else
            {
                SetQuestNoticeDISABLE(34);
            }
        }

        //마을 1  숨은퀘스트
        if (WebLink_Quest.Instance.m_iQuest_Hidden_State[35] == -1)
        {
            if (WebLink_Inventroy.Instance.m_iItemFish[24] >= 7)
            {
                SetQuestNoticeENABLE(35);
            }
            else
            {
                SetQuestNoticeDISABLE(35);
            }
        }

        //마을 1  숨은퀘스트
        if (WebLink_Quest.Instance.m_iQuest_Hidden_State[36] == -1)
        {
            if (WebLink_Inventroy.Instance.m_iItemEtc[3] >= 8)
            {
                SetQuestNoticeENABLE(36);
            }
            else
            {
                SetQuestNoticeDISABLE(36);
            }
        }

        //전직서 퀘스트
        if (myPlayer.m_iPlayerLevel >= 10)
        {
            // These level-gated quests touch one marker per branch. A state of 1 or more hides the
            // DISABLE marker, otherwise the ENABLE marker is shown. Below the level, nothing
            // changes.
            if (WebLink_Quest.Instance.m_iQuest_Nomal_State[18] >= 1)
            {
                g_NPCQuestNotice_DISABLE[18].SetActive(false);
            }
            else
            {
                g_NPCQuestNotice_ENABLE[18].SetActive(true);
            }
        }

        //전직서 퀘스트
        if (myPlayer.m_iPlayerLevel >= 25)
        {
            if (WebLink_Quest.Instance.m_iQuest_Nomal_State[38] >= 1)
            {
                g_NPCQuestNotice_DISABLE[38].SetActive(false);
            }
            else
            {
                g_NPCQuestNotice_ENABLE[38].SetActive(true);
            }
        }
    }


    /// <summary>
    /// Switching the object off before on makes Unity run OnDisable and OnEnable on it even if it
    /// was already active, so anything its components start on enable starts again. The opposite
    /// marker is then hidden.
    /// </summary>
    public void SetQuestNoticeENABLE(int _npcIndex)
    {      
        g_NPCQuestNotice_ENABLE[_npcIndex].SetActive(false);
        g_NPCQuestNotice_ENABLE[_npcIndex].SetActive(true);

        g_NPCQuestNotice_DISABLE[_npcIndex].SetActive(false);
    }

    /// <summary>
    /// Mirror of SetQuestNoticeENABLE for the DISABLE marker.
    /// </summary>
    public void SetQuestNoticeDISABLE(int _npcIndex)
    {
        
        g_NPCQuestNotice_DISABLE[_npcIndex].SetActive(false);
        g_NPCQuestNotice_DISABLE[_npcIndex].SetActive(true);

        g_NPCQuestNotice_ENABLE[_npcIndex].SetActive(false);
    }


    private void InitPlayer()
    {     
        // Each scene load spawns a fresh copy of the prefab. The player transform and components
        // are read from this instance.
        GameObject EMPTY_Object = GameObject.Instantiate(g_SceneSave) as GameObject;
        t_Player = EMPTY_Object.transform.FindChild("Player");
        _commonInfo = EMPTY_Object.GetComponent<CommonInfo>();

        if (TutorialManager.STARTTUTO_FLAG == 0)
        {
            // _tutorialManager is assigned only on this path, when STARTTUTO_FLAG is 0.
            _tutorialManager = EMPTY_Object.GetComponent<TutorialManager>(); 

            _tutorialManager.g_StartTutirlal.SetActive(true);
        }
               
        // Type 0 keeps m_iPlayerResetType as it is. The other branches set it back to 0, so the
        // next village load takes this branch unless VillageGoBTN writes a new value.
        if (m_iPlayerResetType == 0) // new or  다른지역 
        {
             //---------- GameStart.cs 에서 게임시작인지 체크를할때 쓰인다 
            if (GameStart.m_bStartFlag)
            {
                // One-shot: clearing the flag means only the first village load after it was set
                // uses m_v3_StartPosition.
                GameStart.m_bStartFlag = false;
                t_Player.transform.localPosition = GameStart.m_v3_StartPosition;
            }
            else
            {
                //---------- 맵에서 이동했을때 위치좌표를 새로해준다.
                t_Player.transform.localPosition = Global.GetStartPosition(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);
            }

            _myCharacter = t_Player.GetComponent<MyCharacter>();
            // Global.m_iCurrentMapIndex still holds the previous map here, because it is
            // overwritten only at the end. The position lookup above and these rotation lookups
            // therefore depend on where the player came from.
            _myCharacter.t_playerChild.localEulerAngles = Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);

            // The camera pivot takes the player's yaw while keeping its own pitch and roll, so
            // view and character share one heading.
            _myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x,
                    Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX).y,
                         _myCharacter.t_CameraPivot.localEulerAngles.z);
           
        }
        else if (m_iPlayerResetType == 1) // 신규사람은 0 , 그냥갔다가오면
        {     
            m_iPlayerResetType = 0;
            // Type 1 places the player at the scene origin, with the same map-based rotation as
            // type 0.
            t_Player.transform.localPosition = Vector3.zero;

            _myCharacter = t_Player.GetComponent<MyCharacter>();
            _myCharacter.t_playerChild.localEulerAngles = Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);

            _myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x,
                    Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX).y,
                         _myCharacter.t_CameraPivot.localEulerAngles.z);
        }
        else if (m_iPlayerResetType == 2) // 100 지역   마을02  -11 , 0 ,-55.5
        {
            m_iPlayerResetType = 0;
            // Types 2 to 5 and -200 use fixed positions and yaws written here instead of the
            // Global lookup.
            t_Player.transform.localPosition = new Vector3(-11f, 0f, -55.5f);

            _myCharacter = t_Player.GetComponent<MyCharacter>();
            _myCharacter.t_playerChild.localEulerAngles = new Vector3(0f, -177f, 0f);

            _myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x, -177f,
                            _myCharacter.t_CameraPivot.localEulerAngles.z);

            // Restores HP from myPlayer.fLastHP, truncated to int. Types 0, 1 and 5 skip this
            // step.
            _myCharacter._myPlayer.SetHp((int)(myPlayer.fLastHP), 1); 
        }
        else if (m_iPlayerResetType == 3)
        {
            m_iPlayerResetType = 0;
            t_Player.transform.localPosition = new Vector3(30, 0, 55f);

            _myCharacter = t_Player.GetComponent<MyCharacter>();
            _myCharacter.t_playerChild.localEulerAngles = new Vector3(0f, 0f, 0f);

            _myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x, 0f,
                            _myCharacter.t_CameraPivot.localEulerAngles.z);

            _myCharacter._myPlayer.SetHp((int)(myPlayer.fLastHP), 1); 
        }
        else if (m_iPlayerResetType == 4)
        {
            m_iPlayerResetType = 0;
            t_Player.transform.localPosition = new Vector3(72.5f, 0f, 11.4f);

            _myCharacter = t_Player.GetComponent<MyCharacter>();
            _myCharacter.t_playerChild.localEulerAngles = new Vector3(0f, 102, 0f);

            _myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x, 102,
                            _myCharacter.t_CameraPivot.localEulerAngles.z);

            _myCharacter._myPlayer.SetHp((int)(myPlayer.fLastHP), 1); 
        }
        else if (m_iPlayerResetType == 5)
        {
            m_iPlayerResetType = 0;
            t_Player.transform.localPosition = new Vector3(-16f, 0,55);

            _myCharacter = t_Player.GetComponent<MyCharacter>();
            _myCharacter.t_playerChild.localEulerAngles = new Vector3(0f, -58.7f, 0f);

            _myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x, -58.7f,
                            _myCharacter.t_CameraPivot.localEulerAngles.z);
        }
        else if (m_iPlayerResetType == -200)
        {
            m_iPlayerResetType = 0;
            t_Player.transform.localPosition = new Vector3(57f, 0f, 67f);

            _myCharacter = t_Player.GetComponent<MyCharacter>();
            _myCharacter.t_playerChild.localEulerAngles = new Vector3(0f, 33, 0f);

            _myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x, 33,
                            _myCharacter.t_CameraPivot.localEulerAngles.z);

            Global.m_iCurrentMapIndex = THIS_MAP_INDEX;

            _myCharacter._myPlayer.SetHp((int)(myPlayer.fLastHP), 1);    
        }

        // Must follow the branches, because the lookups above read the previous map index. Setting
        // SAVE_MAP_INDEX to 1 makes VillageGoBTN's -200 route later take its case 1.
        Global.m_iCurrentMapIndex = THIS_MAP_INDEX;
        Global.SAVE_MAP_INDEX = THIS_MAP_INDEX;

        m_iPlayerWarpState = 0;

    }

}
