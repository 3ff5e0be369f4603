// J36-J51 NPC talk, quests, missions, mail, presents and ranking: typed commands to the player, as a new user would.
// Every session starts in the village (or the saved map) and closes the banners that open at login.
using System.Linq;
using Xunit;

public class QuestTests
{
	static readonly string[] Login = { "send IntroManager GuestLogin", "click GameStart", "wait 10" };
	static readonly string[] CloseBanners = { "send UIBannerMNG NextUIBanner", "send UIBannerMNG NextUIBanner", "send UIBannerMNG NextUIBanner" };
	// the talk window of the normal quests: its confirm button closes it (scene wiring the placeholders lack)
	const string Confirm = "click NpcManager/_nomalQuestTalk/_nomalQuestComfirm";
	static readonly string[] WireTalk = { "click NpcManager", Confirm + " g_Window=NpcManager/_nomalQuestTalk" };

	static string Play(string map, params string[] commands) { return PlayIn(GameRun.NewDataDir(), map, commands); }

	static string PlayIn(string data, string map, params string[] commands)
	{
		string[] start = map == null ? Login : new[] { Login[0], "set Global.SAVE_MAP_INDEX " + map, Login[1], Login[2] };
		return GameRun.Play(data, start.Concat(CloseBanners).Concat(commands).ToArray());
	}

	static string[] Talk(int npc, int lastStep) { return new[] { "send NpcManager SetNpc " + npc, "click NPCQuestBTN NpcIndex=" + npc, "click QuestTalkManager", "set QuestTalkManager.m_iQuestTalkStep " + lastStep, "send QuestTalkManager SetQuestTalk" }; }

	[Fact]
	public void J36_DoubleTapOnAnNpcOpensItsTalkButNotFromTooFarAway()
	{
		string[] doubleTap = { "set Time.timeScale 0", "touch 1140 360", "touch 1140 360", "set Time.timeScale 1" };
		// the NPC stands 30 m from the spawn point (0,0,0); the player walks to 3 m beside it
		string output = Play(null, new[] { "click NpcInfo Index=1", "set NpcInfo.gameObject.tag NPC", "get NpcInfo.gameObject.BoxCollider",
			"set NpcInfo.transform.position (5,0,30)" }.Concat(doubleTap).Concat(new[] { "get NpcManager.m_bTalkState", "look",
			"set MyCharacter.m_myCharacter.transform.position (8,0,30)" }).Concat(doubleTap).Concat(new[] { "get NpcManager.m_bTalkState", "get NpcManager.m_iCurrentSelectIndex" }).ToArray());
		Assert.Equal("False", output.Split("NpcManager.m_bTalkState = ")[1].Split('\n')[0]);
		Assert.Contains("GlobalToast/lbl_Toast: [MESSEGE 99]", output);
		Assert.Equal("True", GameRun.Value(output, "NpcManager.m_bTalkState"));
		Assert.Equal("1", GameRun.Value(output, "NpcManager.m_iCurrentSelectIndex"));
	}

	[Theory]
	[InlineData(18, "[MESSEGE 203] 10")]
	[InlineData(38, "[MESSEGE 203] 25")]
	[InlineData(3, "[MESSEGE 244]")]
	[InlineData(32, "[MESSEGE 244]")]
	public void J36_LowLevelAndClosedNpcsAreRefused(int npc, string toast)
	{
		string output = Play(null, "send NpcManager SetNpc " + npc, "get NpcManager.m_bTalkState", "look");
		Assert.Equal("False", GameRun.Value(output, "NpcManager.m_bTalkState"));
		Assert.Contains("GlobalToast/lbl_Toast: " + toast + "\n", output);
	}

	// a guest whose server record holds an HP core and a reflecting core, so that the monsters that hit him die (kills by play)
	static string Fighter() { Account account; return Fighter(out account); }

	static string Fighter(out Account account)
	{
		string data = GameRun.NewDataDir();
		account = GameRun.NewGuest(data);
		account.m_iCore[6] = 50;
		account.m_iCore[8] = 700;
		return data;
	}

	static readonly string[] Again = new[] { "click GameStart", "wait 10" }.Concat(CloseBanners).ToArray();
	// the eight monsters of Dungeon01 come at the player and die on his reflection; then back to the village
	static readonly string[] Dungeon01 = { "click GateCollider Index=201", "wait 8", "click GateCollider Index=1", "wait 5" };

