using System;
using UnityEngine;

// The inventory window (tabs 1 weapon, 2 wear, 3 used, 4 collect, 5 fish, 6 etc, 7 ride), its item lists and
// the item tables: names, stats, durability and repair prices by item number.
public class UI_Inventory : MonoBehaviour
{
	// bag slots in use (WebLink_Inventroy counts them) and the bag size; the bag is full at GetCount >= MaxCount
	public static int m_iInvenHaveGetCount;

	// bag size: no file holds it, 100 slots
	public static int m_iInvenHaveMaxCount = 100;

	// the clone of the selected item's button shown in the detail panel
	public static GameObject g_Current_ItemInfo_Image;

	public QuickSlotManager _quickSlotManager;

	public InvenItemList _weaponList;
	public InvenItemList _wearList;
	public InvenItemList _rideList;

	public GameObject g_ItemInfo;
	public GameObject g_ItemGetMaxCnt;
	public GameObject g_DurabilityNoticeHand;
	public GameObject g_ItemLife;
	public GameObject g_ResolveBTN;
	public GameObject g_SetItemBTN;
	public GameObject g_UseBTN;
	public GameObject g_WeaponEquipBTN, g_WeaponClearBTN;
	public GameObject g_WearEquipBTN, g_WearClearBTN;
	public GameObject g_RideEquipBTN, g_RideClearBTN;

	public GameObject g_ItemListChild_Weapon, g_ItemListChild_Wear, g_ItemListChild_Used, g_ItemListChild_Collect,
		g_ItemListChild_Fish, g_ItemListChild_Etc, g_ItemListChild_Ride;

	// list button prefabs, one clone a held item (weapons and wear go under _weaponList/_wearList)
	public GameObject g_ItemBTN_Weapon, g_ItemBTN_Wear, g_ItemBTN_Used, g_ItemBTN_Collect, g_ItemBTN_Fish, g_ItemBTN_Etc, g_ItemBTN_Ride;

	public Transform t_ItemInfo_ImageParent;

	public UISprite sprite_WeaponQSlot, sprite_ShieldQSlot, sprite_WearQSlot;

	public UILabel lbl_InvenHaveGetCount;
	public UILabel lbl_TempItemHaveCount;
	public UILabel lbl_ItemName;
	public UILabel lbl_ItemDetailText;
	public UILabel lbl_ItemLife;
	public UILabel lbl_ItemValueTitle;
	public UILabel lbl_ItemWeaponMainOption01;
	public UILabel lbl_ItemWeaponMainOption02;
	public UILabel lbl_ItemplusOption01;
	public UILabel lbl_ItemplusOption02;
	public UILabel lbl_ItemplusOption03;
	public UILabel lbl_EffectOptionValueTitle;
	public UILabel lbl_EffectOptionValueText;

	//===========================================================
	// Item tables by item number. Weapons: 1-100 swords, 101-250 tools, 251-300 bows, 301-400 shields (no + 300).

	private static int[] Table(int _size, Func<int, int> _rule)
	{
		int[] table = new int[_size];
		for (int i = 1; i < _size; i++)
		{
			table[i] = _rule(i);
		}
		return table;
	}

	// main value of tools and shields (damage / shield HP): 10 + 2 per step within its hundred
	public static int[] GetWeaponDamage = Table(401, no => 10 + 2 * (no % 100));

	// durability: 100 for every weapon, shield and wear
	public static int[] GetWeaponDurability = Table(401, no => 100);
	public static int[] GetWearDurability = Table(201, no => 100);

	// repair price: 10 gold a durability point
	public static int[] GetWeaponRepairPrice = Table(401, no => 10);
	public static int[] GetWearRepairPrice = Table(201, no => 10);

	// attack speed class (1 fast, 2 normal, 3 slow): 2 for every weapon
	public static int[] GetWeaponATSPEED = Table(401, no => 2);

	// attack range (the weapon shop shows 1 for a sword, 28 for a bow): bows 28, other weapons 1
	public static float[] GetWeaponATRANGE = Array.ConvertAll(Table(401, no => (no > 250 && no <= 300) ? 28 : 1), v => (float)v);

	// wear defence: 5 + 2 per wear number
	public static int[] GetWearValue01 = Table(201, no => 5 + 2 * no);

	// ride move speed bonus: 50; ride attraction: 5
	public static int[] GetRideValue01 = Table(51, no => 50);
	public static int[] GetRideValue02 = Table(51, no => 5);

	// used item value: the arrows 24-26 pierce 1-3 enemies, other items 0
	public static int[] GetUsedValue01 = Table(100, no => (no >= 24 && no <= 26) ? no - 23 : 0);

	// the attack speed words are ITEM 387-389 (as the weapon shop shows them)
	public static string GetWeaponAttackSpeedString(int _no)
	{
		return Cs_Localization_ITEM.GetGameText(386 + GetWeaponATSPEED[_no]);
	}

