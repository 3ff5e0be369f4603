using UnityEngine;
using Holoville.HOTween;
public class NomalQuestConfirm : MonoBehaviour
{
    public static bool m_bBoatState = false;

    public int Index = 0;
    public int TalkType = 0;

    public GameObject g_Window;
    public GameObject g_AnimalShopManager;
    public GameObject g_MiniGame01Talk, g_MiniGame02Talk;

    public GameObject g_TempleNPCTalkBTN;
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

    public VillageIceManager _villageIceManager;
    private VillageManager01 _villageManager01;
    public UI_QuestRewardManager _questRewardManager;
    public CommonInfo _commonInfo;

    public QuickSlotManager _quickSlotManager;

    public NpcManager _npcManager;

    public static int INVITE_REWARD_FLAG
    {
        set
        {
            EncryptedPlayerPrefs.SetInt("INVITE_REWARD_FLAG", value);
        }
        get
        {
            return EncryptedPlayerPrefs.GetInt("INVITE_REWARD_FLAG");
        }
    }

    void OnClick()
    {
        SetClcik();
    }

    void SetClcik()
    {
        switch (Index)
        {
            case 11:
                if (TalkType == 1)
                {
                    if (_villageManager01 == null)
                    {
                        if (GameObject.Find("VillageManager01") != null)
                        {
                            _villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
                        }
                    }

                    int ItemCnt = WebLink_Quest.Instance.m_iQuest_Hidden_State[Index];

                    if (ItemCnt == 0)
                    {
                        if (WebLink_Quest.Instance.SetQuestStart("hidden", Index) == true)
                        {
                            WebLink_Quest.Instance.m_iQuest_Hidden_State[Index] = -1;

                            if (WebLink_Inventroy.Instance.m_iItemGathering[3] >= 19)
                            {
                                _villageManager01.SetQuestNoticeENABLE(Index);
                            }
                            else
                            {
                                _villageManager01.SetQuestNoticeDISABLE(Index);
                                MyCharacter.m_myCharacter.g_QuestNewImage.SetActive(true);
                            }
                        }
                    }

                    else if (ItemCnt == -1)
                    {
                        if (WebLink_Inventroy.Instance.m_iItemGathering[3] >= 19)
                        {
                            if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                            {
                                GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                                return;
                            }


                            if (WebLink_Quest.Instance.GetQuestReward("hidden", Index) == true)
                            {
                                WebLink_Inventroy.Instance.m_iItemGathering[3] = WebLink_Inventroy.Instance.m_iItemGathering[3] - 19;
                                WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Gathering, 3, 19);

                                WebLink_Quest.Instance.m_iQuest_Hidden_State[Index] = 1;

                                _villageManager01.g_NPCQuestNotice_DISABLE[Index].SetActive(false);
                                _villageManager01.g_NPCQuestNotice_ENABLE[Index].SetActive(false);

                                _questRewardManager.SetQuestReward(150, 0, 6, 6, 0, 0);
                            }
                        }
                    }
                }
                break;

            case 33:
                if (TalkType == 1)
                {
                    if (_villageManager01 == null)
                    {
                        if (GameObject.Find("VillageManager01") != null)
                        {
                            _villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
                        }
                    }

                    int ItemCnt = WebLink_Quest.Instance.m_iQuest_Hidden_State[Index];

                    if (ItemCnt == 0)
                    {
                        if (WebLink_Quest.Instance.SetQuestStart("hidden", Index) == true)
                        {
                            WebLink_Quest.Instance.m_iQuest_Hidden_State[Index] = -1;

                            if (WebLink_Inventroy.Instance.m_iItemEtc[5] >= 12)
                            {
                                _villageManager01.SetQuestNoticeENABLE(Index);
                            }
                            else
                            {
                                _villageManager01.SetQuestNoticeDISABLE(Index);
                                MyCharacter.m_myCharacter.g_QuestNewImage.SetActive(true);
                            }
                        }
                    }

                    else if (ItemCnt == -1)
                    {
                        if (WebLink_Inventroy.Instance.m_iItemEtc[5] >= 12)
                        {
                            if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                            {
                                GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                                return;
                            }

                            if (WebLink_Quest.Instance.GetQuestReward("hidden", Index) == true)
                            {
                                WebLink_Inventroy.Instance.m_iItemEtc[5] = WebLink_Inventroy.Instance.m_iItemEtc[5] - 12;
                                WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Etc, 5, 12);

                                WebLink_Quest.Instance.m_iQuest_Hidden_State[Index] = 1;

                                _villageManager01.g_NPCQuestNotice_DISABLE[Index].SetActive(false);
                                _villageManager01.g_NPCQuestNotice_ENABLE[Index].SetActive(false);

                                _questRewardManager.SetQuestReward(200, 0, 8, 13, 0, 0);
                            }
                        }
                    }
                }
                break;