	static string[] Values(string output, string expr) { return output.Split('\n').Where(l => l.StartsWith(expr + " = ")).Select(l => l.Substring(expr.Length + 3)).ToArray(); }

	[Fact]
	public void J37_J38_MainQuestChainFromPalunToTheSoldierByKillsAndTheTreeGoesOnAfterARestart()
	{
		string data = Fighter();
		string output = GameRun.Play(data, Again.Concat(Talk(1, 7)).Concat(Talk(12, 7)).Concat(new[] { "click UI_QuestList Index=12", "look",
			"get WebLink_Quest.Instance.m_iQuest_Main_State[12]" }).Concat(Dungeon01).Concat(Dungeon01).Concat(new[] { "get UI_QuestManager.ENEMY_QUEST_KILL_CNT",
			"get Global.m_iCurrentGold", "get myPlayer.m_iPlayerExp" }).Concat(Talk(12, 1)).Concat(new[] { "get WebLink_Quest.Instance.m_iQuest_Main_State[1]",
			"get WebLink_Quest.Instance.m_iQuest_Main_State[7]", "get Global.m_iCurrentGold", "get Global.m_iCurrentMedal", "click UI_QuestRewardExitBTN",
			"get myPlayer.m_iPlayerExp", "get UI_QuestManager.ENEMY_QUEST_KILL_CNT", "look", "click NPCQuestBTN NpcIndex=12", "look" })
			.Concat(Talk(7, 3)).Concat(new[] { "get WebLink_Quest.Instance.m_iQuest_Main_State[7]" }).ToArray());
		Assert.Equal("-1", Values(output, "WebLink_Quest.Instance.m_iQuest_Main_State[12]")[0]);
		Assert.Contains("UI_QuestList/_UIQuestManager/lbl_QuestValue: 0 / 10", output);
		Assert.True(int.Parse(Values(output, "UI_QuestManager.ENEMY_QUEST_KILL_CNT")[0]) >= 10);
		Assert.Equal("1", GameRun.Value(output, "WebLink_Quest.Instance.m_iQuest_Main_State[1]"));
		string[] gold = Values(output, "Global.m_iCurrentGold"), exp = Values(output, "myPlayer.m_iPlayerExp");
		Assert.Equal(int.Parse(gold[0]) + 500, int.Parse(gold[1]));
		Assert.Equal("2", GameRun.Value(output, "Global.m_iCurrentMedal"));
		Assert.Equal(int.Parse(exp[0]) + 100, int.Parse(exp[1]));
		Assert.Equal("0", GameRun.Value(output, "UI_QuestManager.ENEMY_QUEST_KILL_CNT"));
		Assert.Contains("EventNotice/lbl_EventNotice: [NPC 148]", output);
		Assert.Contains("GlobalToast/lbl_Toast: [MESSEGE 242]", output);		// the soldier has no quest left
		Assert.Equal("-1", GameRun.Value(output, "WebLink_Quest.Instance.m_iQuest_Main_State[7]"));	// the tree NPC's quest taken

		// the next start: the reward is still there and the chain goes on where it stopped
		string again = GameRun.Play(data, Again.Concat(new[] { "get Global.m_iCurrentGold", "get Global.m_iCurrentMedal", "get myPlayer.m_iPlayerExp",
			"get WebLink_Quest.Instance.m_iQuest_Main_State[1]", "get WebLink_Quest.Instance.m_iQuest_Main_State[12]",
			"get WebLink_Quest.Instance.m_iQuest_Main_State[7]" }).ToArray());
		Assert.Equal(gold[1], GameRun.Value(again, "Global.m_iCurrentGold"));
		Assert.Equal("2", GameRun.Value(again, "Global.m_iCurrentMedal"));
		Assert.True(int.Parse(GameRun.Value(again, "myPlayer.m_iPlayerExp")) >= 100);
		Assert.Equal("1", GameRun.Value(again, "WebLink_Quest.Instance.m_iQuest_Main_State[1]"));
		Assert.Equal("0", GameRun.Value(again, "WebLink_Quest.Instance.m_iQuest_Main_State[12]"));
		Assert.Equal("-1", GameRun.Value(again, "WebLink_Quest.Instance.m_iQuest_Main_State[7]"));
	}