	// Item texts, ITEM table: index = kind * 10000 + part * 1000 + item number;
	// kinds 1 weapon, 2 wear, 3 ride, 4 used, 5 collect, 6 fish, 7 etc, 8 costume, 9 plus option;
	// parts 0 name, 1 detail, 2 effect option, 3 set option, 4 special text.
	private static string ItemText(int _kind, int _part, int _no)
	{
		return Cs_Localization_ITEM.GetGameText(_kind * 10000 + _part * 1000 + _no);
	}

	public static string GetInvenWeaponName(int _no) { return ItemText(1, 0, _no); }
	public static string GetInvenWeaponDetail(int _no) { return ItemText(1, 1, _no); }
	public static string GetInvenWeaponEFF_OPTION(int _no) { return ItemText(1, 2, _no); }
	public static string GetInvenWearName(int _no) { return ItemText(2, 0, _no); }
	public static string GetInvenWearDetail(int _no) { return ItemText(2, 1, _no); }
	public static string GetInvenWearEFF_OPTION(int _no) { return ItemText(2, 2, _no); }
	public static string GetInvenRideName(int _no) { return ItemText(3, 0, _no); }
	public static string GetInvenRideDetail(int _no) { return ItemText(3, 1, _no); }
	public static string GetInvenUsedName(int _no) { return ItemText(4, 0, _no); }
	public static string GetInvenUsedDetail(int _no) { return ItemText(4, 1, _no); }
	public static string GetInvenCollectName(int _no) { return ItemText(5, 0, _no); }
	public static string GetInvenCollectDetail(int _no) { return ItemText(5, 1, _no); }
	public static string GetInvenFishName(int _no) { return ItemText(6, 0, _no); }
	public static string GetInvenFishDetail(int _no) { return ItemText(6, 1, _no); }
	public static string GetInvenEtctName(int _no) { return ItemText(7, 0, _no); }
	public static string GetInvenEtctDetail(int _no) { return ItemText(7, 1, _no); }

	// an equipment plus option (1 damage, 2 attack speed, 3 critical rate, 4 critical damage, ...) and its value
	public static string GetItemPlusOption(int _optionIndex, int _optionValue)
	{
		if (_optionIndex <= 0)
		{
			return string.Empty;
		}
		return Cs_Localization_ITEM.GetGameText(90000 + _optionIndex, _optionValue.ToString());
	}

	//===========================================================

	void OnEnable()
	{
		InvenReset();
	}

	// detail panel buttons for the kind selected; _equip 1 = the item is worn
	private void ShowButtons(GameObject _equipBTN, GameObject _clearBTN, int _equip)
	{
		g_ItemInfo.SetActive(true);
		GameObject[] buttons = { g_WeaponEquipBTN, g_WeaponClearBTN, g_WearEquipBTN, g_WearClearBTN, g_RideEquipBTN, g_RideClearBTN, g_UseBTN };
		foreach (GameObject button in buttons)
		{
			button.SetActive(false);
		}
		if (_equipBTN != null)
		{
			_equipBTN.SetActive(_equip != 1);
		}
		if (_clearBTN != null)
		{
			_clearBTN.SetActive(_equip == 1);
		}
	}

	public void WeaponBTN(int _no, int _equip) { ShowButtons(g_WeaponEquipBTN, g_WeaponClearBTN, _equip); }
	public void WearBTN(int _no, int _equip) { ShowButtons(g_WearEquipBTN, g_WearClearBTN, _equip); }
	public void RideBTN(int _no, int _equip) { ShowButtons(g_RideEquipBTN, g_RideClearBTN, _equip); }
	public void EtcBTN(int _no) { ShowButtons(null, null, 0); }
	public void FishBTN() { ShowButtons(null, null, 0); }
	public void CollectBTN() { ShowButtons(null, null, 0); }

	public void UsedBTN(int _no)
	{
		ShowButtons(null, null, 0);
		g_UseBTN.SetActive(true);
	}

	// equipment slot images of the window; 0 = nothing worn
	private static void SetQSlot(UISprite _sprite, string _name, int _no)
	{
		_sprite.enabled = _no > 0;
		_sprite.spriteName = _no > 0 ? _name + _no : string.Empty;
	}

	public void WeaponQSlot(int _no) { SetQSlot(sprite_WeaponQSlot, "thumb_weapon_", _no); }
	public void ShieldQSlot(int _no) { SetQSlot(sprite_ShieldQSlot, "thumb_shield_", _no); }
	public void WearQSlot(int _no) { SetQSlot(sprite_WearQSlot, "thumb_wear_", _no); }

	// after an item is used up: rebuild the lists once the used button has gone
	public void delayInvenReset()
	{
		Invoke("InvenReset", 0.1f);
	}

