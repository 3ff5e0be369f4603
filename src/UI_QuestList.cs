using UnityEngine;

public class UI_QuestList : MonoBehaviour
{
    public int Index;

    public static int selectIndex;

    public UILabel lbl_QuestName;
    public UILabel lbl_QuestDetail;
    public UILabel lbl_QuestState;
    public UILabel lbl_QuestValue;

    int iCurrentQuestState;

    public UI_QuestManager _UIQuestManager;
    public QuestTalkManager _questTalkManager;
    VillageManager01 _villageManager01;

    void OnEnable()
    {
        InitQuestList();
    }

    public static string cs_item_find(int value1, int value2)
    {
        string str = string.Empty;
        str = Cs_Localization_QUEST.GetGameText(12,"","","") + " : " + Cs_Localization_ITEM.GetGameText(547, Cs_Localization_ITEM.GetGameText(value1,"","",""), Cs_Localization_ITEM.GetGameText(value2,"","",""), "");
        return str;
    }

    void InitQuestList()
    {
        lbl_QuestName.trueTypeFont = UserInfo.m_CurrentFont;
        lbl_QuestDetail.trueTypeFont = UserInfo.m_CurrentFont;
        lbl_QuestState.trueTypeFont = UserInfo.m_CurrentFont;

        lbl_QuestName.text = Cs_Localization_MESSEGE.GetGameText(286, "", "", "");

        if (Index == 1)
        {
            if (_villageManager01 == null && GameObject.Find("VillageManager01") != null)
            {
                _villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
            }

            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Main_State[1];

            lbl_QuestName.text = QuestText.str_KingNPC_QuestName_QUESTLIST[Mathf.Abs(iCurrentQuestState)- 2];
            lbl_QuestDetail.text = Utility.StringCut(QuestText.str_KingNPC_QuestDetail_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 2], 24);

            int iNowcnt = Mathf.Abs(iCurrentQuestState) - 1;
            int questValue = 0;
            int requestValue = 12;
            lbl_QuestValue.text = questValue + " / " + requestValue;

            if (questValue >= requestValue)
            {
                lbl_QuestState.text = "`FAD100`" + Cs_Localization_UITEXT.GetGameText(5,"","","");
            }
            else
            {
                lbl_QuestState.text = "`10DB58`" + Cs_Localization_QUEST.GetGameText(57,"","","");
            }
        }
        if (Index == 2)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Main_State[2];