	[Fact]
	public void J39_NormalQuestCountsField61KillsRefusesUnmetConditionAndFullBagPaysAndStaysDone()
	{
		string data = Fighter();
		string[] field61Again = { "click GateCollider Index=1", "wait 5", "click GateCollider Index=161", "wait 10" };
		string output = GameRun.Play(data, Again.Concat(Dungeon01).Concat(new[] { "get NomalQuestTalk.NOMALQUEST_KILLCNT_41", "click GateCollider Index=161", "wait 0.1" })
			.Concat(WireTalk).Concat(new[] { "send NpcManager SetNpc 41", Confirm, "look", "wait 10" })
			.Concat(field61Again).Concat(field61Again).Concat(field61Again).Concat(field61Again).Concat(WireTalk).Concat(new[] { "get NomalQuestTalk.NOMALQUEST_KILLCNT_41",
			"set UI_Inventory.m_iInvenHaveGetCount 100", "send NpcManager SetNpc 41", Confirm, "look", "get Global.m_iCurrentGold",
			"set UI_Inventory.m_iInvenHaveGetCount 0", Confirm, "get WebLink_Quest.Instance.m_iQuest_Nomal_State[41]", "get Global.m_iCurrentGold",
			"get Global.m_iCurrentMedal", "get NomalQuestTalk.NOMALQUEST_KILLCNT_41", "get FieldManager61.g_Npc41QuestNotice.activeSelf", "look" }).ToArray());
		Assert.Contains("GlobalToast/lbl_Toast: [NPC 229]", output);
		Assert.Equal("0", Values(output, "NomalQuestTalk.NOMALQUEST_KILLCNT_41")[0]);		// Dungeon01's kills are not counted
		Assert.True(int.Parse(Values(output, "NomalQuestTalk.NOMALQUEST_KILLCNT_41")[1]) >= 40);
		Assert.Contains("GlobalToast/lbl_Toast: [UITEXT 386]", output);
		Assert.Equal("1", GameRun.Value(output, "WebLink_Quest.Instance.m_iQuest_Nomal_State[41]"));
		string[] gold = Values(output, "Global.m_iCurrentGold");
		Assert.Equal(int.Parse(gold[0]) + 3600, int.Parse(gold[1]));
		Assert.Equal("12", GameRun.Value(output, "Global.m_iCurrentMedal"));
		Assert.Equal("0", GameRun.Value(output, "NomalQuestTalk.NOMALQUEST_KILLCNT_41"));
		Assert.Equal("False", GameRun.Value(output, "FieldManager61.g_Npc41QuestNotice.activeSelf"));
		Assert.Contains("GlobalToast/lbl_Toast: [MESSEGE 288]", output);

		// the next start knows the quest is done (its NPC says nothing) and keeps its reward
		string again = GameRun.Play(data, Again.Concat(new[] { "send NpcManager SetNpc 41", "get NpcManager._nomalQuestTalk.Index",
			"get WebLink_Quest.Instance.m_iQuest_Nomal_State[41]", "get Global.m_iCurrentGold", "get Global.m_iCurrentMedal", "get WebLink_Inventroy.Instance.m_iItemEtc[142]" }).ToArray());
		Assert.Equal("0", GameRun.Value(again, "NpcManager._nomalQuestTalk.Index"));
		Assert.Equal("1", GameRun.Value(again, "WebLink_Quest.Instance.m_iQuest_Nomal_State[41]"));
		Assert.Equal(gold[1], GameRun.Value(again, "Global.m_iCurrentGold"));
		Assert.Equal("12", GameRun.Value(again, "Global.m_iCurrentMedal"));
		Assert.Equal("1", GameRun.Value(again, "WebLink_Inventroy.Instance.m_iItemEtc[142]"));
	}