            case 34:
                if (TalkType == 1)
                {
                    if (_villageManager01 == null)
                    {
                        if (GameObject.Find("VillageManager01") != null)
                        {
                            _villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
                        }
                    }

                    int ItemCnt = WebLink_Quest.Instance.m_iQuest_Hidden_State[Index];

                    if (ItemCnt == 0)
                    {
                        if (WebLink_Quest.Instance.SetQuestStart("hidden", Index) == true)
                        {
                            WebLink_Quest.Instance.m_iQuest_Hidden_State[Index] = -1;

                            if (WebLink_Inventroy.Instance.m_iItemGathering[54] >= 15)
                            {
                                _villageManager01.SetQuestNoticeENABLE(Index);
                            }
                            else
                            {
                                _villageManager01.SetQuestNoticeDISABLE(Index);
                                MyCharacter.m_myCharacter.g_QuestNewImage.SetActive(true);
                            }
                        }
                    }

                    else if (ItemCnt == -1)
                    {
                        if (WebLink_Inventroy.Instance.m_iItemGathering[54] >= 15)
                        {
                            if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                            {
                                GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                                return;
                            }

                            if (WebLink_Quest.Instance.GetQuestReward("hidden", Index) == true)
                            {
                                WebLink_Inventroy.Instance.m_iItemGathering[54] = WebLink_Inventroy.Instance.m_iItemGathering[54] - 15;
                                WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Gathering, 54, 15);

                                WebLink_Quest.Instance.m_iQuest_Hidden_State[Index] = 1;

                                _villageManager01.g_NPCQuestNotice_DISABLE[Index].SetActive(false);
                                _villageManager01.g_NPCQuestNotice_ENABLE[Index].SetActive(false);

                                _questRewardManager.SetQuestReward(250, 0, 8, 14, 0, 0);
                            }
                        }
                    }
                }
                break;

            case 35:
                if (TalkType == 1)
                {
                    if (_villageManager01 == null)
                    {
                        if (GameObject.Find("VillageManager01") != null)
                        {
                            _villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
                        }
                    }

                    int ItemCnt = WebLink_Quest.Instance.m_iQuest_Hidden_State[Index];

                    if (ItemCnt == 0)
                    {
                        if (WebLink_Quest.Instance.SetQuestStart("hidden", Index) == true)
                        {
                            WebLink_Quest.Instance.m_iQuest_Hidden_State[Index] = -1;

                            if (WebLink_Inventroy.Instance.m_iItemFish[24] >= 7)
                            {
                                _villageManager01.SetQuestNoticeENABLE(Index);
                            }
                            else
                            {
                                _villageManager01.SetQuestNoticeDISABLE(Index);
                                MyCharacter.m_myCharacter.g_QuestNewImage.SetActive(true);
                            }
                        }
                    }

                    else if (ItemCnt == -1)
                    {
                        if (WebLink_Inventroy.Instance.m_iItemFish[24] >= 7)
                        {
                            if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                            {
                                GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                                return;
                            }

                            if (WebLink_Quest.Instance.GetQuestReward("hidden", Index) == true)
                            {
                                WebLink_Inventroy.Instance.m_iItemFish[24] = WebLink_Inventroy.Instance.m_iItemFish[24] - 7;
                                WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Fish, 24, 7);

                                WebLink_Quest.Instance.m_iQuest_Hidden_State[Index] = 1;

                                _villageManager01.g_NPCQuestNotice_DISABLE[Index].SetActive(false);
                                _villageManager01.g_NPCQuestNotice_ENABLE[Index].SetActive(false);

                                _questRewardManager.SetQuestReward(550, 0, 15, 15, 0, 0);
                            }
                        }
                    }
                }
                break;

            case 36:
                if (TalkType == 1)
                {
                    if (_villageManager01 == null)
                    {
                        if (GameObject.Find("VillageManager01") != null)
                        {
                            _villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
                        }
                    }

                    int ItemCnt = WebLink_Quest.Instance.m_iQuest_Hidden_State[Index];

                    if (ItemCnt == 0)
                    {
                        if (WebLink_Quest.Instance.SetQuestStart("hidden", Index) == true)
                        {
                            WebLink_Quest.Instance.m_iQuest_Hidden_State[Index] = -1;

                            if (WebLink_Inventroy.Instance.m_iItemEtc[3] >= 8)
                            {
                                _villageManager01.SetQuestNoticeENABLE(Index);
                            }
                            else
                            {
                                _villageManager01.SetQuestNoticeDISABLE(Index);
                                MyCharacter.m_myCharacter.g_QuestNewImage.SetActive(true);
                            }
                        }
                    }

                    else if (ItemCnt == -1)
                    {
                        if (WebLink_Inventroy.Instance.m_iItemEtc[3] >= 8)
                        {
                            if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                            {
                                GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                                return;
                            }

                            if (WebLink_Quest.Instance.GetQuestReward("hidden", Index) == true)
                            {
                                WebLink_Inventroy.Instance.m_iItemEtc[3] = WebLink_Inventroy.Instance.m_iItemEtc[3] - 8;
                                WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Etc, 3, 8);

                                WebLink_Quest.Instance.m_iQuest_Hidden_State[Index] = 1;

                                _villageManager01.g_NPCQuestNotice_DISABLE[Index].SetActive(false);
                                _villageManager01.g_NPCQuestNotice_ENABLE[Index].SetActive(false);

                                _questRewardManager.SetQuestReward(150, 0, 6, 12, 0, 0);
                            }
                        }
                    }
                }
                break;

            case 14:
                if (WebLink_Inventroy.Instance.m_iItemFish[3] >= 5)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(223), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }


                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _fieldManager02 = GameObject.Find("FieldManager02").GetComponent<FieldManager02>();
                    _fieldManager02.g_Npc14QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemFish[3] = WebLink_Inventroy.Instance.m_iItemFish[3] - 5;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Fish, 3, 5);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(130, 800, 0, 4, 0, 142);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 16:
                if (WebLink_Inventroy.Instance.m_iItemGathering[53] >= 5)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(214, Cs_Localization_CONTENTS.GetGameText(19)), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }


                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _fieldManager52 = GameObject.Find("FieldManager52").GetComponent<FieldManager52>();
                    _fieldManager52.g_Npc16QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemGathering[53] = WebLink_Inventroy.Instance.m_iItemGathering[53] - 5;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Gathering, 53, 5);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(200, 1000, 0, 10, 0, 0);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");

                    _fieldManager52.g_Bridge_On.SetActive(true);
                    _fieldManager52.g_Birdge_Off.SetActive(false);
                }
                else
                {
                    return;
                }
                break;

            case 15:
                if (WebLink_Inventroy.Instance.m_iItemEtc[13] >= 10)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(214, Cs_Localization_ITEM.GetGameText(298)), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _dungeonManager201 = GameObject.Find("DungeonManager201").GetComponent<FieldManager201>();
                    _dungeonManager201.g_Npc15QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemEtc[13] = WebLink_Inventroy.Instance.m_iItemEtc[13] - 10;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Etc, 13, 10);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(400, 3500, 0, 15, 0, 32);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 17:
                if (NpcManager.m_fTempFreeJewelTime >= 1.0f)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(254), "red");
                    break;
                }

                ads_mng.instance.View_Ads(1);
                break;

            case 18:
                if (WebLink_Stage.Instance.m_iCookLevel >= 3)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(224), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    if (_villageManager01 == null)
                    {
                        if (GameObject.Find("VillageManager01") != null)
                        {
                            _villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
                        }
                    }
                    _villageManager01.g_NPCQuestNotice_DISABLE[18].SetActive(false);
                    _villageManager01.g_NPCQuestNotice_ENABLE[18].SetActive(false);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(100, 1100, 0, 8, 0, 44);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 21:
                if (WebLink_Inventroy.Instance.m_iItemEtc[2] >= 5)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(214, Cs_Localization_ITEM.GetGameText(287)), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _fieldManager01 = GameObject.Find("FieldManager01").GetComponent<FieldManager01>();
                    _fieldManager01.g_Npc21QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemEtc[2] = WebLink_Inventroy.Instance.m_iItemEtc[2] - 5;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Etc, 2, 5);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(150, 950, 0, 5, 0, 141);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 20:
                if (WebLink_Inventroy.Instance.m_iItemEtc[6] >= 8)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(214, Cs_Localization_ITEM.GetGameText(291)), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _fieldManager03 = GameObject.Find("FieldManager03").GetComponent<FieldManager03>();
                    _fieldManager03.g_Npc20QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemEtc[6] = WebLink_Inventroy.Instance.m_iItemEtc[6] - 8;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Etc, 6, 8);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(250, 1400, 0, 5, 0, 141);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 22:
                if (WebLink_Inventroy.Instance.m_iItemGathering[53] >= 13)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(214, Cs_Localization_CONTENTS.GetGameText(19)), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _fieldManager03 = GameObject.Find("FieldManager03").GetComponent<FieldManager03>();
                    _fieldManager03.g_Npc22QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemGathering[53] = WebLink_Inventroy.Instance.m_iItemGathering[53] - 13;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Gathering, 53, 13);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(220, 1500, 0, 3, 0, 141);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 19:
                if (WebLink_Inventroy.Instance.m_iItemEtc[7] >= 11)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(214, Cs_Localization_ITEM.GetGameText(292)), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _fieldManager51 = GameObject.Find("FieldManager51").GetComponent<FieldManager51>();
                    _fieldManager51.g_Npc19QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemEtc[7] = WebLink_Inventroy.Instance.m_iItemEtc[7] - 11;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Etc, 7, 11);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(280, 1800, 0, 8, 0, 140);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 23:
                if (WebLink_Inventroy.Instance.m_iItemGathering[5] >= 17)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(214, Cs_Localization_CONTENTS.GetGameText(11)), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _dungeonManager202 = GameObject.Find("DungeonManager202").GetComponent<FieldManager202>();
                    _dungeonManager202.g_Npc23QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemGathering[5] = WebLink_Inventroy.Instance.m_iItemGathering[5] - 17;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Gathering, 5, 17);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(590, 5500, 0, 17, 0, 142);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 24:
                if (WebLink_Inventroy.Instance.m_iItemFish[41] >= 2)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(214, Cs_Localization_CONTENTS.GetGameText(53)), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _dungeonManager202 = GameObject.Find("DungeonManager202").GetComponent<FieldManager202>();
                    _dungeonManager202.g_Npc24QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemFish[41] = WebLink_Inventroy.Instance.m_iItemFish[41] - 2;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Fish, 41, 2);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(570, 3500, 0, 14, 0, 142);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 25:
                if (NomalQuestTalk.NOMALQUEST_KILLCNT_25 >= 1)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_NPC.GetGameText(46), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _dungeonManager203 = GameObject.Find("DungeonManager203").GetComponent<FieldManager203>();
                    _dungeonManager203.g_Npc25QuestNotice.SetActive(false);

                    NomalQuestTalk.NOMALQUEST_KILLCNT_25 = 0;

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(700, 7500, 0, 18, 0, 144);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 31:
                if (MyCharacter.m_myCharacter._myPlayer.sprite_HP.fillAmount >= 1.0f)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(86), "red");
                    return;
                }

                if (myPlayer.m_iPlayerLevel <= 5)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_NPC.GetGameText(49), "blue");
                    MyCharacter.m_myCharacter._myPlayer.SetHp((int)PlayerInfo.GetPlayerHP());
                }
                else if (Global.m_iCurrentGold >= NpcManager.GetHealingPrice(myPlayer.m_iPlayerLevel))
                {
                    if (WebLink_Inventroy.Instance.SetCurrencyDeduction("gold", NpcManager.GetHealingPrice(myPlayer.m_iPlayerLevel)))
                    {
                        Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                        GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_NPC.GetGameText(49), "blue");
                        MyCharacter.m_myCharacter._myPlayer.SetHp((int)PlayerInfo.GetPlayerHP());
                    }
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(88), "red");
                    return;
                }
                break;

            case 32:
                AndroidManager.Instance._InviteKaKaoFriend();

                if (INVITE_REWARD_FLAG == 0)
                {
                    InviteRewardJewel();
                }
                break;

            case 38:
                if (IB_ResultManager.BEST_SCORE >= 5)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_NPC.GetGameText(86), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    if (_villageManager01 == null)
                    {
                        if (GameObject.Find("VillageManager01") != null)
                        {
                            _villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
                        }
                    }
                    _villageManager01.g_NPCQuestNotice_DISABLE[38].SetActive(false);
                    _villageManager01.g_NPCQuestNotice_ENABLE[38].SetActive(false);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(130, 1200, 0, 10, 0, 142);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;
            case 41:
                if (NomalQuestTalk.NOMALQUEST_KILLCNT_41 >= 40)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_NPC.GetGameText(229), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _fieldManager61 = GameObject.Find("FieldManager61").GetComponent<FieldManager61>();
                    _fieldManager61.g_Npc41QuestNotice.SetActive(false);

                    NomalQuestTalk.NOMALQUEST_KILLCNT_41 = 0;

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(1200, 3600, 0, 12, 0, 142);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;
            case 42:
                if (WebLink_Inventroy.Instance.m_iItemGathering[57] >= 17)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(214, Cs_Localization_CONTENTS.GetGameText(23)), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _fieldManager62 = GameObject.Find("FieldManager62").GetComponent<FieldManager62>();
                    _fieldManager62.g_Npc42QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemGathering[57] = WebLink_Inventroy.Instance.m_iItemGathering[57] - 17;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Gathering, 57, 17);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(1500, 6300, 0, 15, 0, 33);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 44:
                if (WebLink_Inventroy.Instance.m_iItemUsed[45] >= 3)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_NPC.GetGameText(93), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _fieldManager63 = GameObject.Find("FieldManager63").GetComponent<FieldManager63>();
                    _fieldManager63.g_Npc44QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemUsed[45] = WebLink_Inventroy.Instance.m_iItemUsed[45] - 3;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Consumption, 45, 3);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(1600, 7300, 0, 17, 0, 100);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 45:
                _fieldManager63 = GameObject.Find("FieldManager63").GetComponent<FieldManager63>();

                Transform BoatQuest = _fieldManager63.g_BoatQuest.transform;
                BoatQuest.localPosition = new Vector3(90.0f, -1.44f, 21.36f);

                Transform _Boat = MyCharacter.m_myCharacter.transform;
                _Boat.localPosition = new Vector3(85, 1, 19);

                HOTween.To(_Boat, 7.2f, new TweenParms().Prop("localPosition", new Vector3(191.2f, 1f, 19.0f)).Ease(EaseType.Linear).Delay(2.0f));
                HOTween.To(BoatQuest, 7.2f, new TweenParms().Prop("localPosition", new Vector3(195.6f, -1.44f, 21.36f)).Ease(EaseType.Linear).Delay(2.0f).OnStepComplete(AliveBoat));
                m_bBoatState = true;

                if (MyCharacter.m_myCharacter.g_TempGirlFriend != null)
                {
                    MyCharacter.m_myCharacter.g_TempGirlFriend.SetActive(false);
                }
                break;

            case 51:
                if (WebLink_Inventroy.Instance.m_iItemGathering[9] >= 25)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(214, Cs_Localization_CONTENTS.GetGameText(15)), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _fieldManager71 = GameObject.Find("FieldManager71").GetComponent<FieldManager71>();
                    _fieldManager71.g_Npc51QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemGathering[9] = WebLink_Inventroy.Instance.m_iItemGathering[9] - 25;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Gathering, 9, 25);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(1700, 9000, 0, 20, 0, 34);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 52:
                if (WebLink_Inventroy.Instance.m_iItemEtc[29] >= 27)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(214, Cs_Localization_ITEM.GetGameText(314)), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _fieldManager72 = GameObject.Find("FieldManager72").GetComponent<FieldManager72>();
                    _fieldManager72.g_Npc52QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemEtc[29] = WebLink_Inventroy.Instance.m_iItemEtc[29] - 27;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Etc, 29, 27);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(1800, 10000, 0, 22, 0, 100);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 53:
                if (WebLink_Inventroy.Instance.m_iItemEtc[32] >= 2)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(214, Cs_Localization_ITEM.GetGameText(317)), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _fieldManager73 = GameObject.Find("FieldManager73").GetComponent<FieldManager73>();
                    _fieldManager73.g_Npc53QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemEtc[32] = WebLink_Inventroy.Instance.m_iItemEtc[32] - 2;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Etc, 32, 2);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(1900, 11000, 0, 27, 0, 101);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 57:
                if (WebLink_Inventroy.Instance.m_iItemEtc[34] >= 12)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(214, Cs_Localization_ITEM.GetGameText(604)), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _fieldManager81 = GameObject.Find("FieldManager81").GetComponent<FieldManager81>();
                    _fieldManager81.g_Npc57QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemEtc[34] = WebLink_Inventroy.Instance.m_iItemEtc[34] - 12;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Etc, 34, 12);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(2300, 15000, 0, 35, 0, 145);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 59:
                if (WebLink_Inventroy.Instance.m_iItemFish[64] >= 2)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(214, Cs_Localization_CONTENTS.GetGameText(264)), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _fieldManager82 = GameObject.Find("FieldManager82").GetComponent<FieldManager82>();
                    _fieldManager82.g_Npc59QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemFish[64] = WebLink_Inventroy.Instance.m_iItemFish[64] - 2;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Fish, 64, 2);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(2500, 0, 15, 38, 0, 0);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case 60:
                if (WebLink_Inventroy.Instance.m_iItemEtc[37] >= 15)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(214, Cs_Localization_ITEM.GetGameText(607)), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }

                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _fieldManager83 = GameObject.Find("FieldManager83").GetComponent<FieldManager83>();
                    _fieldManager83.g_Npc60QuestNotice.SetActive(false);

                    HOTween.To(_fieldManager83.t_Door_Left, 3.0f, new TweenParms().Prop("localPosition", new Vector3(12.2f, 0f, 0.06f)).Ease(EaseType.Linear).Delay(2.5f));
                    HOTween.To(_fieldManager83.t_Door_Right, 3.0f, new TweenParms().Prop("localPosition", new Vector3(-12.2f, 0f, 0.06f)).Ease(EaseType.Linear).Delay(2.5f));

                    WebLink_Inventroy.Instance.m_iItemEtc[37] = WebLink_Inventroy.Instance.m_iItemEtc[37] - 15;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Etc, 37, 15);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(2700, 0, 20, 42, 0, 0);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;
            case 58:
                if (WebLink_Inventroy.Instance.m_iItemEtc[75] >= 15 && WebLink_Inventroy.Instance.m_iItemEtc[76] >= 15)
                {
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(109), "red");
                    return;
                }

                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
                {
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_UITEXT.GetGameText(386), "red");
                    return;
                }


                if (WebLink_Quest.Instance.GetQuestReward("normal", Index) == true)
                {
                    _villageIceManager = GameObject.Find("VillageIceManager").GetComponent<VillageIceManager>();
                    _villageIceManager.g_Npc58QuestNotice.SetActive(false);

                    WebLink_Inventroy.Instance.m_iItemEtc[75] = WebLink_Inventroy.Instance.m_iItemEtc[75] - 15;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Etc, 75, 15);
                    WebLink_Inventroy.Instance.m_iItemEtc[76] = WebLink_Inventroy.Instance.m_iItemEtc[76] - 15;
                    WebLink_Inventroy.Instance.SetItemDeduction(WebLink_Inventroy.m_szTabName_Etc, 76, 15);

                    WebLink_Quest.Instance.m_iQuest_Nomal_State[Index] = 1;

                    _questRewardManager.SetQuestReward(3000, 30000, 0, 50, 0, 102);

                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(288), "blue");
                }
                else
                {
                    return;
                }
                break;

            case -1:
                g_MiniGame01Talk.SetActive(true);
                NpcManager.m_bTalkState = true;
                break;

            case -2:
                g_MiniGame02Talk.SetActive(true);
                NpcManager.m_bTalkState = true;
                break;

            case 47:
                g_TempleNPCTalkBTN.SetActive(true);
                NpcManager.m_bTalkState = true;
                break;


            case 62:
                g_AnimalShopManager.SetActive(true);
                NpcManager.m_bTalkState = true;
                break;

        }

        g_Window.SetActive(false);

        if (Index != -1 && Index != -2 && Index != 47 && Index != 62)
        {
            NpcManager.m_bTalkState = false;
        }
    }

    void AliveBoat()
    {
        GlobalToast.Instance.ShowGlobalToast(GlobalToast.ToastType.BOTTOM_FLOATING, Cs_Localization_MESSEGE.GetGameText(256), "blue");

        m_bBoatState = false;

        Invoke("BoatReset", 7.0f);

        if (MyCharacter.m_myCharacter.g_TempGirlFriend != null)
        {
            MyCharacter.m_myCharacter.g_TempGirlFriend.SetActive(true);
        }
    }

    void BoatReset()
    {
        Transform BoatQuest = _fieldManager63.g_BoatQuest.transform;
        HOTween.To(BoatQuest, 5.1f, new TweenParms().Prop("localPosition", new Vector3(90.0f, -1.44f, 21.36f)).Ease(EaseType.Linear).Delay(0f));
    }

    void InviteRewardJewel()
    {
        INVITE_REWARD_FLAG = 1;

        _commonInfo.SetJewel(10);
    }

    void OnDisable()
    {
        if (_npcManager._npcInfo._npcMove != null)
        {
			_npcManager._npcInfo._npcMove.bMoveState = true;
			_npcManager._npcInfo._npcMove.bPrivateMoveState = true;

            Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
		}
    }
}
