// J27-J35 crafting, cooking, fishing, woodcutting and mining, and their sales: typed commands to the player, as a new user would.
using System.Linq;
using Xunit;

public class CraftTests
{
	static readonly string[] Start = { "send IntroManager GuestLogin", "click GameStart", "wait 10" };

	// what the scene data would hold: a tree (kind 1) or rock standing in the field, the gauge window, the player's
	// axe or pickax
	static string[] Field(string _kind)
	{
		string manager = _kind == "Tree" ? "TreeManager TreeCount=1" : "RockManager RockCount=1";
		string thing = _kind == "Tree" ? "TreeManager.g_Tree01[0]" : "RockManager.g_Rock01[0]";
		return Start.Concat(new[] {
			"click " + manager + " MinKindValue=1 MaxKindValue=1",
			"set " + thing + "._myCollider " + _kind + "Info",
			"set " + thing + "." + _kind + "Index 1",
			"set " + thing + ".ReMakeTime 7",
			"set " + _kind + "Info.transform.parent null",
			"set MyCharacter.m_myCharacter._collectGauge_Tree.Index " + (_kind == "Tree" ? 1 : 2),
			"set MyCharacter.m_myCharacter.g_UICollect_" + _kind.ToUpper() + " CollectGauge",
			"set MyCharacter.m_myCharacter._myPlayer.colliderWeapon.gameObject.tag " + (_kind == "Tree" ? "Axe" : "Pickax"),
			"set MyCharacter.m_myCharacter._myPlayer.colliderWeapon.isTrigger true",
			"click " + _kind + "CollectBTN" }).ToArray();
	}

	// one swing (Z), the gauge and its collect button, the gauge full
	static readonly string[] Gather = { "key Z", "wait 1", "click CollectBTN", "wait 6" };

	static string[] Join(params string[][] _parts)
	{
		return _parts.SelectMany(p => p).ToArray();
	}

	[Fact]
	public void J32_J34_J35_CutTreesThenExchangeAndSellTheWood()
	{
		string data = GameRun.NewDataDir();
		string output = GameRun.Play(data, Join(Field("Tree"),
			new[] { "key Z", "wait 1", "get CollectGauge.m_bCollectReadyState", "click CollectBTN", "get CollectGauge.m_bCollectState", "wait 6",
				"get WebLink_Inventroy.Instance.m_iItemGathering[51]", "get WebLink_User.Instance._playerInfo.tree_exp", "get myPlayer.m_iPlayerCurrentFatigue" },
			Gather, Gather,
			new[] { "click UI_TreeChangeBTN Index=2", "get GlobalToast.Instance.lbl_Toast.text", "get WebLink_Inventroy.Instance.m_iItemGathering[52]",
				"get Global.m_iCurrentGold", "wait 8",
				"click UI_TreeSell_List_Btn Index=1 icollectType=1", "click UI_Collect_Sell_BTN SellCount=10",
				"get WebLink_Inventroy.Instance.m_iItemGathering[51]", "get Global.m_iCurrentGold",
				"click UI_TreeSell_List_Btn Index=2 icollectType=1", "click UI_Collect_Sell_BTN SellCount=1", "get WebLink_Inventroy.Instance.m_iItemGathering[52]",
				"get Global.m_iCurrentGold" }));
		Assert.Equal("True", GameRun.Value(output, "CollectGauge.m_bCollectReadyState"));
		Assert.Equal("True", GameRun.Value(output, "CollectGauge.m_bCollectState"));
		Assert.Contains("WebLink_Inventroy.Instance.m_iItemGathering[51] = 1\n", output);
		Assert.Equal("5", GameRun.Value(output, "WebLink_User.Instance._playerInfo.tree_exp"));
		Assert.Contains("myPlayer.m_iPlayerCurrentFatigue = 14\n", output);
		// three logs: two exchanged for one of the next grade at 45 gold, the third sold (10 asked, 1 held) for 61, then the exchanged one
		Assert.StartsWith("[MESSEGE 111]", GameRun.Value(output, "GlobalToast.Instance.lbl_Toast.text"));
		Assert.Contains("WebLink_Inventroy.Instance.m_iItemGathering[52] = 1\n", output);
		Assert.Contains("Global.m_iCurrentGold = 955\n", output);
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemGathering[51]"));
		Assert.Contains("Global.m_iCurrentGold = 1016\n", output);
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemGathering[52]"));
		string gold = GameRun.Value(output, "Global.m_iCurrentGold");
		Assert.True(int.Parse(gold) > 1016, gold);

		string next = GameRun.Play(data, "click GameStart", "wait 10", "get Global.m_iCurrentGold", "get WebLink_Inventroy.Instance.m_iItemGathering[51]",
			"get WebLink_Inventroy.Instance.m_iItemGathering[52]");
		Assert.Equal(gold, GameRun.Value(next, "Global.m_iCurrentGold"));
		Assert.Equal("0", GameRun.Value(next, "WebLink_Inventroy.Instance.m_iItemGathering[51]"));
		Assert.Equal("0", GameRun.Value(next, "WebLink_Inventroy.Instance.m_iItemGathering[52]"));
	}