	[Fact]
	public void J39_TheField63BoatCarriesThePlayerAcross()
	{
		string output = Play("163", WireTalk.Concat(new[] { "send NpcManager SetNpc 45", Confirm, "get NomalQuestConfirm.m_bBoatState", "wait 9",
			"get MyCharacter.m_myCharacter.transform.localPosition", "get NomalQuestConfirm.m_bBoatState", "look" }).ToArray());
		Assert.Contains("NomalQuestConfirm.m_bBoatState = True", output);
		Assert.Equal("False", GameRun.Value(output, "NomalQuestConfirm.m_bBoatState"));
		Assert.Equal("(191.2, 1.0, 19.0)", GameRun.Value(output, "MyCharacter.m_myCharacter.transform.localPosition"));
		Assert.Contains("GlobalToast/lbl_Toast: [MESSEGE 256]", output);
	}

	[Fact]
	public void J39_TheHiddenQuestIsOfferedNowAndThenAndAccepted()
	{
		// the offer comes at 6% a talk (Utility.bProbability(6)): 120 talks miss it once in ~1700 runs
		string[] talks = Enumerable.Range(0, 120).SelectMany(i => new[] { "send NpcManager SetNpc 11", Confirm }).ToArray();
		string output = Play(null, WireTalk.Concat(talks).Concat(new[] { "get WebLink_Quest.Instance.m_iQuest_Hidden_State[11]" }).ToArray());
		Assert.Equal("-1", GameRun.Value(output, "WebLink_Quest.Instance.m_iQuest_Hidden_State[11]"));
	}

	[Fact]
	public void J40_HealingCostsGoldAndIsRefusedAtFullHpOrWithTooLittleGold()
	{
		string output = Play(null, WireTalk.Concat(new[] { "send NpcManager SetNpc 31", Confirm, "look", "send myPlayer SetHp -100",
			"set myPlayer.m_iPlayerLevel 60", Confirm, "look", "set myPlayer.m_iPlayerLevel 10", Confirm,
			"get Global.m_iCurrentGold", "get MyCharacter.m_myCharacter._myPlayer.sprite_HP.fillAmount", "look" }).ToArray());
		Assert.Contains("GlobalToast/lbl_Toast: [MESSEGE 86]", output);
		Assert.Contains("GlobalToast/lbl_Toast: [MESSEGE 88]", output);
		Assert.Equal("833", GameRun.Value(output, "Global.m_iCurrentGold"));		// 1000 - GetHealingPrice(10)
		Assert.Equal("1", GameRun.Value(output, "MyCharacter.m_myCharacter._myPlayer.sprite_HP.fillAmount"));
		Assert.Contains("GlobalToast/lbl_Toast: [NPC 49]", output);
	}

	[Fact]
	public void J41_AnAdGivesJewelsThenTheCooldownRefuses()
	{
		string output = Play(null, WireTalk.Concat(new[] { "send NpcManager SetNpc 17", Confirm, "get Global.m_iCurrentJewel",
			"send NpcManager SetNpc 17", Confirm, "look", "wait 600", "get NpcManager.m_fTempFreeJewelTime" }).ToArray());
		Assert.Equal("55", GameRun.Value(output, "Global.m_iCurrentJewel"));
		Assert.Contains("GlobalToast/lbl_Toast: [MESSEGE 254]", output);
		Assert.Equal("0", GameRun.Value(output, "NpcManager.m_fTempFreeJewelTime"));
	}

	[Fact]
	public void J42_AnInviteCodeGivesTheInviterAPointHeTurnsIntoJewels()
	{
		string inviter = GameRun.NewDataDir();
		string first = GameRun.Play(inviter, Login.Concat(new[] { "get SystemInfo.deviceUniqueIdentifier" }).ToArray());
		string code = GameRun.Value(first, "SystemInfo.deviceUniqueIdentifier");
		string friend = Play(null, "send InviteSetBTN OnEnable", "set InviteSetBTN.input_nick.value " + code, "click InviteSetBTN", "look");
		Assert.Contains("GlobalToast/lbl_Toast: [UITEXT 358]", friend);
		string back = GameRun.Play(inviter, "click GameStart", "wait 10", "send InviteManager OnEnable", "get InviteManager.lbl_point.text",
			"click ShareRewardBTN Index=2", "get Global.m_iCurrentJewel", "look");
		Assert.Equal("1", GameRun.Value(back, "InviteManager.lbl_point.text"));
		Assert.Equal("51", GameRun.Value(back, "Global.m_iCurrentJewel"));
		Assert.Contains("GlobalToast/lbl_Toast: [MESSEGE 302] 1", back);
	}

