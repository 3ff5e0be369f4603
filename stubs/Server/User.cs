// Stand-in for the game's server: the user part (see GameServer.cs): the player's record, the login answer and its parts.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

// one piece of equipment (weapon, shield or dress) in the bag; idx is its bag slot, 1..count
public class ItemRecord
{
	public int no;

	public int idx;

	public int durability;

	public int enchant;

	public int option_index_01;

	public int option_index_02;

	public int option_index_03;

	public int option_value_01;

	public int option_value_02;

	public int option_value_03;
}

public partial class Account
{
	// the tab names are WebLink_Inventroy.m_szTabName_* of the client
	public const string TAB_ETC = "etc";

	public const string TAB_GATHERING = "gathering";

	public const string TAB_FISH = "fish";

	public const string TAB_CONSUMPTION = "consumption";

	public const string TAB_COSTUME = "costume";

	public const string TAB_WEAPON = "weapon";

	public const string TAB_SHIELD = "shield";

	public const string TAB_DRESS = "dress";

	public const string TAB_VEHICLE = "vehicle";

	public static readonly string[] COUNT_TABS = { TAB_ETC, TAB_GATHERING, TAB_FISH, TAB_CONSUMPTION, TAB_COSTUME, TAB_VEHICLE };

	// work points: the maximum (myPlayer's level-up value) and one back every WORK_POINT_TIME seconds
	public const int MAX_WORK_POINT = 15;

	public const int WORK_POINT_TIME = 300;

	public int m_iGold, m_iJewel, m_iMedal, m_iLevel, m_iExp;

	public int m_iLovePoint, m_iDragon;

	// tab name -> item index -> count
	public Dictionary<string, Dictionary<int, int>> m_dicItem = new Dictionary<string, Dictionary<int, int>>();

	public List<ItemRecord> m_lstWeapon = new List<ItemRecord>();

	public List<ItemRecord> m_lstShield = new List<ItemRecord>();

	public List<ItemRecord> m_lstDress = new List<ItemRecord>();

	// weaponNo, weapon_idx, shieldNo (without the client's 300), shield_idx, dressNo, dress_idx, costumeNo, hatNo, wingNo, decorationNo, vehicleNo
	public Dictionary<string, int> m_dicWear = new Dictionary<string, int>();

	public int m_iStat, m_iPower, m_iLucky, m_iHealth, m_iAttraction;

	public int m_iTreeExp, m_iMineralExp, m_iFishingExp;

	public int m_iWorkPoint;

	public DateTime m_dtWorkPoint = DateTime.UtcNow;

	public int m_iBlockRemainDay;

	// a new player's record: level 1, some gold and jewels, and a starting weapon (sword 1) in the bag, not worn
	private void InitUser()
	{
		m_iLevel = 1;
		m_iGold = 1000;
		m_iJewel = 50;
		m_iWorkPoint = MAX_WORK_POINT;
		foreach (string tab in COUNT_TABS)
		{
			m_dicItem[tab] = new Dictionary<int, int>();
		}
		foreach (string key in new string[] { "weaponNo", "weapon_idx", "shieldNo", "shield_idx", "dressNo", "dress_idx", "costumeNo", "hatNo", "wingNo", "decorationNo", "vehicleNo" })
		{
			m_dicWear[key] = 0;
		}
		AddEquip(TAB_WEAPON, 1, 100);
	}

	public partial void WriteUser(JsonObject _answer)
	{
		_answer["block_day"] = m_iBlockRemainDay;
		_answer["level"] = m_iLevel;
		_answer["exp"] = m_iExp;
		_answer["love_point"] = m_iLovePoint;
		_answer["dragon"] = m_iDragon;
		WriteCurrency(_answer);
		WritePlayer(_answer);
		WriteWear(_answer);
		WriteWorkPoint(_answer);
		_answer["cook_level"] = m_iCookLevel;
		_answer["inventory"] = WriteInventory(true, COUNT_TABS[0], COUNT_TABS[1], COUNT_TABS[2], COUNT_TABS[3], COUNT_TABS[4], COUNT_TABS[5], TAB_WEAPON, TAB_SHIELD, TAB_DRESS);
		WriteCore(_answer);
		WriteRespawn(_answer);
		WriteQuest(_answer);
	}

	public void WriteCurrency(JsonObject _answer)
	{
		_answer["gold"] = m_iGold;
		_answer["jewel"] = m_iJewel;
		_answer["medal"] = m_iMedal;
	}

	public void WritePlayer(JsonObject _answer)
	{
		_answer["player"] = new JsonObject
		{
			["attraction"] = m_iAttraction, ["player_stat"] = m_iStat, ["player_power"] = m_iPower, ["player_lucky"] = m_iLucky,
			["player_health"] = m_iHealth, ["tree_exp"] = m_iTreeExp, ["mineral_exp"] = m_iMineralExp, ["fishing_exp"] = m_iFishingExp
		};
		_answer["player_stat"] = m_iStat;
	}

	public void WriteWear(JsonObject _answer)
	{
		JsonObject wear = new JsonObject();
		foreach (KeyValuePair<string, int> kv in m_dicWear)
		{
			wear[kv.Key] = kv.Value;
		}
		_answer["wear"] = wear;
	}