	[Fact]
	public void J33_J34_J35_MineARockSellTheOreButTooTiredRefusedAndCancel()
	{
		string output = GameRun.Play(GameRun.NewDataDir(), Join(Field("Rock"), Gather,
			new[] { "get WebLink_Inventroy.Instance.m_iItemGathering[1]", "get WebLink_User.Instance._playerInfo.mineral_exp",
				"click UI_RockChangeBTN Index=2", "get GlobalToast.Instance.lbl_Toast.text",
				"wait 8", "click UI_RockSell_List_Btn Index=1", "click UI_Collect_Sell_BTN SellCount=10", "get Global.m_iCurrentGold",
				"key Z", "wait 1", "set myPlayer.m_iPlayerCurrentFatigue 0", "click CollectBTN", "get GlobalToast.Instance.lbl_Toast.text",
				"click CollectCancelBTN", "get GlobalToast.Instance.lbl_Toast.text", "get CollectGauge.m_bCollectState",
				"key Z", "wait 1", "get CollectGauge.m_bCollectReadyState" }));
		Assert.Contains("WebLink_Inventroy.Instance.m_iItemGathering[1] = 1\n", output);
		Assert.Equal("5", GameRun.Value(output, "WebLink_User.Instance._playerInfo.mineral_exp"));
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE 109]\n", output);
		Assert.NotEqual("1000", GameRun.Value(output, "Global.m_iCurrentGold"));
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE " + (int)TREE.TIRED + "]\n", output);
		Assert.Equal("[MESSEGE " + (int)TREE.CANCLE + "]", GameRun.Value(output, "GlobalToast.Instance.lbl_Toast.text"));
		Assert.Equal("False", GameRun.Value(output, "CollectGauge.m_bCollectState"));
		Assert.Equal("False", GameRun.Value(output, "CollectGauge.m_bCollectReadyState"));
	}

	[Fact]
	public void J35_TooLittleGoldRefusesTheExchange()
	{
		string output = GameRun.Play(GameRun.NewDataDir(), Join(Field("Tree"), Gather, Gather,
			new[] { "set Global.m_iCurrentGold 10", "click UI_TreeChangeBTN Index=2", "get GlobalToast.Instance.lbl_Toast.text",
				"get WebLink_Inventroy.Instance.m_iItemGathering[51]" }));
		Assert.Equal("[MESSEGE 88]", GameRun.Value(output, "GlobalToast.Instance.lbl_Toast.text"));
		Assert.Equal("2", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemGathering[51]"));
	}

	// two of bait 17 bought and chosen, the fishing window opened (by the scene's fishing button), a wait at the water
	public static readonly string[] Catch = { "click FishFoodBuyBTN Index=2", "click InvenBuyPopupBTNs iButtonIndex=11", "send InvenBuyPopup BuyConfirm",
		"click FishFoodOpenBTN", "click FishFoodEquipBTN Index=17", "send FishStartGauge OnEnable", "wait 6" };

	[Fact]
	public void J30_J31_NoBiteWithoutBaitThenTwoCatchesKeptAndSoldNextSession()
	{
		string data = GameRun.NewDataDir();
		string output = GameRun.Play(data, Start.Concat(new[] {
			"click FishFoodOpenBTN", "click FishFoodEquipBTN Index=16", "get GlobalToast.Instance.lbl_Toast.text",
			"click FishStartGauge", "get FishStartGauge.m_bFishingState", "wait 6", "get WaterManager.m_iCurrentFishIndex",
			"click FisingBTN", "get GlobalToast.Instance.lbl_Toast.text", "click FishFoodOpenBTN", "get GlobalToast.Instance.lbl_Toast.text",
			"click FishStartUIExitBTN" }).Concat(Catch).Concat(new[] {
			"get WaterManager.m_iCurrentFishIndex", "get WebLink_Inventroy.Instance.m_iItemUsed[17]", "get UIRewardItemExit.rewardIndex",
			"click UIRewardItemExit", "get FishStartGauge.m_bFishingState", "get WebLink_User.Instance._playerInfo.fishing_exp",
			"get WebLink_Inventroy.Instance.m_iItemFish",
			"send FishStartGauge OnEnable", "wait 6", "click UIRewardItemExit", "get WebLink_Inventroy.Instance.m_iItemUsed[17]",
			"get myPlayer.m_iPlayerCurrentFatigue" }).ToArray());
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE " + (int)FISH.NO_FOOD + "]\n", output);
		Assert.Contains("FishStartGauge.m_bFishingState = True\n", output);
		Assert.Contains("WaterManager.m_iCurrentFishIndex = 0\n", output);		// bait 16: none in the bag, nothing bites
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE 335]\n", output);		// the reel button is a stub that says so
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE 115]\n", output);
		// bait 17: a fish bites, the bait is spent, the reward window waits for its exit
		Assert.Contains("WebLink_Inventroy.Instance.m_iItemUsed[17] = 1\n", output);
		Assert.Contains("UIRewardItemExit.rewardIndex = 1\n", output);
		Assert.Equal("False", GameRun.Value(output, "FishStartGauge.m_bFishingState"));
		Assert.Equal("80", GameRun.Value(output, "WebLink_User.Instance._playerInfo.fishing_exp"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemUsed[17]"));
		Assert.Equal("13", GameRun.Value(output, "myPlayer.m_iPlayerCurrentFatigue"));
		int fish = int.Parse(output.Split('\n').First(l => l.StartsWith("WaterManager.m_iCurrentFishIndex = ") && !l.EndsWith(" 0")).Split(' ')[2]);
		Assert.InRange(fish, 1, 4);
		Assert.Equal(1, GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemFish").Trim('[', ']').Split(", ").Select(int.Parse).Sum());

		// the next start logs in again with both fish and the bait spent; ten of the first asked, what is held sold
		string next = GameRun.Play(data, "click GameStart", "wait 10", "get WebLink_Inventroy.Instance.m_iItemFish", "get WebLink_Inventroy.Instance.m_iItemUsed[17]",
			"click UI_FishSell_list_Btn Index=" + fish, "click UI_Fish_Sell_BTN SellCount=10", "get WebLink_Inventroy.Instance.m_iItemFish[" + fish + "]", "get Global.m_iCurrentGold");
		Assert.Equal(2, GameRun.Value(next, "WebLink_Inventroy.Instance.m_iItemFish").Trim('[', ']').Split(", ").Select(int.Parse).Sum());
		Assert.Equal("0", GameRun.Value(next, "WebLink_Inventroy.Instance.m_iItemUsed[17]"));
		Assert.Equal("0", GameRun.Value(next, "WebLink_Inventroy.Instance.m_iItemFish[" + fish + "]"));
		Assert.NotEqual("660", GameRun.Value(next, "Global.m_iCurrentGold"));
	}

	// food 1 takes 2 of etc item 1 and 1 of etc item 133, bought from the food-material shop, and 30 gold
	[Fact]
	public void J29_CookFoodFromBoughtMaterials()
	{
		string data = GameRun.NewDataDir();
		string output = GameRun.Play(data, Start.Concat(new[] {
			"click FoodMakeBTN Index=1 makeCount=1", "get GlobalToast.Instance.lbl_Toast.text",
			"click FoodMatBuyBTN Index=1 g_BuyCountPopup=FoodMatBuyBTN/_invenBuyPopup", "send FoodMatBuyBTN/_invenBuyPopup ValueUp", "send FoodMatBuyBTN/_invenBuyPopup BuyConfirm",
			"click FoodMatBuyBTN Index=2", "send FoodMatBuyBTN/_invenBuyPopup BuyConfirm", "get Global.m_iCurrentGold",
			"click FoodMakeBTN", "get WebLink_Inventroy.Instance.m_iItemEtc[1]", "get WebLink_Inventroy.Instance.m_iItemEtc[133]",
			"get WebLink_Inventroy.Instance.m_iItemUsed[41]", "get Global.m_iCurrentGold",
			"get WebLink_Mission.Instance.m_iStackMissionInfo_Value[7]", "get WebLink_Mission.Instance.m_iDailyMissionInfo_Value[5]" }).ToArray());
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE 109]\n", output);
		int gold = int.Parse(output.Split('\n').First(l => l.StartsWith("Global.m_iCurrentGold = ")).Substring(24));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemEtc[1]"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemEtc[133]"));
		Assert.Equal("1", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemUsed[41]"));
		Assert.Equal((gold - 30).ToString(), GameRun.Value(output, "Global.m_iCurrentGold"));
		Assert.Equal("1", GameRun.Value(output, "WebLink_Mission.Instance.m_iStackMissionInfo_Value[7]"));
		Assert.Equal("1", GameRun.Value(output, "WebLink_Mission.Instance.m_iDailyMissionInfo_Value[5]"));

		string[] kept = { "WebLink_Inventroy.Instance.m_iItemEtc[1]", "WebLink_Inventroy.Instance.m_iItemEtc[133]", "WebLink_Inventroy.Instance.m_iItemUsed[41]", "Global.m_iCurrentGold" };
		string next = GameRun.Play(data, new[] { "click GameStart", "wait 10" }.Concat(kept.Select(k => "get " + k)).ToArray());
		Assert.All(kept, k => Assert.Equal(GameRun.Value(output, k), GameRun.Value(next, k)));
	}

	[Fact]
	public void J29_TooFewMaterialsForTheBatchTooLittleGoldOrAFullBagRefusesTheDish()
	{
		string output = GameRun.Play(GameRun.NewDataDir(), Start.Concat(new[] {
			"click FoodMatBuyBTN Index=1 g_BuyCountPopup=FoodMatBuyBTN/_invenBuyPopup", "send FoodMatBuyBTN/_invenBuyPopup ValueUp", "send FoodMatBuyBTN/_invenBuyPopup BuyConfirm",
			"click FoodMatBuyBTN Index=2", "send FoodMatBuyBTN/_invenBuyPopup BuyConfirm",
			"click FoodMakeBTN Index=1 makeCount=2", "get GlobalToast.Instance.lbl_Toast.text", "get WebLink_Inventroy.Instance.m_iItemEtc[1]", "wait 3",
			"set Global.m_iCurrentGold 20", "click FoodMakeBTN Index=1 makeCount=1", "get GlobalToast.Instance.lbl_Toast.text",
			"wait 3", "set UI_Inventory.m_iInvenHaveGetCount 100", "click FoodMakeBTN", "get GlobalToast.Instance.lbl_Toast.text",
			"get WebLink_Inventroy.Instance.m_iItemEtc[1]", "get WebLink_Inventroy.Instance.m_iItemUsed[41]" }).ToArray());
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE 109]\nWebLink_Inventroy.Instance.m_iItemEtc[1] = 2\n", output);
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE 88]\n", output);
		Assert.Equal("[UITEXT 386]", GameRun.Value(output, "GlobalToast.Instance.lbl_Toast.text"));
		Assert.Equal("2", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemEtc[1]"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemUsed[41]"));
	}

	// crafting opens once main quest 1 is done and quest 12 started (Palun, then the soldier; QuestTests' talk)
	static readonly string[] CraftStart = Start.Concat(new[] { "send UIBannerMNG NextUIBanner", "send UIBannerMNG NextUIBanner", "send UIBannerMNG NextUIBanner" })
		.Concat(new[] { 1, 12 }.SelectMany(n => new[] { "send NpcManager SetNpc " + n, "click NPCQuestBTN NpcIndex=" + n, "click QuestTalkManager",
			"set QuestTalkManager.m_iQuestTalkStep 7", "send QuestTalkManager SetQuestTalk" })).ToArray();

	// the craft window opens on tab 1; a tab, its list, a recipe, and each missing material bought with jewels (the buy
	// button closes the notice popup, as the scene wires it)
	static string[] Recipe(int _tab, string _list, string _button, int _no, params int[] _flows)
	{
		return new[] { "click Craft_Tap Index=1", "click Craft_Tap Index=" + _tab, "click " + _list, "click " + _button + " Index=" + _no + " ItemGrade=1" }
			.Concat(_flows.SelectMany(f => new[] { "click MatNoticeBTN ItemIndex=" + _no + " ButtonFlow=" + f, "click MatJewelBuyBTN g_Window=MatNoticeBTN/g_Popup" })).ToArray();
	}

	static readonly string[] GoldPack = { "click MainShopBuyPopup Index=21", "click MainShopBuyBTN" };

	[Fact]
	public void J27_J28_CraftAWeaponAConsumableAndAnEtcItemFromMaterialsBoughtWithJewels()
	{
		string data = GameRun.NewDataDir();
		string output = GameRun.Play(data, Join(CraftStart, GoldPack,
			new[] { "click PlayCraftBTN", "get GlobalToast.Instance.lbl_Toast.text", "get WebLink_Inventroy.Instance.m_iWeaponTotalCount" },
			Recipe(1, "CraftWeaponList", "CraftWeaponLstBTN", 1, 1),
			new[] { "get WebLink_Making.Instance.m_iListTotalCount", "get MatNoticePopup.lbl_ItemName.text", "get MatNoticePopup.lbl_ItemRemainCnt.text", "get MatNoticePopup.lbl_MatBuyPrice.text",
				"get WebLink_Inventroy.Instance.m_iItemEtc[125]", "click MatJewelBuyBTN", "click PlayCraftBTN", "get GlobalToast.Instance.lbl_Toast.text",
				"click MatNoticeBTN ItemIndex=1 ButtonFlow=2", "click MatJewelBuyBTN", "click PlayCraftBTN", "get GlobalToast.Instance.lbl_Toast.text",
				"get WebLink_Inventroy.Instance.m_iItemEtc[125]", "get WebLink_Inventroy.Instance.m_iItemGathering[1]", "get WebLink_Inventroy.Instance.m_iWeaponTotalCount",
				"get WebLink_Inventroy.Instance.m_iItemUsed[1]" },
			Recipe(4, "CraftUsedList", "CraftUsedLstBTN", 1, 1, 2),
			new[] { "click PlayCraftBTN", "get WebLink_Inventroy.Instance.m_iItemEtc[131]", "get WebLink_Inventroy.Instance.m_iItemUsed[1]" },
			Recipe(5, "CraftEtcList", "CraftEtcLstBTN", 122, 1),
			new[] { "click PlayCraftBTN", "get WebLink_Inventroy.Instance.m_iItemEtc[121]", "get WebLink_Inventroy.Instance.m_iItemEtc[122]",
				"get Global.m_iCurrentGold", "get Global.m_iCurrentJewel" }));
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE 210]\n", output);		// nothing selected: the gold pack's toast stays
		Assert.Equal("6", GameRun.Value(output, "WebLink_Making.Instance.m_iListTotalCount"));	// weapon, then shield: 6 recipes known
		int weapons = int.Parse(output.Split("WebLink_Inventroy.Instance.m_iWeaponTotalCount = ")[1].Split('\n')[0]);
		Assert.Equal("[[ITEM 332]]", GameRun.Value(output, "MatNoticePopup.lbl_ItemName.text"));
		Assert.EndsWith(" : 3", GameRun.Value(output, "MatNoticePopup.lbl_ItemRemainCnt.text"));
		Assert.Equal("x 9", GameRun.Value(output, "MatNoticePopup.lbl_MatBuyPrice.text"));
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [MESSEGE 109]\n", output);			// the second material still short
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [ITEM 10001] [MESSEGE 118]\n", output);
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemEtc[125]"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemGathering[1]"));
		Assert.Equal((weapons + 1).ToString(), GameRun.Value(output, "WebLink_Inventroy.Instance.m_iWeaponTotalCount"));
		int used = int.Parse(output.Split("WebLink_Inventroy.Instance.m_iItemUsed[1] = ")[1].Split('\n')[0]);
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemEtc[131]"));
		Assert.Equal((used + 1).ToString(), GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemUsed[1]"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemEtc[121]"));
		Assert.Equal("1", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemEtc[122]"));
		Assert.Equal("1100", GameRun.Value(output, "Global.m_iCurrentGold"));		// 1000 + 2000 - 1000 - 200 - 700
		Assert.Equal("10", GameRun.Value(output, "Global.m_iCurrentJewel"));		// 50 - 10 - 9 - 6 - 2 - 4 - 9

		string[] kept = { "Global.m_iCurrentGold", "Global.m_iCurrentJewel", "WebLink_Inventroy.Instance.m_iWeaponTotalCount", "WebLink_Inventroy.Instance.m_iItemEtc[125]",
			"WebLink_Inventroy.Instance.m_iItemGathering[1]", "WebLink_Inventroy.Instance.m_iItemEtc[131]", "WebLink_Inventroy.Instance.m_iItemUsed[1]",
			"WebLink_Inventroy.Instance.m_iItemEtc[121]", "WebLink_Inventroy.Instance.m_iItemEtc[122]" };
		string next = GameRun.Play(data, new[] { "click GameStart", "wait 10" }.Concat(kept.Select(k => "get " + k)).ToArray());
		Assert.All(kept, k => Assert.Equal(GameRun.Value(output, k), GameRun.Value(next, k)));
	}

	static string[] Talk(int _npc)
	{
		return new[] { "send NpcManager SetNpc " + _npc, "click NPCQuestBTN NpcIndex=" + _npc, "click QuestTalkManager", "set QuestTalkManager.m_iQuestTalkStep 7", "send QuestTalkManager SetQuestTalk" };
	}

	const string Toast = "get GlobalToast.Instance.lbl_Toast.text";

	[Fact]
	public void J27_J28_CraftWearAfterTheQuestAndSkillGatesAndTheRefusals()
	{
		string output = GameRun.Play(GameRun.NewDataDir(), Join(Start, new[] { "send UIBannerMNG NextUIBanner", "send UIBannerMNG NextUIBanner", "send UIBannerMNG NextUIBanner",
			"click PlayCraftBTN", Toast }, Talk(1), new[] { "click PlayCraftBTN", Toast }, Talk(12),
			Recipe(1, "CraftWeaponList", "CraftWeaponLstBTN", 111), new[] { "click PlayCraftBTN", Toast, "click CraftWeaponLstBTN Index=211", "click PlayCraftBTN", Toast },
			GoldPack, Recipe(2, "CraftWearList", "CraftWearLstBTN", 21, 1, 2),
			new[] { "click MatNoticeBTN ItemIndex=21 ButtonFlow=1", "click MatJewelBuyBTN", "get MatNoticePopup.lbl_MatBuyPrice.text", "get MatNoticeBTN.g_Popup.activeSelf",
				"set Global.m_iCurrentGold 10", "click PlayCraftBTN", Toast, "set Global.m_iCurrentGold 3000",
				"set UI_Inventory.m_iInvenHaveGetCount 100", "click PlayCraftBTN", Toast, "set UI_Inventory.m_iInvenHaveGetCount 5",
				"get WebLink_Inventroy.Instance.m_iDressTotalCount", "click PlayCraftBTN", Toast, "get WebLink_Inventroy.Instance.m_iItemEtc[121]",
				"get WebLink_Inventroy.Instance.m_iItemGathering[52]", "get WebLink_Inventroy.Instance.m_iDressTotalCount", "get Global.m_iCurrentGold" },
			Recipe(1, "CraftWeaponList", "CraftWeaponLstBTN", 1),
			new[] { "click MatNoticeBTN ItemIndex=1 ButtonFlow=1", "set UI_Inventory.m_iInvenHaveGetCount 100", "click MatJewelBuyBTN", Toast,
				"set UI_Inventory.m_iInvenHaveGetCount 5", "click MatJewelBuyBTN", Toast, "get Global.m_iCurrentJewel" }));
		string[] toasts = output.Split('\n').Where(l => l.StartsWith("GlobalToast.Instance.lbl_Toast.text = ")).Select(l => l.Substring(38)).ToArray();
		Assert.Equal(new[] { "[NPC 122]", "[NPC 234]", "[CONTENTS 87] 5 ▲", "[CONTENTS 89] 5 ▲", "[MESSEGE 88]", "[UITEXT 386]", "[ITEM 20021] [MESSEGE 118]",
			"[UITEXT 386]", "[MESSEGE 90]" }, toasts);
		Assert.Equal("x 0", GameRun.Value(output, "MatNoticePopup.lbl_MatBuyPrice.text"));		// enough held: nothing bought, the popup stays
		Assert.Equal("True", GameRun.Value(output, "MatNoticeBTN.g_Popup.activeSelf"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemEtc[121]"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemGathering[52]"));
		Assert.Equal("1", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iDressTotalCount"));
		Assert.Equal("1000", GameRun.Value(output, "Global.m_iCurrentGold"));		// 1000 + 2000 - 2000
		Assert.Equal("4", GameRun.Value(output, "Global.m_iCurrentJewel"));		// 50 - 10 - 18 - 18; 9 more are too many
	}

	// a costume takes 25 + 30 materials, more than a new player's jewels buy: the gathered materials, and those of five arrows
	// (2 + 2), are given on the server; a craft of arrows counts five, and a full bag refuses it before the gold is paid
	[Fact]
	public void J27_CraftACostumeOnceOnlyAndFiveArrowsButNotIntoAFullBag()
	{
		string data = GameRun.NewDataDir();
		Account account = GameRun.NewGuest(data);
		account.AddItem(Account.TAB_ETC, 121, 25);
		account.AddItem(Account.TAB_GATHERING, 52, 32);
		account.AddItem(Account.TAB_ETC, 12, 2);
		string[] kept = { "WebLink_Inventroy.Instance.m_iCostume[53]", "WebLink_Inventroy.Instance.m_iItemEtc[121]", "WebLink_Inventroy.Instance.m_iItemGathering[52]",
			"WebLink_Inventroy.Instance.m_iItemEtc[12]", "WebLink_Inventroy.Instance.m_iItemUsed[24]", "Global.m_iCurrentGold" };
		string output = GameRun.Play(data, Join(CraftStart.Skip(1).ToArray(), new[] { "click MainShopBuyPopup Index=22", "click MainShopBuyBTN" },
			Recipe(3, "CraftCostumeList", "CraftCostumeLstBTN", 53), new[] { "click PlayCraftBTN", Toast },
			Recipe(4, "CraftUsedList", "CraftUsedLstBTN", 24), new[] { "set UI_Inventory.m_iInvenHaveGetCount 100", "click PlayCraftBTN", Toast,
				"set UI_Inventory.m_iInvenHaveGetCount 5", "click PlayCraftBTN" }, kept.Select(k => "get " + k).ToArray(),
			Recipe(3, "CraftCostumeList", "CraftCostumeLstBTN", 53), new[] { "click PlayCraftBTN", Toast }));
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [ITEM 80053] [MESSEGE 118]\n", output);
		Assert.Contains("GlobalToast.Instance.lbl_Toast.text = [UITEXT 386]\n", output);
		Assert.Equal(new[] { "1", "0", "0", "0", "5", "6800" }, kept.Select(k => GameRun.Value(output, k)));		// 1000 + 13000 - 7000 - 200
		Assert.Equal("[MESSEGE 117]", GameRun.Value(output, "GlobalToast.Instance.lbl_Toast.text"));

		string next = GameRun.Play(data, new[] { "click GameStart", "wait 10" }.Concat(kept.Select(k => "get " + k)).ToArray());
		Assert.Equal(new[] { "1", "0", "0", "0", "5", "6800" }, kept.Select(k => GameRun.Value(next, k)));
	}
}