	[Fact]
	public void J43_TheWantedBoardTakesAHuntCountsOnlyThenPaysAndTheSoldiersSecondHuntFollows()
	{
		// what the chain leaves on the server: the soldier's first hunt paid, then tree -> fish -> rock, whose reward opens the hunter quest
		Account account;
		string data = Fighter(out account);
		account.m_setQuestMainRewarded.Add("12:1");
		account.m_dicQuest["main:2"] = 1;
		string[] soldier = Talk(12, 2);
		string output = GameRun.Play(data, Again.Concat(Dungeon01)
			.Concat(new[] { "get UI_QuestManager.M_ENEMY_QUEST_KILL_CNT", "send NpcManager SetNpc 2", "click UI_WantedManager",
			"get UI_WantedManager.g_RewardBTN.activeSelf", "click UI_WantedConfirm", "get WebLink_Quest.Instance.m_iQuest_Main_State[2]" })
			.Concat(Dungeon01).Concat(Dungeon01).Concat(new[] { "send NpcManager SetNpc 2", "click UI_WantedManager", "get UI_WantedManager.g_RewardBTN.activeSelf",
			"click UI_WantedRewardBTN", "get WebLink_Quest.Instance.m_iQuest_Main_State[2]", "get WebLink_Quest.Instance.m_iQuest_Main_State[12]",
			"get UI_QuestManager.M_ENEMY_QUEST_KILL_CNT", "click UI_QuestRewardExitBTN", "get Global.m_iCurrentJewel", "look" })
			.Concat(soldier).Concat(new[] { "get WebLink_Quest.Instance.m_iQuest_Main_State[12]" }).Concat(Dungeon01).Concat(Dungeon01).Concat(Dungeon01)
			.Concat(new[] { "get UI_QuestManager.ENEMY_QUEST_KILL_CNT", "get Global.m_iCurrentGold" }).Concat(soldier.Take(3)).Concat(new[] { "set QuestTalkManager.m_iQuestTalkStep 1",
			"send QuestTalkManager SetQuestTalk", "get Global.m_iCurrentGold", "get Global.m_iCurrentMedal", "get WebLink_Quest.Instance.m_iQuest_Main_State[12]" }).ToArray());
		Assert.Equal("0", Values(output, "UI_QuestManager.M_ENEMY_QUEST_KILL_CNT")[0]);		// no hunt taken: no count
		Assert.Contains("UI_WantedManager.g_RewardBTN.activeSelf = False", output);		// accept first
		Assert.Contains("WebLink_Quest.Instance.m_iQuest_Main_State[2] = -1", output);
		Assert.Equal("True", GameRun.Value(output, "UI_WantedManager.g_RewardBTN.activeSelf"));
		Assert.Equal("2", GameRun.Value(output, "WebLink_Quest.Instance.m_iQuest_Main_State[2]"));
		Assert.Equal("0", GameRun.Value(output, "UI_QuestManager.M_ENEMY_QUEST_KILL_CNT"));
		Assert.Equal("55", GameRun.Value(output, "Global.m_iCurrentJewel"));
		Assert.Contains("EventNotice/lbl_EventNotice: [NPC 132]", output);
		Assert.Equal(new[] { "2", "-2", "3" }, Values(output, "WebLink_Quest.Instance.m_iQuest_Main_State[12]"));	// the soldier's second hunt: opened, taken, paid
		Assert.True(int.Parse(GameRun.Value(output, "UI_QuestManager.ENEMY_QUEST_KILL_CNT")) >= 20);
		string[] gold = Values(output, "Global.m_iCurrentGold");
		Assert.Equal(int.Parse(gold[0]) + 1000, int.Parse(gold[1]));
		Assert.Equal("6", GameRun.Value(output, "Global.m_iCurrentMedal"));

		string again = GameRun.Play(data, Again.Concat(new[] { "get Global.m_iCurrentJewel", "get Global.m_iCurrentMedal",
			"get WebLink_Quest.Instance.m_iQuest_Main_State[2]", "get WebLink_Quest.Instance.m_iQuest_Main_State[12]" }).ToArray());
		Assert.Equal("55", GameRun.Value(again, "Global.m_iCurrentJewel"));
		Assert.Equal("6", GameRun.Value(again, "Global.m_iCurrentMedal"));
		Assert.Equal("2", GameRun.Value(again, "WebLink_Quest.Instance.m_iQuest_Main_State[2]"));
		Assert.Equal("3", GameRun.Value(again, "WebLink_Quest.Instance.m_iQuest_Main_State[12]"));
	}