	// work points come back one a WORK_POINT_TIME up to the maximum
	public void WriteWorkPoint(JsonObject _answer)
	{
		int seconds = (int)(DateTime.UtcNow - m_dtWorkPoint).TotalSeconds;
		if (m_iWorkPoint >= MAX_WORK_POINT)
		{
			m_dtWorkPoint = DateTime.UtcNow;
			seconds = 0;
		}
		else if (seconds >= WORK_POINT_TIME)
		{
			m_iWorkPoint = Math.Min(MAX_WORK_POINT, m_iWorkPoint + seconds / WORK_POINT_TIME);
			m_dtWorkPoint = m_dtWorkPoint.AddSeconds(seconds / WORK_POINT_TIME * WORK_POINT_TIME);
			seconds %= WORK_POINT_TIME;
		}
		_answer["work_point"] = m_iWorkPoint;
		_answer["max_work_point"] = MAX_WORK_POINT;
		_answer["remain_time"] = (m_iWorkPoint >= MAX_WORK_POINT) ? 0 : (WORK_POINT_TIME - seconds);
	}

	// the tabs named: counted tabs as {"no": count}, equipment as [items]; with the sell prices when _price
	public JsonObject WriteInventory(bool _price, params string[] _tabs)
	{
		JsonObject inventory = new JsonObject();
		foreach (string tab in _tabs)
		{
			List<ItemRecord> equip = GetEquip(tab);
			if (equip != null)
			{
				JsonArray items = new JsonArray();
				foreach (ItemRecord item in equip)
				{
					items.Add(new JsonObject
					{
						["no"] = item.no, ["idx"] = item.idx, ["durability"] = item.durability, ["enchant"] = item.enchant,
						["option_index_01"] = item.option_index_01, ["option_index_02"] = item.option_index_02, ["option_index_03"] = item.option_index_03,
						["option_value_01"] = item.option_value_01, ["option_value_02"] = item.option_value_02, ["option_value_03"] = item.option_value_03
					});
				}
				inventory[tab] = items;
			}
			else if (m_dicItem.ContainsKey(tab))
			{
				JsonObject counts = new JsonObject();
				foreach (KeyValuePair<int, int> kv in m_dicItem[tab])
				{
					counts[kv.Key.ToString()] = kv.Value;
				}
				inventory[tab] = counts;
			}
		}
		if (_price)
		{
			JsonArray price = new JsonArray();
			for (int no = 0; no <= 100; no++)
			{
				price.Add(GetSellPrice(no));
			}
			inventory["sell_price"] = price;
		}
		return inventory;
	}

	public List<ItemRecord> GetEquip(string _tab)
	{
		switch (_tab)
		{
		case TAB_WEAPON: return m_lstWeapon;
		case TAB_SHIELD: return m_lstShield;
		case TAB_DRESS: return m_lstDress;
		}
		return null;
	}

	public int GetCount(string _tab, int _no)
	{
		int count;
		return (m_dicItem.ContainsKey(_tab) && m_dicItem[_tab].TryGetValue(_no, out count)) ? count : 0;
	}

	// adds (or with a negative count takes) items; what is got is remembered for the collection book
	public void AddItem(string _tab, int _no, int _count)
	{
		if (!m_dicItem.ContainsKey(_tab))
		{
			return;
		}
		int count = Math.Max(0, GetCount(_tab, _no) + _count);
		if (count > 0)
		{
			m_dicItem[_tab][_no] = count;
		}
		else
		{
			m_dicItem[_tab].Remove(_no);
		}
		if (_count > 0)
		{
			AddSeen(_tab, _no);
		}
	}

	// a new piece of equipment in the next bag slot
	public ItemRecord AddEquip(string _tab, int _no, int _durability)
	{
		List<ItemRecord> equip = GetEquip(_tab);
		ItemRecord item = new ItemRecord { no = _no, idx = equip.Count + 1, durability = _durability };
		equip.Add(item);
		return item;
	}

	// takes a piece of equipment out; the slots after it move up one, and the wear with them
	public void RemoveEquip(string _tab, int _idx)
	{
		List<ItemRecord> equip = GetEquip(_tab);
		string key = _tab + "_idx";
		equip.RemoveAt(_idx - 1);
		for (int i = 0; i < equip.Count; i++)
		{
			equip[i].idx = i + 1;
		}
		if (m_dicWear[key] == _idx)
		{
			m_dicWear[key] = 0;
			m_dicWear[_tab + "No"] = 0;
		}
		else if (m_dicWear[key] > _idx)
		{
			m_dicWear[key]--;
		}
	}

	// a reported level above the held one: one stat point a level and the work points refilled (as myPlayer.LevelUP does)
	public void SetLevel(int _level)
	{
		if (_level > m_iLevel)
		{
			m_iStat += _level - m_iLevel;
			m_iLevel = _level;
			m_iWorkPoint = MAX_WORK_POINT;
		}
	}

	// sell price table: gathering and fish items sell for 10 gold plus their item number (fish 99 for 1 jewel)
	public static int GetSellPrice(int _no)
	{
		return 10 + _no;
	}
}