	private void InvenReset()
	{
		lbl_InvenHaveGetCount.text = m_iInvenHaveGetCount + "/" + m_iInvenHaveMaxCount;
		WebLink_Inventroy inven = WebLink_Inventroy.Instance;

		// the lists cleared before any is filled: the weapon, wear and ride lists may be one object
		ClearList(_weaponList.gameObject);
		ClearList(_wearList.gameObject);
		ClearList(_rideList.gameObject);
		for (int idx = 1; idx <= inven.m_iWeaponTotalCount; idx++)
		{
			InvenBTN_Weapon btn = MakeButton(g_ItemBTN_Weapon, _weaponList.gameObject).GetComponent<InvenBTN_Weapon>();
			btn.Index = inven._itemInfo_WEAPON[idx].no;
			btn.itemIdx = idx;
			btn._inventory = this;
		}
		for (int idx = 1; idx <= inven.m_iShieldTotalCount; idx++)
		{
			InvenBTN_Weapon btn = MakeButton(g_ItemBTN_Weapon, _weaponList.gameObject).GetComponent<InvenBTN_Weapon>();
			btn.Index = inven._itemInfo_SHIELD[idx].no + 300;
			btn.itemIdx = idx;
			btn._inventory = this;
		}
		_weaponList.EquipSelect(WebLink_User.Instance._wear.weapon_idx, WebLink_User.Instance._wear.shield_idx);

		for (int idx = 1; idx <= inven.m_iDressTotalCount; idx++)
		{
			InvenBTN_Wear btn = MakeButton(g_ItemBTN_Wear, _wearList.gameObject).GetComponent<InvenBTN_Wear>();
			btn.Index = inven._itemInfo_WEAR[idx].no;
			btn.itemIdx = idx;
			btn._inventory = this;
		}
		_wearList.EquipWearSelect(WebLink_User.Instance._wear.dress_idx);

		ClearList(g_ItemListChild_Used);
		for (int no = 1; no < inven.m_iItemUsed.Length; no++)
		{
			if (inven.m_iItemUsed[no] <= 0) continue;
			InvenBTN_UseItem btn = MakeButton(g_ItemBTN_Used, g_ItemListChild_Used).GetComponent<InvenBTN_UseItem>();
			btn.Index = no;
			btn._inventory = this;
			btn.lbl_HaveCount.text = inven.m_iItemUsed[no].ToString();
		}

		ClearList(g_ItemListChild_Collect);
		for (int no = 1; no < inven.m_iItemGathering.Length; no++)
		{
			if (inven.m_iItemGathering[no] <= 0) continue;
			InvenBTN_Collect btn = MakeButton(g_ItemBTN_Collect, g_ItemListChild_Collect).GetComponent<InvenBTN_Collect>();
			btn.Index = no;
			btn.itemIdx = no;
			btn._inventory = this;
			btn.lbl_HaveCount.text = inven.m_iItemGathering[no].ToString();
		}

		ClearList(g_ItemListChild_Fish);
		for (int no = 1; no < inven.m_iItemFish.Length; no++)
		{
			if (inven.m_iItemFish[no] <= 0) continue;
			InvenBTN_Fish btn = MakeButton(g_ItemBTN_Fish, g_ItemListChild_Fish).GetComponent<InvenBTN_Fish>();
			btn.Index = no;
			btn._inventory = this;
			btn.lbl_HaveCount.text = inven.m_iItemFish[no].ToString();
		}

		ClearList(g_ItemListChild_Etc);
		for (int no = 1; no < inven.m_iItemEtc.Length; no++)
		{
			if (inven.m_iItemEtc[no] <= 0) continue;
			InvenBTN_Etc btn = MakeButton(g_ItemBTN_Etc, g_ItemListChild_Etc).GetComponent<InvenBTN_Etc>();
			btn.Index = no;
			btn.itemIdx = no;
			btn._inventory = this;
			btn.lbl_HaveCount.text = inven.m_iItemEtc[no].ToString();
		}

		for (int no = 1; no < inven.m_iVehicle.Length; no++)
		{
			if (inven.m_iVehicle[no] <= 0) continue;
			InvenBTN_Ride btn = MakeButton(g_ItemBTN_Ride, _rideList.gameObject).GetComponent<InvenBTN_Ride>();
			btn.Index = no;
			btn._inventory = this;
		}
		_rideList.EquipSelect(WebLink_User.Instance._wear.vehicleNo);
	}

	private static void ClearList(GameObject _list)
	{
		for (int i = _list.transform.childCount - 1; i >= 0; i--)
		{
			Destroy(_list.transform.GetChild(i).gameObject);
		}
	}

	private static GameObject MakeButton(GameObject _prefab, GameObject _list)
	{
		GameObject button = Instantiate<GameObject>(_prefab);
		button.transform.parent = _list.transform;
		button.transform.localScale = Vector3.one;
		button.SetActive(true);
		return button;
	}
}