	[Fact]
	public void J44_TheLevelMissionShowsItsConditionsAndRefusesTheRewardBeforeThem()
	{
		string output = Play(null, "click UILevelMissionManager", "click UILevelMissionRewardBTN", "look");
		Assert.Contains("UILevelMissionManager/lbl_MissionValue_0: ( 1/10 )", output);
		Assert.Contains("GlobalToast/lbl_Toast: [MESSEGE 211]", output);
	}

	[Fact]
	public void J44_TheLevelMissionRewardPaysJewelsAndRaisesTheRatingOnceACatchCrossesItsCounts()
	{
		// the second rating (level 20, wood, ore or fishing 30 times, 1 of the third) with the record's level and counts one short:
		// one catch (typed, as the missing WaterManager would give it) crosses both counts
		string data = GameRun.NewDataDir();
		Account account = GameRun.NewGuest(data);
		account.m_iLevelMissionRating = 1;
		account.m_iLevel = 20;
		account.m_iLevelMissionValue[1] = 29;
		string output = GameRun.Play(data, new[] { "click GameStart", "wait 10" }.Concat(CloseBanners).Concat(new[] {
			"set WaterManager.m_iCurrentFishIndex 1", "click UIRewardItemExit rewardIndex=1", "click UILevelMissionManager", "click UILevelMissionRewardBTN", "wait 1", "get WebLink_Mission.Instance.m_iLevelMissionRating", "get Global.m_iCurrentJewel",
			"get UILevelMissionManager.g_ClearExitBTN.activeSelf", "look", "click UILevelMissionRewardExitBTN", "look" }).ToArray());
		Assert.Equal("2", GameRun.Value(output, "WebLink_Mission.Instance.m_iLevelMissionRating"));
		Assert.Equal("65", GameRun.Value(output, "Global.m_iCurrentJewel"));
		Assert.Contains("UILevelMissionManager/lbl_RewardValue_Result_1: [UITEXT 312] 15", output);
		Assert.Contains("UILevelMissionManager/lbl_MissionValue_1: ( 0/3 )", output);
	}

	[Fact]
	public void J44_TheThirdRatingCountsThreeKilledMonstersPaysOnceAllIsMetAndMovesToTheFourth()
	{
		// the third rating (level 30, 3 monsters, 3 of the third count) on the fighter's record; Field01's spawn points are scene
		// data: five are typed 60 m off, so three monsters stay at the origin, where the player stands 10 s, less than their regen time
		string data = Fighter(out Account account);
		account.m_iLevel = 30;
		account.m_iLevelMissionRating = 2;
		account.m_iLevelMissionValue[2] = 3;
		string output = GameRun.Play(data, Again.Concat(new[] { "click UILevelMissionManager", "click UILevelMissionRewardBTN", "get GlobalToast/lbl_Toast.text", "click GateCollider Index=101" })
			.Concat(Enumerable.Range(3, 5).Select(i => "set FieldManager01.t_EnemyRespone_01[" + i + "].position (-60,0,0)")).Concat(new[] { "wait 15",
			"set MyCharacter.m_myCharacter.transform.position (0,0,0)", "wait 10", "set MyCharacter.m_myCharacter.transform.position (60,0,-5)", "wait 8",
			"click UILevelMissionManager", "look", "click UILevelMissionRewardBTN", "wait 1", "get WebLink_Mission.Instance.m_iLevelMissionRating" }).ToArray());
		Assert.Equal("[MESSEGE 211]", GameRun.Value(output, "GlobalToast/lbl_Toast.text"));
		Assert.Contains("UILevelMissionManager/lbl_MissionValue_1: ( 3/3 )", output);
		Assert.Equal("3", GameRun.Value(output, "WebLink_Mission.Instance.m_iLevelMissionRating"));

		string again = GameRun.Play(data, Again.Concat(new[] { "get Global.m_iCurrentJewel", "get Global.m_iCurrentMedal", "click UILevelMissionManager", "look" }).ToArray());
		Assert.Equal("70", GameRun.Value(again, "Global.m_iCurrentJewel"));
		Assert.Equal("110", GameRun.Value(again, "Global.m_iCurrentMedal"));
		Assert.Contains("UILevelMissionManager/lbl_MissionValue_0: ( 30/40 )", again);
	}

