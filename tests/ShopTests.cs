// J11-J18 shops and the economy: typed commands to the player, as a new user would. Where a job needs what a
// new player has not got (bought packages, monster boxes, many jewels), the test gives it on the server.
using System;
using System.Linq;
using Xunit;

public class ShopTests
{
	static readonly string[] Start = { "send IntroManager GuestLogin", "click GameStart", "wait 10" };

	// a new guest's data folder whose server record _give then changes; the next start logs in again
	static string NewPlayer(Action<Account> _give)
	{
		string data = GameRun.NewDataDir();
		_give(GameRun.NewGuest(data));
		return data;
	}

	static string Play(string data, params string[] commands)
	{
		return GameRun.Play(data, Start.Concat(commands).ToArray());
	}

	// a later start: the device logs in again by itself
	static string Again(string data, params string[] commands)
	{
		return GameRun.Play(data, Start.Skip(1).Concat(commands).ToArray());
	}

	const string Toast = "GlobalToast.Instance.lbl_Toast.text", T = "get " + Toast;

	// the toasts shown, in order
	static string[] Toasts(string output)
	{
		return output.Split('\n').Where(l => l.StartsWith(Toast)).Select(l => l.Substring(Toast.Length + 3).TrimEnd('\r')).ToArray();
	}

	[Fact]
	public void J11_MainShopBuysGoldAndConsumablesWithJewelsAndCashItemsAreNotPaid()
	{
		string output = Play(GameRun.NewDataDir(),
			"click MainShopBuyPopup Index=21", "click MainShopBuyBTN", "get Global.m_iCurrentJewel", "get Global.m_iCurrentGold", T, "look",
			"click MainShopBuyPopup Index=32", "click MainShopBuyBTN", "get WebLink_Inventroy.Instance.m_iItemUsed[32]",
			"click MainShopBuyPopup Index=11", "click MainShopBuyBTN", "click MainShopBuyPopup Index=3", "click MainShopBuyBTN",
			"get Global.m_iCurrentJewel", "click MainShopBuyPopup Index=137", "click MainShopBuyBTN", T, "get WebLink_Inventroy.Instance.m_iItemEtc[137]");
		Assert.Equal("3000", GameRun.Value(output, "Global.m_iCurrentGold"));
		// the HUD shows the answer's gold and jewels
		Assert.Contains("/lbl_Gold: 3,000\n", output);
		Assert.Contains("/lbl_Jewel: 40\n", output);
		Assert.DoesNotContain("/lbl_Gold: 1,000\n", output);
		Assert.Equal(new[] { "[MESSEGE 210]", "[MESSEGE 90]" }, Toasts(output));
		Assert.Equal("1", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemUsed[32]"));
		// 50 - 10 - 15: the cash items (jewels 11, package 3) are asked for, not paid, and nothing comes
		Assert.Contains("iap006 not paid", output);
		Assert.Contains("iap003 not paid", output);
		Assert.Equal("25", GameRun.Value(output, "Global.m_iCurrentJewel"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemEtc[137]"));
		Assert.DoesNotContain("Exception", output);
	}

	[Fact]
	public void J11_J17_J18_ABoughtPackageAndAFullBagAreRefused()
	{
		// package 3 bought before, 500 jewels; the starting sword, a monster box and 98 kinds of etc items fill the 100 slots
		string data = NewPlayer(a => { a.m_iInappLimitBuyState[3] = 1; a.m_iJewel = 500; a.GiveItem("consumption", 75, 1); for (int i = 1; i < 99; i++) a.GiveItem("etc", i, 1); });
		string output = Again(data, "get UI_Inventory.m_iInvenHaveGetCount", "send MainShopManager OnEnable",
			"click MainShopBuyPopup Index=3", T, "get MainShopBuyPopup.m_iCurrentIndex", "click MainShopBuyPopup Index=33", "click MainShopBuyBTN", T,
			"click MainShopBuyPopup Index=4", "click MainShopBuyBTN", T, "click GachaBuyBTN iPickCount=1", T,
			"click InvenBTN_UseItem Index=75", "click UseBTN_UsedItem", "click UI_MonsterBoxOpenBTN iOpenCount=1", T,
			"get Global.m_iCurrentJewel", "get WebLink_Inventroy.Instance.m_iItemUsed[33]", "get WebLink_Inventroy.Instance.m_iItemUsed[75]");
		Assert.Equal("100", GameRun.Value(output, "UI_Inventory.m_iInvenHaveGetCount"));
		Assert.Equal("0", GameRun.Value(output, "MainShopBuyPopup.m_iCurrentIndex"));
		Assert.Equal(new[] { "[MESSEGE 87]", "[UITEXT 386]", "[UITEXT 386]", "[UITEXT 386]", "[UITEXT 386]" }, Toasts(output));
		Assert.Equal("500", GameRun.Value(output, "Global.m_iCurrentJewel"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemUsed[33]"));
		Assert.Equal("1", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemUsed[75]"));
		Assert.DoesNotContain("iap004", output);
		Assert.DoesNotContain("Exception", output);
	}

	[Fact]
	public void J12_J13_WeaponAndEtcShopsShowTheItemAndItsPrice()
	{
		string output = Play(GameRun.NewDataDir(), "click ItemBTN_WeaponShop Index=2", "click ItemBTN_EtcShop Index=35",
			"get EtcShopManager.sprite_PriceIcon.spriteName", "click ItemBTN_EtcShop Index=5", "get EtcShopManager.sprite_PriceIcon.spriteName",
			"get WeaponShopManager.m_iWeaponShopSelectIndex", "look");
		Assert.Equal("2", GameRun.Value(output, "WeaponShopManager.m_iWeaponShopSelectIndex"));
		Assert.Contains("_weaponShopManager/lbl_ItemName: [ITEM 562]", output);
		Assert.Contains("_weaponShopManager/lbl_ItemPrice: 2,800", output);
		Assert.Contains("EtcShopManager.sprite_PriceIcon.spriteName = crystal", output);
		Assert.Equal("gold", GameRun.Value(output, "EtcShopManager.sprite_PriceIcon.spriteName"));
		Assert.Contains("_efcShopManager/lbl_ItemName: [ITEM 70005]", output);
		Assert.Contains("_efcShopManager/lbl_ItemPrice: 500", output);
		Assert.DoesNotContain("Exception", output);
	}

	[Fact]
	public void J14_BaitAndFoodMaterialsAreBoughtByTheCountOfThePopup()
	{
		string output = Play(GameRun.NewDataDir(), "click FoodMatBuyBTN Index=2", "send InvenBuyPopup BuyConfirm", "get WebLink_Inventroy.Instance.m_iItemEtc[133]",
			"click FishFoodBuyBTN Index=1", "click InvenBuyPopupBTNs iButtonIndex=2",
			"click InvenBuyPopupBTNs iButtonIndex=11", "click InvenBuyPopupBTNs iButtonIndex=12", "click InvenBuyPopupBTNs iButtonIndex=12",
			"get InvenBuyPopup.lbl_BuyCount.text", "send InvenBuyPopup BuyConfirm", "get WebLink_Inventroy.Instance.m_iItemUsed[16]",
			"click FishFoodBuyBTN Index=4", "send InvenBuyPopup BuyConfirm", T, "get WebLink_Inventroy.Instance.m_iItemUsed[19]",
			"get Global.m_iCurrentGold");
		// food material 2 (70 gold), then 5 + 1 - 1 - 1 = 4 baits of 20 gold
		Assert.Equal("1", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemEtc[133]"));
		Assert.Equal("4", GameRun.Value(output, "InvenBuyPopup.lbl_BuyCount.text"));
		Assert.Equal("4", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemUsed[16]"));
		// bait 4 costs 5500 gold: refused, nothing counted
		Assert.Equal("[MESSEGE 88]", GameRun.Value(output, Toast));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemUsed[19]"));
		Assert.Equal("850", GameRun.Value(output, "Global.m_iCurrentGold"));
		Assert.DoesNotContain("Exception", output);
	}

	[Fact]
	public void J15_CostumesAreBoughtWithEachCurrencyAndEachShortfallIsRefused()
	{
		// costume 4 jewels, 1 medals, 2 gold, 3 love points (no % 4 + 1); a new player has 50 jewels and 1000 gold
		string output = Play(GameRun.NewDataDir(),
			"click UICostume_ListBTN Index=4", "click UICostumeBuyPopupBTN", "click UICostumeBuyBTN", "get WebLink_Inventroy.Instance.m_iCostume[4]",
			"click UICostume_ListBTN Index=2", "click UICostumeBuyBTN", "get WebLink_Inventroy.Instance.m_iCostume[2]", "get Global.m_iCurrentGold",
			"click UICostume_ListBTN Index=8", "click UICostumeBuyBTN", T,
			"click UICostume_ListBTN Index=1", "click UICostumeBuyBTN", T,
			"click UICostume_ListBTN Index=6", "click UICostumeBuyBTN", T,
			"click UICostume_ListBTN Index=3", "click UICostumeBuyBTN", T,
			"get Global.m_iCurrentJewel", "get WebLink_Inventroy.Instance.m_iCostume[8]");
		Assert.Equal("1", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iCostume[4]"));
		Assert.Equal("1", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iCostume[2]"));
		Assert.Equal("0", GameRun.Value(output, "Global.m_iCurrentGold"));
		Assert.Equal("20", GameRun.Value(output, "Global.m_iCurrentJewel"));
		Assert.Equal(new[] { "[MESSEGE 90]", "[MESSEGE 182]", "[MESSEGE 88]", "[MESSEGE 89]" }, Toasts(output));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iCostume[8]"));
		Assert.DoesNotContain("Exception", output);
	}

	[Fact]
	public void J16_TheSecretShopComesOnItsTimerSellsAndLeaves()
	{
		// 31,000 gold: a used item (300 gold), then tab 6's 30 jewels (30,000 gold)
		string data = NewPlayer(a => a.m_iGold = 31000);
		string output = Again(data, "get Global.fSecretShopMakeTime", "set Global.fSecretShopMakeTime 30",
			"wait 29", "get Global.m_iSecretShopMakeIndex", "wait 2", "get Global.m_iSecretShopMakeIndex", "get EventNotice.Instance.lbl_EventNotice.text",
			"send NpcManager SetNpc 13", "get NpcManager.g_UISecretShop.activeSelf",
			"click SecretShopItemBTN Index=5 tapIndex=4 SlotIndex=1", "look", "send SecretShopManager BuyItem",
			"get Global.m_iCurrentGold", "get WebLink_Inventroy.Instance.m_iItemUsed[5]",
			"click SecretShopItemBTN Index=17 tapIndex=6 SlotIndex=2", "look", "send SecretShopManager BuyItem", "get Global.m_iCurrentJewel",
			"wait 180", "get Global.m_iSecretShopMakeIndex");
		float makeTime = float.Parse(output.Split('\n').First(l => l.StartsWith("Global.fSecretShopMakeTime = ")).Substring(29), System.Globalization.CultureInfo.InvariantCulture);
		Assert.InRange(makeTime, 1400f, 1820f);
		string[] index = output.Split('\n').Where(l => l.StartsWith("Global.m_iSecretShopMakeIndex = ")).Select(l => l.Substring(32).Trim()).ToArray();
		Assert.Equal("0", index[0]);
		Assert.InRange(int.Parse(index[1]), 1, 3);
		Assert.Equal("0", index[2]);
		Assert.StartsWith("[MESSEGE 196]", GameRun.Value(output, "EventNotice.Instance.lbl_EventNotice.text"));
		Assert.Equal("True", GameRun.Value(output, "NpcManager.g_UISecretShop.activeSelf"));
		Assert.Contains("_secretShopManager/lbl_ItemName: [ITEM 40005]", output);
		Assert.Contains("_secretShopManager/lbl_ItemPrice: 300", output);
		Assert.Contains("Global.m_iCurrentGold = 30700", output);
		Assert.Equal("1", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemUsed[5]"));
		Assert.Contains("_secretShopManager/lbl_ItemName: [UITEXT 312] 30", output);
		Assert.Contains("_secretShopManager/lbl_ItemPrice: 30,000", output);
		Assert.Equal("80", GameRun.Value(output, "Global.m_iCurrentJewel"));
		Assert.DoesNotContain("Exception", output);
		string next = Again(data, "get Global.m_iCurrentGold", "get Global.m_iCurrentJewel");
		Assert.Equal("700", GameRun.Value(next, "Global.m_iCurrentGold"));
		Assert.Equal("80", GameRun.Value(next, "Global.m_iCurrentJewel"));
	}

	[Fact]
	public void J17_GachaDrawsTenAndOneAndRefusesTooFewJewels()
	{
		// 500 jewels: ten draws (450) leave too few for ten more, enough for one (50); a draw may give 10 jewels
		string data = NewPlayer(a => a.m_iJewel = 500);
		string output = Again(data, "click GachaBuyBTN iPickCount=10", "get WebLink_Shop.Instance.m_iItemTotalCount", "get GachaBuyBTN.lbl_ItemNameCnt[9].text",
			"click GachaBuyBTN iPickCount=10", T, "click GachaBuyBTN iPickCount=1", "get WebLink_Shop.Instance.m_iItemTotalCount", "get GachaBuyBTN.lbl_ItemNameCnt[0].text");
		Assert.Contains("WebLink_Shop.Instance.m_iItemTotalCount = 10", output);
		Assert.NotEqual("", GameRun.Value(output, "GachaBuyBTN.lbl_ItemNameCnt[9].text"));
		Assert.Equal(new[] { "[MESSEGE 90]" }, Toasts(output));
		Assert.Equal("1", GameRun.Value(output, "WebLink_Shop.Instance.m_iItemTotalCount"));
		Assert.NotEqual("", GameRun.Value(output, "GachaBuyBTN.lbl_ItemNameCnt[0].text"));
		Assert.DoesNotContain("Exception", output);
	}

	[Fact]
	public void J18_MonsterBoxesOpenFifteenAndOne()
	{
		string data = NewPlayer(a => a.GiveItem("consumption", 75, 16));
		string output = Again(data, "get WebLink_Inventroy.Instance.m_iItemUsed[75]", "click InvenBTN_UseItem Index=75", "click UseBTN_UsedItem",
			"get UseBTN_UsedItem.g_BoxOpenPopup.activeSelf",
			"click UI_MonsterBoxItemList ItemOpenCount=15", "wait 3", "get WebLink_Box.Instance.m_iItemTotalCount", "get UI_MonsterBoxItemList.lbl_ItemNameCnt[14].text",
			"set UI_MonsterBoxItemList.ItemOpenCount 1", "click UI_MonsterBoxOpenBTN iOpenCount=1 UI_ItemListPopup=UI_MonsterBoxItemList", "wait 1",
			"get WebLink_Box.Instance.m_iItemTotalCount", "get WebLink_Inventroy.Instance.m_iItemUsed[75]");
		Assert.Contains("WebLink_Inventroy.Instance.m_iItemUsed[75] = 16", output);
		Assert.Equal("True", GameRun.Value(output, "UseBTN_UsedItem.g_BoxOpenPopup.activeSelf"));
		Assert.Contains("WebLink_Box.Instance.m_iItemTotalCount = 15", output);
		Assert.NotEqual("", GameRun.Value(output, "UI_MonsterBoxItemList.lbl_ItemNameCnt[14].text"));
		Assert.Equal("1", GameRun.Value(output, "WebLink_Box.Instance.m_iItemTotalCount"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemUsed[75]"));
		Assert.DoesNotContain("Exception", output);
	}
}
