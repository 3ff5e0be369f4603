// J19-J26 inventory and equipment: typed commands to the player, as a new user would. A new player holds sword 1;
// the fatigue potion (32) comes from the main shop for 15 jewels.
using System.Linq;
using Xunit;

public class InventoryTests
{
	static readonly string[] Start = { "send IntroManager GuestLogin", "click GameStart", "wait 10" };

	const string Sword = "click UIManager/_inventory/_weaponList/g_ItemBTN_Weapon(Clone)";

	const string Toast = "GlobalToast.Instance.lbl_Toast.text";

	static readonly string[] BuyPotion = { "click MainShopBuyPopup Index=32", "click MainShopBuyBTN", "send UIManager/_inventory OnEnable",
		"click Inventory_Tap Index=3", "click InvenBTN_UseItem" };

	static string Play(params string[] _commands)
	{
		return GameRun.Play(GameRun.NewDataDir(), Start.Concat(_commands).ToArray());
	}

	[Fact]
	public void J19_J20_TheSwordShowsItsDetailIsWornAndTakenOffAndTheDetailCloses()
	{
		string output = Play("click Inventory_Tap Index=1", Sword,
			"get InvenBTN_Weapon.m_iInvenItemSelectIndex", "get UIManager.m_UIManager._inventory.lbl_ItemName.text", "get UIManager.m_UIManager._inventory.lbl_ItemLife.text",
			"click EquipBTN_Weapon", "get WebLink_User.Instance._wear.weaponNo", "get WebLink_User.Instance._wear.weapon_idx", "get PlayerWeaponManager.m_iWeaponDamage",
			"get UIManager.m_UIManager._inventory.sprite_WeaponQSlot.spriteName",
			"click ClearBTN_Weapon", "get WebLink_User.Instance._wear.weaponNo", "get PlayerWeaponManager.m_iWeaponDamage",
			"click g_Inven_InfoExit", "get UIManager.m_UIManager._inventory.g_ItemListChild_Weapon.activeSelf");
		Assert.Equal("1", GameRun.Value(output, "InvenBTN_Weapon.m_iInvenItemSelectIndex"));
		Assert.Equal("[ITEM 10001] +0", GameRun.Value(output, "UIManager.m_UIManager._inventory.lbl_ItemName.text"));
		Assert.Equal("[UITEXT 198] 100/100", GameRun.Value(output, "UIManager.m_UIManager._inventory.lbl_ItemLife.text"));
		Assert.Contains("WebLink_User.Instance._wear.weaponNo = 1\nWebLink_User.Instance._wear.weapon_idx = 1\nPlayerWeaponManager.m_iWeaponDamage = 7\n", output);
		Assert.Equal("thumb_weapon_1", GameRun.Value(output, "UIManager.m_UIManager._inventory.sprite_WeaponQSlot.spriteName"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_User.Instance._wear.weaponNo"));
		Assert.Equal("0", GameRun.Value(output, "PlayerWeaponManager.m_iWeaponDamage"));
		Assert.Equal("True", GameRun.Value(output, "UIManager.m_UIManager._inventory.g_ItemListChild_Weapon.activeSelf"));
		Assert.DoesNotContain("Exception", output);
	}

	[Fact]
	public void J20_J21_J22_EquippingIsRefusedWhileFishingOrCollecting()
	{
		string output = Play("click Inventory_Tap Index=1", Sword, "set FishStartGauge.m_bFishingState true",
			"click EquipBTN_Weapon", "get " + Toast, "click Inventory_Tap Index=7", "click InvenBTN_Ride Index=31", "click EquipBTN_Ride", "get " + Toast,
			"set FishStartGauge.m_bFishingState false", "set CollectGauge.m_bCollectReadyState true",
			"click EquipBTN_Wear", "get " + Toast, "get WebLink_User.Instance._wear.weaponNo", "get WebLink_User.Instance._wear.vehicleNo");
		string[] toasts = output.Split('\n').Where(l => l.StartsWith(Toast)).ToArray();
		Assert.Equal(new[] { "115", "115", "114" }, toasts.Select(l => l.Split(' ').Last().TrimEnd(']')));
		Assert.Equal("0", GameRun.Value(output, "WebLink_User.Instance._wear.weaponNo"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_User.Instance._wear.vehicleNo"));
	}

	[Fact]
	public void J20_ASwordWornToNothingIsRefused()
	{
		string output = Play("click Inventory_Tap Index=1", Sword, "set WebLink_Inventroy.Instance._itemInfo_WEAPON[1].durability 0",
			"click EquipBTN_Weapon", "get " + Toast, "get WebLink_User.Instance._wear.weaponNo");
		Assert.Equal("[UITEXT 384]", GameRun.Value(output, Toast));
		Assert.Equal("0", GameRun.Value(output, "WebLink_User.Instance._wear.weaponNo"));
	}

	// a new guest on the data folder whose server record _give then changes, played on from its next start (it logs in again by itself)
	static string PlayGiven(string _data, System.Action<Account> _give, params string[] _commands)
	{
		_give(GameRun.NewGuest(_data));
		return GameRun.Play(_data, new[] { "click GameStart", "wait 10" }.Concat(_commands).ToArray());
	}

	// a new player has no wear: the test gives dress 21 (a crafted one, see CraftTests) to the server record, and the player logs in again
	[Fact]
	public void J21_AGivenDressIsWornAndTakenOff()
	{
		string output = PlayGiven(GameRun.NewDataDir(), a => a.AddEquip("dress", 21, 100), "click Inventory_Tap Index=2", "click UIManager/_inventory/_weaponList/g_ItemBTN_Wear(Clone)",
			"click EquipBTN_Wear", "get WebLink_User.Instance._wear.dressNo", "get PlayerWearManager.m_iWearDefence", "get PlayerWearManager.m_iWearHP",
			"click ClearBTN_Wear", "get WebLink_User.Instance._wear.dressNo", "get PlayerWearManager.m_iWearDefence");
		Assert.Contains("WebLink_User.Instance._wear.dressNo = 21\nPlayerWearManager.m_iWearDefence = 47\nPlayerWearManager.m_iWearHP = 115\n", output);
		Assert.Equal("0", GameRun.Value(output, "WebLink_User.Instance._wear.dressNo"));
		Assert.Equal("0", GameRun.Value(output, "PlayerWearManager.m_iWearDefence"));
		Assert.DoesNotContain("Exception", output);
	}

	// shield 21 (a crafted one, see CraftTests) given on the server, the sword taken: the weapon list's one button is the shield
	[Fact]
	public void J20_AGivenShieldIsWornAndTakenOff()
	{
		string output = PlayGiven(GameRun.NewDataDir(), a => { a.RemoveEquip("weapon", 1); a.AddEquip("shield", 21, 100); }, "click Inventory_Tap Index=1", Sword,
			"click EquipBTN_Weapon", "get WebLink_User.Instance._wear.shieldNo", "get PlayerShieldManager.m_iShieldDefence", "get PlayerShieldManager.m_iShieldHP",
			"get UIManager.m_UIManager._inventory.sprite_ShieldQSlot.spriteName",
			"click ClearBTN_Weapon", "get WebLink_User.Instance._wear.shieldNo", "get PlayerShieldManager.m_iShieldDefence", "get PlayerShieldManager.m_iShieldHP");
		Assert.Contains("WebLink_User.Instance._wear.shieldNo = 321\nPlayerShieldManager.m_iShieldDefence = 22\nPlayerShieldManager.m_iShieldHP = 52\n", output);
		Assert.Equal("thumb_shield_321", GameRun.Value(output, "UIManager.m_UIManager._inventory.sprite_ShieldQSlot.spriteName"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_User.Instance._wear.shieldNo"));
		Assert.Equal("0", GameRun.Value(output, "PlayerShieldManager.m_iShieldDefence"));
		Assert.Equal("0", GameRun.Value(output, "PlayerShieldManager.m_iShieldHP"));
		Assert.DoesNotContain("Exception", output);
	}

	// HP potion 1 (30 HP) and two town-portal scrolls 15 given on the server: the potion used up leaves the scroll alone in the list;
	// a scroll refused at a tree ready to gather is kept; the scroll loads the village anew, whose inventory comes from the server, which takes the scroll with the next stage update
	[Fact]
	public void J23_AGivenHpPotionHealsAndATownPortalScrollLoadsTheVillage()
	{
		string data = GameRun.NewDataDir();
		string output = PlayGiven(data, a => { a.AddItem("consumption", 1, 1); a.AddItem("consumption", 15, 2); }, "click Inventory_Tap Index=3",
			"click InvenBTN_UseItem", "set myPlayer.fCurrentHP 10", "click UseBTN_UsedItem", "get myPlayer.fCurrentHP", "get WebLink_Inventroy.Instance.m_iItemUsed[1]", "wait 1",
			"click InvenBTN_UseItem", "get InvenBTN_UseItem.m_iInvenItemSelectIndex", "set CollectGauge.m_bCollectReadyState true", "click UseBTN_UsedItem",
			"get WebLink_Inventroy.Instance.m_iItemUsed[15]", "set CollectGauge.m_bCollectReadyState false",
			"click UseBTN_UsedItem", "get Application.loadedLevelName", "get Time.timeSinceLevelLoad",
			"send MyCharacter CompulsionStageUpdate");
		Assert.Contains("myPlayer.fCurrentHP = 40\nWebLink_Inventroy.Instance.m_iItemUsed[1] = 0\n", output);
		Assert.Equal("15", GameRun.Value(output, "InvenBTN_UseItem.m_iInvenItemSelectIndex"));
		Assert.Equal("2", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemUsed[15]"));
		Assert.Equal("Village01", GameRun.Value(output, "Application.loadedLevelName"));
		Assert.True(float.Parse(GameRun.Value(output, "Time.timeSinceLevelLoad"), System.Globalization.CultureInfo.InvariantCulture) < 5);
		Assert.DoesNotContain("Exception", output);
		string next = GameRun.Play(data, "click GameStart", "wait 10", "get WebLink_Inventroy.Instance.m_iItemUsed[1]", "get WebLink_Inventroy.Instance.m_iItemUsed[15]");
		Assert.Equal("0", GameRun.Value(next, "WebLink_Inventroy.Instance.m_iItemUsed[1]"));
		Assert.Equal("1", GameRun.Value(next, "WebLink_Inventroy.Instance.m_iItemUsed[15]"));
	}

	// a ride comes from the gacha at random (3 in 20 a draw): eighty draws, for jewels given to the server's record
	[Fact]
	public void J22_ARideFromTheGachaIsListedMountedKeptAndDismountedAndOneNotOwnedIsRefused()
	{
		string data = GameRun.NewDataDir();
		GameRun.NewGuest(data).m_iJewel = 8 * 450;
		string drawn = GameRun.Play(data, Start.Skip(1).Concat(Enumerable.Repeat("click GachaBuyBTN iPickCount=10", 8)).Append("get WebLink_Inventroy.Instance.m_iVehicle").ToArray());
		int ride = GameRun.Value(drawn, "WebLink_Inventroy.Instance.m_iVehicle").Trim('[', ']').Split(", ").Select(int.Parse).ToList().IndexOf(1);
		Assert.Contains(ride, new[] { 13, 31, 32 });

		string output = GameRun.Play(data, "click GameStart", "wait 10", "click Inventory_Tap Index=7", "send UIManager/_inventory OnEnable",
			"click InvenBTN_Ride", "click EquipBTN_Ride", "get WebLink_User.Instance._wear.vehicleNo", "get PlayerRideManager.m_iTempRideEquipIndex",
			"click InvenBTN_Ride Index=20", "click EquipBTN_Ride", "get " + Toast, "get WebLink_User.Instance._wear.vehicleNo");
		Assert.Contains("WebLink_User.Instance._wear.vehicleNo = " + ride + "\nPlayerRideManager.m_iTempRideEquipIndex = " + ride + "\n", output);
		Assert.Equal("불가능합니다", GameRun.Value(output, Toast));
		Assert.Equal(ride.ToString(), GameRun.Value(output, "WebLink_User.Instance._wear.vehicleNo"));

		string next = GameRun.Play(data, "click GameStart", "wait 10", "get WebLink_User.Instance._wear.vehicleNo", "click Inventory_Tap Index=7", "send UIManager/_inventory OnEnable",
			"click InvenBTN_Ride", "click ClearBTN_Ride", "wait 1", "get WebLink_User.Instance._wear.vehicleNo");
		Assert.Contains("WebLink_User.Instance._wear.vehicleNo = " + ride + "\n", next);
		Assert.Equal("0", GameRun.Value(next, "WebLink_User.Instance._wear.vehicleNo"));
	}

	[Fact]
	public void J23_AFatiguePotionIsRefusedAtFullFatigueAndRefillsItOtherwise()
	{
		string output = Play(BuyPotion.Concat(new[] { "get WebLink_Inventroy.Instance.m_iItemUsed[32]", "click UseBTN_UsedItem", "get " + Toast,
			"get WebLink_Inventroy.Instance.m_iItemUsed[32]", "set myPlayer.m_iPlayerCurrentFatigue 5", "click UseBTN_UsedItem",
			"get myPlayer.m_iPlayerCurrentFatigue", "get WebLink_Inventroy.Instance.m_iItemUsed[32]" }).ToArray());
		Assert.Contains("WebLink_Inventroy.Instance.m_iItemUsed[32] = 1\n" + Toast + " = [MESSEGE 86]\nWebLink_Inventroy.Instance.m_iItemUsed[32] = 1\n", output);
		Assert.Equal("15", GameRun.Value(output, "myPlayer.m_iPlayerCurrentFatigue"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemUsed[32]"));
	}

	[Fact]
	public void J23_ACookedBuffFoodStartsItsBuffAndTheServerTakesIt()
	{
		string data = GameRun.NewDataDir();
		string output = GameRun.Play(data, Start.Concat(new[] {
			"click FoodMatBuyBTN Index=1 g_BuyCountPopup=FoodMatBuyBTN/_invenBuyPopup", "send FoodMatBuyBTN/_invenBuyPopup ValueUp", "send FoodMatBuyBTN/_invenBuyPopup BuyConfirm",
			"click FoodMatBuyBTN Index=2", "send FoodMatBuyBTN/_invenBuyPopup BuyConfirm", "click FoodMakeBTN Index=1 makeCount=1",
			"send UIManager/_inventory OnEnable", "click Inventory_Tap Index=3", "click InvenBTN_UseItem", "get InvenBTN_UseItem.m_iInvenItemSelectIndex",
			"click UseBTN_UsedItem", "get BuffManager.m_fBuffRemainTime01", "get WebLink_Inventroy.Instance.m_iItemUsed[41]", "wait 10" }).ToArray());
		Assert.Equal("41", GameRun.Value(output, "InvenBTN_UseItem.m_iInvenItemSelectIndex"));
		Assert.NotEqual("0", GameRun.Value(output, "BuffManager.m_fBuffRemainTime01"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemUsed[41]"));
		// the next session's inventory comes from the server: the sword still held, the food gone
		string next = GameRun.Play(data, "click GameStart", "wait 10", "get WebLink_Inventroy.Instance.m_iWeaponTotalCount", "get WebLink_Inventroy.Instance.m_iItemUsed[41]");
		Assert.Equal("1", GameRun.Value(next, "WebLink_Inventroy.Instance.m_iWeaponTotalCount"));
		Assert.Equal("0", GameRun.Value(next, "WebLink_Inventroy.Instance.m_iItemUsed[41]"));
	}

	// a quick button's item number is prefab data, which is missing: the click types it
	[Fact]
	public void J24_QuickSlotsHoldThePotionAndTheSwordAndUseThem()
	{
		string output = Play(BuyPotion.Concat(new[] { "click InvenQuickSlotBTN", "click QuickSlotBTN Index=1", "get QuickSlotManager.QUICKSLOT_01",
			"set myPlayer.m_iPlayerCurrentFatigue 5", "click QuickButton_Used Index=32", "get myPlayer.m_iPlayerCurrentFatigue", "get WebLink_Inventroy.Instance.m_iItemUsed[32]",
			"click Inventory_Tap Index=1", Sword, "click QuickSlotBTN Index=2", "get QuickSlotManager.QUICKSLOT_02",
			"click g_WeaponQuickButton_1(Clone) Index=1", "get WebLink_User.Instance._wear.weaponNo" }).ToArray());
		Assert.Equal("c32", GameRun.Value(output, "QuickSlotManager.QUICKSLOT_01"));
		Assert.Equal("15", GameRun.Value(output, "myPlayer.m_iPlayerCurrentFatigue"));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemUsed[32]"));
		Assert.Equal("a1", GameRun.Value(output, "QuickSlotManager.QUICKSLOT_02"));
		Assert.Equal("1", GameRun.Value(output, "WebLink_User.Instance._wear.weaponNo"));
	}

	[Fact]
	public void J25_TheWornSwordIsRefusedThenResolvedIntoAnUpgradeStone()
	{
		string output = Play("click Inventory_Tap Index=1", Sword, "click EquipBTN_Weapon", "send ItemResolveBTN OnEnable", "get " + Toast,
			"click ClearBTN_Weapon", "send ItemResolveBTN OnEnable", "click ItemResolveBTN",
			"get WebLink_Inventroy.Instance.m_iWeaponTotalCount", "get WebLink_Inventroy.Instance.m_iItemEtc[140]", "get ItemResolveBTN.lbl_RewardCnt.text",
			"send UIManager/_inventory OnEnable", "click Inventory_Tap Index=6", "click UIManager/_inventory/g_ItemListChild_Etc/g_ItemBTN_Etc(Clone)",
			"get UIManager.m_UIManager._inventory.lbl_ItemName.text", "get UIManager.m_UIManager._inventory._weaponList.transform.childCount");
		Assert.Equal("[MESSEGE 121]", GameRun.Value(output, Toast));
		Assert.Equal("0", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iWeaponTotalCount"));
		Assert.Equal("1", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iItemEtc[140]"));
		Assert.Equal("[ITEM 508] x 1", GameRun.Value(output, "ItemResolveBTN.lbl_RewardCnt.text"));
		// J19: the inventory opened again lists the stone in the etc tab and no weapon
		Assert.Equal("[ITEM 70140]", GameRun.Value(output, "UIManager.m_UIManager._inventory.lbl_ItemName.text"));
		Assert.Equal("0", GameRun.Value(output, "UIManager.m_UIManager._inventory._weaponList.transform.childCount"));
	}

	[Fact]
	public void J25_ABagFullWithoutAnUpgradeStoneIsRefused()
	{
		string output = Play("click Inventory_Tap Index=1", Sword, "set UI_Inventory.m_iInvenHaveMaxCount 1", "send ItemResolveBTN OnEnable", "click ItemResolveBTN",
			"get " + Toast, "get WebLink_Inventroy.Instance.m_iWeaponTotalCount");
		Assert.Equal("[UITEXT 386]", GameRun.Value(output, Toast));
		Assert.Equal("1", GameRun.Value(output, "WebLink_Inventroy.Instance.m_iWeaponTotalCount"));
	}

	// one repair mends the selected sword as the client holds it (typed 40/100); repair all reads the server's list, so the
	// worn sword's lost durability (10) goes to the server as a stage sends it
	[Fact]
	public void J26_TheSwordIsRepairedAloneAndWithAllForGold()
	{
		string data = GameRun.NewDataDir();
		string output = GameRun.Play(data, Start.Concat(new[] { "click Inventory_Tap Index=1", Sword, "set WebLink_Inventroy.Instance._itemInfo_WEAPON[1].durability 40",
			"click UI_RepairPopupBTN iRapairType=1", "get UI_RepairBTN.lbl_RepairPrice.text", "click UI_RepairBTN", "get Global.m_iCurrentGold",
			"get WebLink_Inventroy.Instance._itemInfo_WEAPON[1].durability", "click EquipBTN_Weapon",
			"set WebLink_Stage.m_iStageDuraWeaponStack 10", "send MyCharacter CompulsionStageUpdate", "click UI_RepairPopupBTN iRapairType=100", "wait 1",
			"get UI_RepairPopupBTN.m_szRepairItems", "get UI_RepairBTN.lbl_RepairPrice.text", "click UI_RepairBTN" }).ToArray());
		Assert.Contains("UI_RepairBTN.lbl_RepairPrice.text = x 600\nGlobal.m_iCurrentGold = 400\nWebLink_Inventroy.Instance._itemInfo_WEAPON[1].durability = 100\n", output);
		Assert.Equal("weapon:1:1", GameRun.Value(output, "UI_RepairPopupBTN.m_szRepairItems"));
		Assert.Equal("x 100", GameRun.Value(output, "UI_RepairBTN.lbl_RepairPrice.text"));
		Assert.DoesNotContain("Exception", output);
		// the next session's gold and sword come from the server
		string next = GameRun.Play(data, "click GameStart", "wait 10", "get Global.m_iCurrentGold", "get WebLink_Inventroy.Instance._itemInfo_WEAPON[1].durability");
		Assert.Equal("300", GameRun.Value(next, "Global.m_iCurrentGold"));
		Assert.Equal("100", GameRun.Value(next, "WebLink_Inventroy.Instance._itemInfo_WEAPON[1].durability"));
	}

	[Fact]
	public void J26_RepairAllWithNothingWornDownDoesNothing()
	{
		string output = Play("click UI_RepairPopupBTN iRapairType=100", "wait 1", "get UI_RepairPopupBTN.m_szRepairItems", "click UI_RepairBTN", "get Global.m_iCurrentGold");
		Assert.Equal("", GameRun.Value(output, "UI_RepairPopupBTN.m_szRepairItems"));
		Assert.Equal("1000", GameRun.Value(output, "Global.m_iCurrentGold"));
		Assert.DoesNotContain("Exception", output);
	}
}