	[Fact]
	public void J45_J46_StackMissionStepAndTheTreasureBoxOfTheMissionGauge()
	{
		string data = GameRun.NewDataDir();
		string output = PlayIn(data, null, "get UIStackMission.g_MissionRewardCollider[0].activeSelf", "send UIStackMission SetMission01 100",
			"get UIStackMission.g_MissionRewardCollider[0].activeSelf", "get MyCharacter.m_myCharacter.g_MissionStackNewImage.activeSelf",
			"click UIMissionTopGauge", "set UIMissionTopGauge._treasureBox.gameObject.tag ITEM", "get UIMissionTopGauge._treasureBox.gameObject.BoxCollider",
			"set UIMissionTopGauge._treasureBox.transform.position (5,0,10)", "touch 1140 360", "get WebLink_Mission.Instance.m_szBoxItemName", "look");
		Assert.Contains("UIStackMission.g_MissionRewardCollider[0].activeSelf = True", output);
		Assert.Equal("False", GameRun.Value(output, "UIStackMission.g_MissionRewardCollider[0].activeSelf"));
		Assert.Equal("True", GameRun.Value(output, "MyCharacter.m_myCharacter.g_MissionStackNewImage.activeSelf"));
		Assert.Contains("UIMissionTopGauge/lbl_TopGaugeValue: 0 / 1000", output);
		// the box's item ("tab:no:count", drawn by the server) is in the bag at the next start
		string[] item = GameRun.Value(output, "WebLink_Mission.Instance.m_szBoxItemName").Split(':');
		string have = "WebLink_Inventroy.Instance." + new System.Collections.Generic.Dictionary<string, string> { ["etc"] = "m_iItemEtc", ["consumption"] = "m_iItemUsed",
			["gathering"] = "m_iItemGathering", ["fish"] = "m_iItemFish" }[item[0]] + "[" + item[1] + "]";
		Assert.Contains(" x" + item[2] + "\n", output);
		Assert.Equal(item[2], GameRun.Value(GameRun.Play(data, "click GameStart", "wait 10", "get " + have), have));
	}

	[Fact]
	public void J47_J49_TheFirstLoginOfTheDayStampsAttendanceAndMailsItsGold()
	{
		string data = GameRun.NewDataDir();
		string output = GameRun.Play(data, Login.Concat(new[] { "get WebLink_Daily.Instance.AttenceDay", "get WebLink_Daily.Instance.AttenCheckFlag",
			"get UIBannerMNG.Obj_CommonBanner[0].activeSelf", "click UI_MailBox", "look", "click UI_MailGetBTN", "get Global.m_iCurrentGold" }).ToArray());
		Assert.Equal("1", GameRun.Value(output, "WebLink_Daily.Instance.AttenceDay"));
		Assert.Equal("True", GameRun.Value(output, "WebLink_Daily.Instance.AttenCheckFlag"));
		Assert.Equal("True", GameRun.Value(output, "UIBannerMNG.Obj_CommonBanner[0].activeSelf"));
		Assert.Contains("/_mailGetBTN/lbl_itemText01: attendance 1", output);
		Assert.Equal("1500", GameRun.Value(output, "Global.m_iCurrentGold"));

		string again = GameRun.Play(data, "click GameStart", "wait 10", "get WebLink_Daily.Instance.AttenCheckFlag", "get UIBannerMNG.i_UIBannerLimit");
		Assert.Equal("False", GameRun.Value(again, "WebLink_Daily.Instance.AttenCheckFlag"));
		Assert.NotEqual("0", GameRun.Value(again, "UIBannerMNG.i_UIBannerLimit"));	// event banners instead
	}