            lbl_QuestName.text = QuestText.str_HunterNPC_QuestName_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1);
            lbl_QuestDetail.text = Utility.StringCut(QuestText.str_HunterNPC_QuestDetail_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1), 24);

            int questValue = UI_QuestManager.M_ENEMY_QUEST_KILL_CNT;
            int requestValue = QuestText.iHunterQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
            lbl_QuestValue.text = questValue + " / " + requestValue;

            if (questValue >= requestValue)
            {
                lbl_QuestState.text = "`FAD100`" + Cs_Localization_UITEXT.GetGameText(5,"","","");
            }
            else
            {
                lbl_QuestState.text = "`10DB58`" + Cs_Localization_QUEST.GetGameText(57,"","","");
            }
        }

        if (Index == 5)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Main_State[5];

            lbl_QuestName.text = QuestText.str_FishNPC_QuestName_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1);
            lbl_QuestDetail.text = Utility.StringCut(QuestText.str_FishNPC_QuestDetail_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1), 24);

            int questValue = WebLink_Inventroy.Instance.m_iItemFish[Mathf.Abs(iCurrentQuestState)];
            int requestValue = QuestText.iFishCollectQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
            lbl_QuestValue.text = questValue + " / " + requestValue;

            if (questValue >= requestValue)
            {
                lbl_QuestState.text = "`FAD100`" + Cs_Localization_UITEXT.GetGameText(5,"","","");
            }
            else
            {
                lbl_QuestState.text = "`10DB58`" + Cs_Localization_QUEST.GetGameText(57,"","","");
            }
        }
        if (Index == 6)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Main_State[6];

            lbl_QuestName.text = QuestText.str_RockNPC_QuestName_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1);
            lbl_QuestDetail.text = Utility.StringCut(QuestText.str_RockNPC_QuestDetail_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1), 24);

            int questValue = WebLink_Inventroy.Instance.m_iItemGathering[Mathf.Abs(iCurrentQuestState)];
            int requestValue = QuestText.iRockCollectQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
            lbl_QuestValue.text = questValue + " / " + requestValue;

            if (questValue >= requestValue)
            {
                lbl_QuestState.text = "`FAD100`" + Cs_Localization_UITEXT.GetGameText(5,"","","");
            }
            else
            {
                lbl_QuestState.text = "`10DB58`" + Cs_Localization_QUEST.GetGameText(57,"","","");
            }
        }
        if(Index == 7)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Main_State[7];

            lbl_QuestName.text = QuestText.str_TreeNPC_QuestName_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1);
            lbl_QuestDetail.text = Utility.StringCut(QuestText.str_TreeNPC_QuestDetail_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1), 24);

            int questValue = WebLink_Inventroy.Instance.m_iItemGathering[Mathf.Abs(iCurrentQuestState) + 50];
            int requestValue = QuestText.iTreeCollectQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
            lbl_QuestValue.text = questValue + " / " + requestValue;

            if (questValue >= requestValue)
            {
                lbl_QuestState.text = "`FAD100`" + Cs_Localization_UITEXT.GetGameText(5,"","","");
            }
            else
            {
                lbl_QuestState.text = "`10DB58`" + Cs_Localization_QUEST.GetGameText(57, "", "", "");
            }
        }
        if (Index == 12)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Main_State[12];

            lbl_QuestName.text = QuestText.str_SoldierNPC_QuestName_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1);
            lbl_QuestDetail.text = Utility.StringCut(QuestText.str_SoldierNPC_QuestDetail_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1), 24);

            int questValue = UI_QuestManager.ENEMY_QUEST_KILL_CNT;
            int requestValue = QuestText.iSoldierQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
            lbl_QuestValue.text = questValue + " / " + requestValue;

            if (questValue >= requestValue)
            {
                lbl_QuestState.text = "`FAD100`" + Cs_Localization_UITEXT.GetGameText(5,"","","");
            }
            else
            {
                lbl_QuestState.text = "`10DB58`" + Cs_Localization_QUEST.GetGameText(57,"","","");
            }
        }
        if (Index == 11)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Hidden_State[11];

            lbl_QuestName.text = Cs_Localization_QUEST.GetGameText(27,"","","");
            lbl_QuestDetail.text = Cs_Localization_QUEST.GetGameText(28,"","","");

            int questValue = WebLink_Inventroy.Instance.m_iItemGathering[3];
            int requestValue = 19;
            lbl_QuestValue.text = questValue + " / " + requestValue;

            if (questValue >= requestValue)
            {
                lbl_QuestState.text = "`FAD100`" + Cs_Localization_UITEXT.GetGameText(5,"","","");
            }
            else
            {
                lbl_QuestState.text = "`10DB58`" + Cs_Localization_QUEST.GetGameText(57,"","","");
            }
        }
        if (Index == 33)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Hidden_State[33];

            lbl_QuestName.text = Cs_Localization_QUEST.GetGameText(29,"","","");
            lbl_QuestDetail.text = Cs_Localization_QUEST.GetGameText(30,"","","");

            int questValue = WebLink_Inventroy.Instance.m_iItemEtc[5];
            int requestValue = 12;
            lbl_QuestValue.text = questValue + " / " + requestValue;

            if (questValue >= requestValue)
            {
                lbl_QuestState.text = "`FAD100`" + Cs_Localization_UITEXT.GetGameText(5,"","","");
            }
            else
            {
                lbl_QuestState.text = "`10DB58`" + Cs_Localization_QUEST.GetGameText(57,"","","");
            }
        }
        if (Index == 34)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Hidden_State[34];

            lbl_QuestName.text = Cs_Localization_QUEST.GetGameText(31,"","","");
            lbl_QuestDetail.text = Cs_Localization_QUEST.GetGameText(32,"","","");

            int questValue = WebLink_Inventroy.Instance.m_iItemGathering[54];
            int requestValue = 15;
            lbl_QuestValue.text = questValue + " / " + requestValue;

            if (questValue >= requestValue)
            {
                lbl_QuestState.text = "`FAD100`" + Cs_Localization_UITEXT.GetGameText(5,"","","");
            }
            else
            {
                lbl_QuestState.text = "`10DB58`" + Cs_Localization_QUEST.GetGameText(57,"","","");
            }
        }
        if(Index == 35)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Hidden_State[35];

            lbl_QuestName.text = Cs_Localization_QUEST.GetGameText(33,"","","");
            lbl_QuestDetail.text = Cs_Localization_QUEST.GetGameText(34,"","","");

            int questValue = WebLink_Inventroy.Instance.m_iItemFish[24];
            int requestValue = 7;
            lbl_QuestValue.text = questValue + " / " + requestValue;

            if (questValue >= requestValue)
            {
                lbl_QuestState.text = "`FAD100`" + Cs_Localization_UITEXT.GetGameText(5,"","","");
            }
            else
            {
                lbl_QuestState.text = "`10DB58`" + Cs_Localization_QUEST.GetGameText(57,"","","");
            }
        }
        if (Index == 36)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Hidden_State[36];

            lbl_QuestName.text = Cs_Localization_QUEST.GetGameText(35,"","","");
            lbl_QuestDetail.text = Cs_Localization_QUEST.GetGameText(36,"","","");

            int questValue = WebLink_Inventroy.Instance.m_iItemEtc[3];
            int requestValue = 8;
            lbl_QuestValue.text = questValue + " / " + requestValue;

            if (questValue >= requestValue)
            {
                lbl_QuestState.text = "`FAD100`" + Cs_Localization_UITEXT.GetGameText(5,"","","");
            }
            else
            {
                lbl_QuestState.text = "`10DB58`" + Cs_Localization_QUEST.GetGameText(57,"","","");
            }
        }

        SetClick(selectIndex);
    }
    void OnClick()
    {
        selectIndex = Index;
        SetClick(Index);
    }

    void SetClick(int index)
    {
        _UIQuestManager.lbl_QuestName.trueTypeFont = UserInfo.m_CurrentFont;
        _UIQuestManager.lbl_QuestDetail.trueTypeFont = UserInfo.m_CurrentFont;
        _UIQuestManager.lbl_QuestValueName.trueTypeFont = UserInfo.m_CurrentFont;
        _UIQuestManager.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;

        _UIQuestManager.lbl_RecipeName.trueTypeFont = UserInfo.m_CurrentFont;

        _UIQuestManager._questListTutoBTN.gameObject.SetActive(false);

        _UIQuestManager.ListSelect(index);
        _UIQuestManager.g_RecipeReward.SetActive(false);
        Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("clock01__");

        if (index == 1)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Main_State[1];

            _UIQuestManager.lbl_QuestName.text = QuestText.str_KingNPC_QuestName_QUESTLIST[Mathf.Abs(iCurrentQuestState)- 2];
            _UIQuestManager.lbl_QuestDetail.text = QuestText.str_KingNPC_QuestDetail_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 2];

            int iNowcnt = Mathf.Abs(iCurrentQuestState) - 1;
            int questValue = 0;
            int requestValue = 12;
            _UIQuestManager.lbl_QuestValue.text = questValue + " / " + requestValue;

            _UIQuestManager.lbl_QuestValueName.text = "업그레이드 건물";

            _UIQuestManager.g_Reward.SetActive(true);
            _UIQuestManager.lbl_RewardExp.text = Utility.SetComma(QuestText.KingNPC_Reward_EXP[Mathf.Abs(iCurrentQuestState) - 2]);
            _UIQuestManager.g_Jewel.SetActive(true);
            _UIQuestManager.g_Gold.SetActive(false);
            _UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(QuestText.KingNPC_Reward_JEWEL[Mathf.Abs(iCurrentQuestState) - 2]);

            _UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(QuestText.KingNPC_Reward_MEDAL[Mathf.Abs(iCurrentQuestState) - 2]);
        }
        if (index == 2)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Main_State[2];

            _UIQuestManager.lbl_QuestName.text = QuestText.str_HunterNPC_QuestName_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1);
            _UIQuestManager.lbl_QuestDetail.text = QuestText.str_HunterNPC_QuestDetail_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1);

            int questValue = UI_QuestManager.M_ENEMY_QUEST_KILL_CNT;
            int requestValue = QuestText.iHunterQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
            _UIQuestManager.lbl_QuestValue.text = questValue + " / " + requestValue;
            if (Mathf.Abs(iCurrentQuestState) != 18 && Mathf.Abs(iCurrentQuestState) != 25 && Mathf.Abs(iCurrentQuestState) != 32)
            {
                _UIQuestManager.lbl_QuestValueName.text = Cs_Localization_QUEST.GetGameText(95, QuestText.str_MonsterHunterName(Mathf.Abs(iCurrentQuestState) - 1),"","");
            }
            else
            {
                _UIQuestManager.lbl_QuestValueName.text = QuestText.str_MonsterHunterName(Mathf.Abs(iCurrentQuestState) - 1);
            }

            _UIQuestManager.g_Reward.SetActive(true);
            _UIQuestManager.lbl_RewardExp.text = Utility.SetComma(QuestText.HunterNPC_Reward_EXP[Mathf.Abs(iCurrentQuestState) - 1]);
            _UIQuestManager.g_Jewel.SetActive(true);
            _UIQuestManager.g_Gold.SetActive(false);
            _UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(QuestText.HunterNPC_Reward_JEWEL[Mathf.Abs(iCurrentQuestState) - 1]);

            _UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(QuestText.HunterNPC_Reward_MEDAL[Mathf.Abs(iCurrentQuestState) - 1]);

            _UIQuestManager.sprite_Item.spriteName = "thumb_key_01";
            _UIQuestManager.sprite_Item.width = 40;
            _UIQuestManager.sprite_Item.height = 40;
            _UIQuestManager.lbl_ItemName.text = Cs_Localization_ITEM.GetGameText(349,"","","") + "x1";
        }
        if (index == 5)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Main_State[5];

            _UIQuestManager.lbl_QuestName.text = QuestText.str_FishNPC_QuestName_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1);
            _UIQuestManager.lbl_QuestDetail.text = QuestText.str_FishNPC_QuestDetail_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1);

            int questValue = WebLink_Inventroy.Instance.m_iItemFish[Mathf.Abs(iCurrentQuestState)];
            int requestValue = QuestText.iFishCollectQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
            _UIQuestManager.lbl_QuestValue.text = questValue + " / " + requestValue;
            _UIQuestManager.lbl_QuestValueName.text = QuestText.str_FishQuestName(Mathf.Abs(iCurrentQuestState) - 1);
            _UIQuestManager._questListTutoBTN.gameObject.SetActive(true);
            _UIQuestManager._questListTutoBTN.Index = 5;


            _UIQuestManager.g_Reward.SetActive(true);
            _UIQuestManager.lbl_RewardExp.text = Utility.SetComma(QuestText.FishNPC_Reward_EXP[Mathf.Abs(iCurrentQuestState) - 1]);
            _UIQuestManager.g_Jewel.SetActive(false);
            _UIQuestManager.g_Gold.SetActive(true);
            _UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(QuestText.FishNPC_Reward_GOLD[Mathf.Abs(iCurrentQuestState) - 1]);
            _UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(QuestText.FishNPC_Reward_MEDAL[Mathf.Abs(iCurrentQuestState) - 1]);

            int GetRecipe = QuestText.FishNPC_Reward_RECIPE[Mathf.Abs(iCurrentQuestState) - 1];
            if (GetRecipe >= 1)
            {
                _UIQuestManager.g_RecipeReward.SetActive(true);
                _UIQuestManager.lbl_RecipeName.text = Cs_Localization_UITEXT.GetGameText(75, UI_Inventory.GetInvenWeaponName(GetRecipe),"","");

                if (GetRecipe == 211 || GetRecipe == 212)
                {
                    _UIQuestManager.sprite_Recipe.spriteName = UIRewardItemManager.GetRecipeBgName(2);
                }
                if (GetRecipe == 221)
                {
                    _UIQuestManager.sprite_Recipe.spriteName = UIRewardItemManager.GetRecipeBgName(3);
                }
                _UIQuestManager.sprite_RecipeIcon.spriteName = "recipe_rods";
            }

        }
        if (index == 6)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Main_State[6];

            _UIQuestManager.lbl_QuestName.text = QuestText.str_RockNPC_QuestName_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1);
            _UIQuestManager.lbl_QuestDetail.text = QuestText.str_RockNPC_QuestDetail_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1);

            int questValue = WebLink_Inventroy.Instance.m_iItemGathering[Mathf.Abs(iCurrentQuestState)];
            int requestValue = QuestText.iRockCollectQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
            _UIQuestManager.lbl_QuestValue.text = questValue + " / " + requestValue;
            _UIQuestManager.lbl_QuestValueName.text = UI_Inventory.GetInvenCollectName(Mathf.Abs(iCurrentQuestState));

            _UIQuestManager.g_Reward.SetActive(true);
            _UIQuestManager.lbl_RewardExp.text = Utility.SetComma(QuestText.RockNPC_Reward_EXP[Mathf.Abs(iCurrentQuestState) - 1]);
            _UIQuestManager.g_Jewel.SetActive(false);
            _UIQuestManager.g_Gold.SetActive(true);
            _UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(QuestText.RockNPC_Reward_GOLD[Mathf.Abs(iCurrentQuestState) - 1]);
            _UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(QuestText.RockNPC_Reward_MEDAL[Mathf.Abs(iCurrentQuestState) - 1]);
            _UIQuestManager._questListTutoBTN.gameObject.SetActive(true);
            _UIQuestManager._questListTutoBTN.Index = 6;

            int GetRecipe = QuestText.RockNPC_Reward_RECIPE[Mathf.Abs(iCurrentQuestState) - 1];
            if (GetRecipe >= 1)
            {
                _UIQuestManager.g_RecipeReward.SetActive(true);
                _UIQuestManager.lbl_RecipeName.text = Cs_Localization_UITEXT.GetGameText(75, UI_Inventory.GetInvenWeaponName(GetRecipe),"","");

                if (GetRecipe == 161 || GetRecipe == 162)
                {
                    _UIQuestManager.sprite_Recipe.spriteName = UIRewardItemManager.GetRecipeBgName(2);
                }
                if (GetRecipe == 171)
                {
                    _UIQuestManager.sprite_Recipe.spriteName = UIRewardItemManager.GetRecipeBgName(3);
                }
                _UIQuestManager.sprite_RecipeIcon.spriteName = "recipe_pickax";
            }
        }
        if (index == 7)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Main_State[7];

            _UIQuestManager.lbl_QuestName.text = QuestText.str_TreeNPC_QuestName_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1);
            _UIQuestManager.lbl_QuestDetail.text = QuestText.str_TreeNPC_QuestDetail_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1);

            int questValue = WebLink_Inventroy.Instance.m_iItemGathering[Mathf.Abs(iCurrentQuestState) + 50];
            int requestValue = QuestText.iTreeCollectQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
            _UIQuestManager.lbl_QuestValue.text = questValue + " / " + requestValue;
            _UIQuestManager.lbl_QuestValueName.text = UI_Inventory.GetInvenCollectName(Mathf.Abs(iCurrentQuestState) + 50);
            _UIQuestManager._questListTutoBTN.gameObject.SetActive(true);
            _UIQuestManager._questListTutoBTN.Index = 7;

            _UIQuestManager.g_Reward.SetActive(true);
            _UIQuestManager.lbl_RewardExp.text = Utility.SetComma(QuestText.TreeNPC_Reward_EXP[Mathf.Abs(iCurrentQuestState) - 1]);
            _UIQuestManager.g_Jewel.SetActive(false);
            _UIQuestManager.g_Gold.SetActive(true);
            _UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(QuestText.TreeNPC_Reward_GOLD[Mathf.Abs(iCurrentQuestState) - 1]);
            _UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(QuestText.TreeNPC_Reward_MEDAL[Mathf.Abs(iCurrentQuestState) - 1]);

            int GetRecipe = QuestText.TreeNPC_Reward_RECIPE[Mathf.Abs(iCurrentQuestState) - 1];
            if (GetRecipe >= 1)
            {
                _UIQuestManager.g_RecipeReward.SetActive(true);
                _UIQuestManager.lbl_RecipeName.text = Cs_Localization_UITEXT.GetGameText(75, UI_Inventory.GetInvenWeaponName(GetRecipe),"","");

                if (GetRecipe == 111 || GetRecipe == 112)
                {
                    _UIQuestManager.sprite_Recipe.spriteName = UIRewardItemManager.GetRecipeBgName(2);
                }
                if (GetRecipe == 121)
                {
                    _UIQuestManager.sprite_Recipe.spriteName = UIRewardItemManager.GetRecipeBgName(3);
                }

                _UIQuestManager.sprite_RecipeIcon.spriteName = "recipe_axe";
            }
        }
        if (index == 12)
        {
            iCurrentQuestState = WebLink_Quest.Instance.m_iQuest_Main_State[12];

            _UIQuestManager.lbl_QuestName.text = QuestText.str_SoldierNPC_QuestName_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1);
            _UIQuestManager.lbl_QuestDetail.text = QuestText.str_SoldierNPC_QuestDetail_QUESTLIST(Mathf.Abs(iCurrentQuestState) - 1);

            int questValue = UI_QuestManager.ENEMY_QUEST_KILL_CNT;
            int requestValue = QuestText.iSoldierQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
            _UIQuestManager.lbl_QuestValue.text = questValue + " / " + requestValue;
            _UIQuestManager.lbl_QuestValueName.text = QuestText.str_MonsterSoldierName(Mathf.Abs(iCurrentQuestState) - 1);

            _UIQuestManager.g_Reward.SetActive(true);
            _UIQuestManager.lbl_RewardExp.text = Utility.SetComma(QuestText.SoldierNPC_Reward_EXP[Mathf.Abs(iCurrentQuestState) - 1]);
            _UIQuestManager.g_Jewel.SetActive(false);
            _UIQuestManager.g_Gold.SetActive(true);
            _UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(QuestText.SoldierNPC_Reward_GOLD[Mathf.Abs(iCurrentQuestState) - 1]);
            _UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(QuestText.SoldierNPC_Reward_MEDAL[Mathf.Abs(iCurrentQuestState) - 1]);
        }
        if (index == 11)
        {
            _UIQuestManager.lbl_QuestName.text = Cs_Localization_QUEST.GetGameText(37,"","","");
            _UIQuestManager.lbl_QuestDetail.text = Cs_Localization_QUEST.GetGameText(38,"","","") + "\n" + cs_item_find(517,519);

            int questValue = WebLink_Inventroy.Instance.m_iItemGathering[3];
            int requestValue = 19;
            _UIQuestManager.lbl_QuestValue.text = questValue + " / " + requestValue;
            _UIQuestManager.lbl_QuestValueName.text = Cs_Localization_CONTENTS.GetGameText(9,"","","");

            _UIQuestManager.g_Reward.SetActive(true);
            _UIQuestManager.lbl_RewardExp.text = Utility.SetComma(150);
            _UIQuestManager.g_Jewel.SetActive(true);
            _UIQuestManager.g_Gold.SetActive(false);
            _UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(6);

            _UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(4);
        }
        if (index == 33)
        {
            _UIQuestManager.lbl_QuestName.text = Cs_Localization_QUEST.GetGameText(39,"","","");
            _UIQuestManager.lbl_QuestDetail.text = Cs_Localization_QUEST.GetGameText(40,"","","") + "\n" + 
                                                   Cs_Localization_QUEST.GetGameText(12,"","","") + " : " + Cs_Localization_ITEM.GetGameText(517, "","","") + "3"; 

            int questValue = WebLink_Inventroy.Instance.m_iItemEtc[5];
            int requestValue = 12;
            _UIQuestManager.lbl_QuestValue.text = questValue + " / " + requestValue;
            _UIQuestManager.lbl_QuestValueName.text = Cs_Localization_ITEM.GetGameText(290,"","","");

            _UIQuestManager.g_Reward.SetActive(true);
            _UIQuestManager.lbl_RewardExp.text = Utility.SetComma(200);
            _UIQuestManager.g_Jewel.SetActive(true);
            _UIQuestManager.g_Gold.SetActive(false);
            _UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(8);

            _UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(6);
        }
        if (index == 34)
        {
            _UIQuestManager.lbl_QuestName.text = Cs_Localization_QUEST.GetGameText(41,"","","");
            _UIQuestManager.lbl_QuestDetail.text = Cs_Localization_QUEST.GetGameText(42,"","","") + "\n" + cs_item_find(519, 522);

            int questValue = WebLink_Inventroy.Instance.m_iItemGathering[54];
            int requestValue = 15;
            _UIQuestManager.lbl_QuestValue.text = questValue + " / " + requestValue;
            _UIQuestManager.lbl_QuestValueName.text = Cs_Localization_CONTENTS.GetGameText(20,"","","");

            _UIQuestManager.g_Reward.SetActive(true);
            _UIQuestManager.lbl_RewardExp.text = Utility.SetComma(250);
            _UIQuestManager.g_Jewel.SetActive(true);
            _UIQuestManager.g_Gold.SetActive(false);
            _UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(8);

            _UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(14);
        }
        if (index == 35)
        {
            _UIQuestManager.lbl_QuestName.text = Cs_Localization_QUEST.GetGameText(43,"","","");
            _UIQuestManager.lbl_QuestDetail.text = Cs_Localization_QUEST.GetGameText(44,"","","") + "\n" + Cs_Localization_QUEST.GetGameText(12,"","","") + " : " + "\n" + Cs_Localization_UITEXT.GetGameText(335, Cs_Localization_ITEM.GetGameText(517, "", "", ""), "2", "");

            int questValue = WebLink_Inventroy.Instance.m_iItemFish[24];
            int requestValue = 7;
            _UIQuestManager.lbl_QuestValue.text = questValue + " / " + requestValue;
            _UIQuestManager.lbl_QuestValueName.text = Cs_Localization_CONTENTS.GetGameText(41,"","","");

            _UIQuestManager.g_Reward.SetActive(true);
            _UIQuestManager.lbl_RewardExp.text = Utility.SetComma(550);
            _UIQuestManager.g_Jewel.SetActive(true);
            _UIQuestManager.g_Gold.SetActive(false);
            _UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(15);

            _UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(8);
        }
        if (index == 36)
        {
            _UIQuestManager.lbl_QuestName.text = Cs_Localization_QUEST.GetGameText(45,"","","");
            _UIQuestManager.lbl_QuestDetail.text = Cs_Localization_QUEST.GetGameText(46,"","","") + "\n" + Cs_Localization_QUEST.GetGameText(12,"","","") + " : " + Cs_Localization_ITEM.GetGameText(517,"","","");

            int questValue = WebLink_Inventroy.Instance.m_iItemEtc[3];
            int requestValue = 8;
            _UIQuestManager.lbl_QuestValue.text = questValue + " / " + requestValue;
            _UIQuestManager.lbl_QuestValueName.text = Cs_Localization_ITEM.GetGameText(288,"","","");

            _UIQuestManager.g_Reward.SetActive(true);
            _UIQuestManager.lbl_RewardExp.text = Utility.SetComma(150);
            _UIQuestManager.g_Jewel.SetActive(true);
            _UIQuestManager.g_Gold.SetActive(false);
            _UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(6);

            _UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(5);
        }
    }

}
