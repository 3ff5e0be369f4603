using System.Collections;
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

// The client copy of the inventory: item counts by item number, the equipment in the bag, and the calls that change it.
public class WebLink_Inventroy
{
	public static string m_szTabName_Etc = "etc";

	public static string m_szTabName_Gathering = "gathering";

	public static string m_szTabName_Fish = "fish";

	public static string m_szTabName_Consumption = "consumption";

	public static string m_szTabName_Costume = "costume";

	public static string m_szTabName_Weapon = "weapon";

	public static string m_szTabName_Shield = "shield";

	public static string m_szTabName_Dress = "dress";

	public static string m_szTabName_Vehicle = "vehicle";

	public static bool m_bitemDestroyState;

	public const int MAX_EQUIP = 201;

	private static WebLink_Inventroy _instance;

	public static WebLink_Inventroy Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new WebLink_Inventroy();
			}
			return _instance;
		}
	}

	public int[] m_iItemEtc = new int[200];

	public int[] m_iItemGathering = new int[101];

	public int[] m_iItemFish = new int[100];

	public int[] m_iItemUsed = new int[100];

	public int[] m_iCostume = new int[241];

	// the rides held (1 each) by ride number
	public int[] m_iVehicle = new int[51];

	public List<int> lst_Costume_Wear = new List<int>();

	public List<int> lst_Costume_Head = new List<int>();

	public List<int> lst_Costume_Deco = new List<int>();

	public List<int> lst_Costume_Wing = new List<int>();

	// equipment by bag slot (idx 1..count)
	public ItemInfo[] _itemInfo_WEAPON = NewItemInfo();

	public ItemInfo[] _itemInfo_SHIELD = NewItemInfo();

	public ItemInfo[] _itemInfo_WEAR = NewItemInfo();

	public int m_iWeaponTotalCount;

	public int m_iShieldTotalCount;

	public int m_iDressTotalCount;

	// sell price of gathering (rock n, tree n + 50) and fish items by item number
	public int[] iSellItemInfo_Price = new int[101];

	// upgrade stones got from the last resolve
	public int m_iGetUpStoneCount;

	// enchant of the last enchanted item, shown by the inventory buttons
	public int iEnchant_Result;

	private static ItemInfo[] NewItemInfo()
	{
		ItemInfo[] items = new ItemInfo[MAX_EQUIP];
		for (int i = 0; i < items.Length; i++)
		{
			items[i] = new ItemInfo();
		}
		return items;
	}

	// fills the tabs the answer holds ("etc": {"no": count}, "weapon": [items] ...)
	public void SetInventory(JSONNode _node)
	{
		SetCount(_node[m_szTabName_Etc], m_iItemEtc);
		SetCount(_node[m_szTabName_Gathering], m_iItemGathering);
		SetCount(_node[m_szTabName_Fish], m_iItemFish);
		SetCount(_node[m_szTabName_Consumption], m_iItemUsed);
		SetCount(_node[m_szTabName_Vehicle], m_iVehicle);
		if (SetCount(_node[m_szTabName_Costume], m_iCostume))
		{
			lst_Costume_Wear.Clear();
			lst_Costume_Head.Clear();
			lst_Costume_Deco.Clear();
			lst_Costume_Wing.Clear();
			for (int i = 1; i < m_iCostume.Length; i++)
			{
				if (m_iCostume[i] <= 0)
				{
					continue;
				}
				if (i <= 50)
				{
					lst_Costume_Wear.Add(i);
				}
				else if (i <= 100)
				{
					lst_Costume_Head.Add(i);
				}
				else if (i <= 150)
				{
					lst_Costume_Deco.Add(i);
				}
				else
				{
					lst_Costume_Wing.Add(i);
				}
			}
		}
		if (_node[m_szTabName_Weapon].ToString() != string.Empty)
		{
			m_iWeaponTotalCount = SetEquip(_node[m_szTabName_Weapon], _itemInfo_WEAPON);
		}
		if (_node[m_szTabName_Shield].ToString() != string.Empty)
		{
			m_iShieldTotalCount = SetEquip(_node[m_szTabName_Shield], _itemInfo_SHIELD);
		}
		if (_node[m_szTabName_Dress].ToString() != string.Empty)
		{
			m_iDressTotalCount = SetEquip(_node[m_szTabName_Dress], _itemInfo_WEAR);
		}
		JSONArray price = _node["sell_price"].AsArray;
		if (price != null)
		{
			for (int i = 0; i < price.Count && i < iSellItemInfo_Price.Length; i++)
			{
				iSellItemInfo_Price[i] = price[i].AsInt;
			}
		}
		CountHaveItem();
	}

	private bool SetCount(JSONNode _tab, int[] _count)
	{
		if (_tab.ToString() == string.Empty)
		{
			return false;
		}
		System.Array.Clear(_count, 0, _count.Length);
		foreach (string key in _tab.Keys)
		{
			int no = int.Parse(key);
			if (no >= 0 && no < _count.Length)
			{
				_count[no] = _tab[key].AsInt;
			}
		}
		return true;
	}

	private int SetEquip(JSONNode _tab, ItemInfo[] _items)
	{
		for (int i = 0; i < _items.Length; i++)
		{
			_items[i] = new ItemInfo();
		}
		int count = 0;
		for (int i = 0; i < _tab.Count; i++)
		{
			JSONNode item = _tab[i];
			int idx = item["idx"].AsInt;
			if (idx <= 0 || idx >= _items.Length)
			{
				continue;
			}
			ItemInfo info = _items[idx];
			info.idx = idx;
			info.no = item["no"].AsInt;
			info.durability = item["durability"].AsInt;
			info.enchant = item["enchant"].AsInt;
			info.option_index_01 = item["option_index_01"].AsInt;
			info.option_index_02 = item["option_index_02"].AsInt;
			info.option_index_03 = item["option_index_03"].AsInt;
			info.option_value_01 = item["option_value_01"].AsInt;
			info.option_value_02 = item["option_value_02"].AsInt;
			info.option_value_03 = item["option_value_03"].AsInt;
			count++;
		}
		return count;
	}

	// bag slots in use: each kind of counted item held, and each piece of equipment
	private void CountHaveItem()
	{
		int have = m_iWeaponTotalCount + m_iShieldTotalCount + m_iDressTotalCount;
		int[][] tabs = new int[][] { m_iItemEtc, m_iItemGathering, m_iItemFish, m_iItemUsed };
		foreach (int[] tab in tabs)
		{
			foreach (int count in tab)
			{
				if (count > 0)
				{
					have++;
				}
			}
		}
		UI_Inventory.m_iInvenHaveGetCount = have;
	}

	public void GetInventory(string _tab)
	{
		JSONNode node = WebLink.Post("GetInventory", "&tab=" + _tab);
		if (node != null)
		{
			SetInventory(node["inventory"]);
		}
	}

	public void GetInventory_Cou(string _tab)
	{
		GetInventory(_tab);
	}

	// every counted tab and the sell prices
	public void GetHaveItemCount_Cou()
	{
		JSONNode node = WebLink.Post("GetHaveItemCount", string.Empty);
		if (node != null)
		{
			SetInventory(node["inventory"]);
		}
	}

	// _type "weapon", "shield" (No without the 300), "dress", "costume" or "vehicle"
	public bool SetEquipItem(string _token, string _type, int _no, int _idx)
	{
		JSONNode node = WebLink.Post("SetEquipItem", "&type=" + _type + "&no=" + _no + "&idx=" + _idx);
		if (node == null)
		{
			return false;
		}
		WebLink_User.Instance.SetWear(node["wear"]);
		return true;
	}

	public void SetEquipItem_Cou(string _type, int _no, int _idx)
	{
		SetEquipItem(WebLink_User.m_szToken, _type, _no, _idx);
	}

	public bool SetClearItem(string _token, string _type)
	{
		JSONNode node = WebLink.Post("SetClearItem", "&type=" + _type);
		if (node == null)
		{
			return false;
		}
		WebLink_User.Instance.SetWear(node["wear"]);
		return true;
	}

	// the callers still read the old _wear right after this call, so the answer lands a frame later
	public void SetClearItem_Cou(string _type)
	{
		UserInfo.Instance.StartCoroutine(_SetClearItem_Cou(_type));
	}

	private IEnumerator _SetClearItem_Cou(string _type)
	{
		yield return null;
		SetClearItem(WebLink_User.m_szToken, _type);
	}

	// _type "gold", "crystal" (jewels) or "medal"
	public bool SetCurrencyAdd(string _type, int _value)
	{
		return WebLink.Post("SetCurrencyAdd", "&type=" + _type + "&value=" + _value) != null;
	}

	public bool SetCurrencyDeduction(string _type, int _value)
	{
		return WebLink.Post("SetCurrencyDeduction", "&type=" + _type + "&value=" + _value) != null;
	}

	// the caller lowers its copy; the server pays the sell price
	public bool SetInvenItemSell(string _tab, int _no, int _count)
	{
		return WebLink.Post("SetInvenItemSell", "&tab=" + _tab + "&no=" + _no + "&count=" + _count) != null;
	}

	// the caller lowers its copy; this lowers the server's
	public void SetItemDeduction(string _tab, int _no, int _count)
	{
		WebLink.Post("SetItemDeduction", "&tab=" + _tab + "&no=" + _no + "&count=" + _count);
	}

	// _items "type:idx:no,..." from UI_RepairPopupBTN; each part is made whole at the price of its lost durability
	public bool SetRepair(string _items)
	{
		string items = string.Empty;
		int price = 0;
		foreach (string part in _items.Split(','))
		{
			string[] value = part.Split(':');
			if (value.Length < 3)
			{
				continue;
			}
			int idx = int.Parse(value[1]);
			int no = int.Parse(value[2]);
			ItemInfo info;
			int max;
			int unit;
			if (value[0] == m_szTabName_Weapon)
			{
				info = _itemInfo_WEAPON[idx];
				max = UI_Inventory.GetWeaponDurability[no];
				unit = UI_Inventory.GetWeaponRepairPrice[no];
			}
			else if (value[0] == m_szTabName_Shield)
			{
				info = _itemInfo_SHIELD[idx];
				max = UI_Inventory.GetWeaponDurability[no + 300];
				unit = UI_Inventory.GetWeaponRepairPrice[no + 300];
			}
			else
			{
				info = _itemInfo_WEAR[idx];
				max = UI_Inventory.GetWearDurability[no];
				unit = UI_Inventory.GetWearRepairPrice[no];
			}
			price += unit * (max - info.durability);
			items += ((items.Length > 0) ? "," : string.Empty) + value[0] + ":" + idx + ":" + max;
		}
		JSONNode node = WebLink.Post("SetRepair", "&items=" + System.Uri.EscapeDataString(items) + "&price=" + price);
		if (node == null)
		{
			return false;
		}
		SetInventory(node["inventory"]);
		return true;
	}

	// breaks a piece of equipment into upgrade stones (etc 140)
	public bool SetResolve(string _token, string _type, int _idx)
	{
		JSONNode node = WebLink.Post("SetResolve", "&type=" + _type + "&idx=" + _idx);
		if (node == null)
		{
			return false;
		}
		m_iGetUpStoneCount = node["stone"].AsInt;
		SetInventory(node["inventory"]);
		WebLink_User.Instance.SetWear(node["wear"]);
		return true;
	}

	// a work point potion: the caller lowers its copy, the server restores the work points
	public void SetUseConsumption_Cou(int _no)
	{
		JSONNode node = WebLink.Post("SetUseConsumption", "&no=" + _no);
		if (node != null)
		{
			WebLink_Stage.Instance.SetWorkPoint(node);
			if (MyCharacter.m_myCharacter != null)
			{
				MyCharacter.m_myCharacter._myPlayer.SetEquipFatigue(2);
			}
		}
	}
}