	[Fact]
	public void J48_ABannerHiddenForTodayIsSkippedAtLoginUntilTheDaysAreReset()
	{
		// "don't show today" (its button is not in the scripts) saves today's day for the girlfriend, first purchase and pocket box banners
		string data = GameRun.NewDataDir(), today = System.DateTime.Now.Day.ToString();
		GameRun.Play(data, Login.Concat(new[] { "set UIBannerMNG.i_GirlPKGStopToday " + today, "set UIBannerMNG.i_FirstPurchaseStopToday " + today,
			"set UIBannerMNG.i_PocketBoxStopToday " + today }).ToArray());
		string output = GameRun.Play(data, "click GameStart", "wait 10", "get UIBannerMNG.UIBannerNum", "get UIBannerMNG.UIBannerStopToday",
			"get UIBannerMNG.i_UIBannerIndex", "get UIBannerMNG.i_UIBannerLimit", "send UIBannerMNG NextUIBanner",
			"get UIBannerMNG.i_UIBannerIndex", "get UIBannerMNG.i_UIBannerLimit", "set UIBannerMNG.BannerDayReset True", "wait 1", "get UIBannerMNG.i_GirlPKGStopToday");
		int[] order = GameRun.Value(output, "UIBannerMNG.UIBannerNum").Trim('[', ']').Split(", ").Select(int.Parse).ToArray();
		string[] stop = GameRun.Value(output, "UIBannerMNG.UIBannerStopToday").Trim('[', ']').Split(", ");
		Assert.All(Enumerable.Range(0, order.Length), i => Assert.Equal(order[i] == 0 || order[i] == 1 || order[i] == 4 ? today : "0", stop[i]));
		// banners 0, 1, 2 (the heart angel, always) and 4 are passed over: the login shows the first of the others, its close the second, and the walk ends
		int[] shown = Enumerable.Range(0, order.Length).Where(i => order[i] == 3 || order[i] >= 5).ToArray();
		Assert.Contains("UIBannerMNG.i_UIBannerIndex = " + (shown[0] + 1) + "\nUIBannerMNG.i_UIBannerLimit = 1\n", output);
		Assert.Equal((shown[1] + 1).ToString(), GameRun.Value(output, "UIBannerMNG.i_UIBannerIndex"));
		Assert.Equal("2", GameRun.Value(output, "UIBannerMNG.i_UIBannerLimit"));
		Assert.Equal("0", GameRun.Value(output, "UIBannerMNG.i_GirlPKGStopToday"));
	}

	[Fact]
	public void J50_J51_APresentGivesGoldAndAMiniGameScoreRanks()
	{
		// four presents (the next ones as their popup opens again), each drawn at random: gold, jewels or items, all kept at the next start
		string data = GameRun.NewDataDir();
		string[] kept = { "Global.m_iCurrentGold", "Global.m_iCurrentJewel", "WebLink_Inventroy.Instance.m_iItemUsed[1]", "WebLink_Inventroy.Instance.m_iItemEtc[141]",
			"WebLink_Inventroy.Instance.m_iItemEtc[140]", "WebLink_Inventroy.Instance.m_iItemUsed[31]" };
		string output = PlayIn(data, null, kept.Select(k => "get " + k).Concat(new[] { "click UIPresent presentIndex=2", "click UIPresentPopup",
			"send UIPresentPopup OnEnable", "send UIPresentPopup OnEnable", "send UIPresentPopup OnEnable" }).Concat(kept.Select(k => "get " + k)).Concat(new[] {
			"set EnemyMake_MINI01.m_iEnemyWaveCount 6", "click MiniGameResult01", "click UIRankManager", "click Rank_Tap Index=2", "look" }).ToArray());
		Assert.Contains(kept.Select(k => output.Split(k + " = ").Skip(1).Select(x => int.Parse(x.Split('\n')[0])).ToArray()), v => v[1] > v[0]);
		Assert.Contains("UIRankManager/lbl_myScore: `FFD700`5`FFFFFF`", output);
		Assert.DoesNotContain("UIRankManager/lbl_myRank: [UITEXT 340] : 0\n", output);

		// the mini game's result pays too (5 waves: 4 medals, 176 gold)
		string next = GameRun.Play(data, new[] { "click GameStart", "wait 10" }.Concat(kept.Select(k => "get " + k)).ToArray());
		Assert.Equal((int.Parse(GameRun.Value(output, kept[0])) + 176).ToString(), GameRun.Value(next, kept[0]));
		Assert.All(kept.Skip(1), k => Assert.Equal(GameRun.Value(output, k), GameRun.Value(next, k)));
	}
}
