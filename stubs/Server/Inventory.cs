// Stand-in for the game's server: the inventory part (see GameServer.cs).
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class GameServer
{
	public const string ERROR_GOLD = "4005";

	public const string ERROR_JEWEL = "4006";

	public const string ERROR_MEDAL = "4007";

	public const string ERROR_ITEM = "4033";

	public const string ERROR_NOT_POSSIBLE = "4122";

	// takes gold ("gold"), jewels ("crystal") or medals ("medal"); null when enough, else the error
	public static string Spend(Account _account, string _type, int _value)
	{
		if (_type == "crystal" || _type == "jewel")
		{
			if (_account.m_iJewel < _value) return ERROR_JEWEL;
			_account.m_iJewel -= _value;
		}
		else if (_type == "medal")
		{
			if (_account.m_iMedal < _value) return ERROR_MEDAL;
			_account.m_iMedal -= _value;
		}
		else
		{
			if (_account.m_iGold < _value) return ERROR_GOLD;
			_account.m_iGold -= _value;
		}
		return null;
	}

	private static JsonObject Answer(Account _account)
	{
		JsonObject answer = new JsonObject();
		_account.WriteCurrency(answer);
		return answer;
	}

	private JsonObject GetInventory(Account _account, Dictionary<string, string> _param)
	{
		JsonObject answer = Answer(_account);
		answer["inventory"] = _account.WriteInventory(false, GetString(_param, "tab"));
		return answer;
	}

	private JsonObject GetHaveItemCount(Account _account, Dictionary<string, string> _param)
	{
		JsonObject answer = Answer(_account);
		answer["inventory"] = _account.WriteInventory(true, Account.COUNT_TABS);
		return answer;
	}

	// weapon/shield/dress by bag slot (idx), costume by number (1-50 wear, 51-100 hat, 101-150 decoration, then wing), vehicle by number
	private JsonObject SetEquipItem(Account _account, Dictionary<string, string> _param)
	{
		string type = GetString(_param, "type");
		int no = GetInt(_param, "no");
		int idx = GetInt(_param, "idx");
		List<ItemRecord> equip = _account.GetEquip(type);
		if (equip != null)
		{
			if (idx < 1 || idx > equip.Count || equip[idx - 1].durability <= 0)
			{
				return Error(ERROR_NOT_POSSIBLE);
			}
			_account.m_dicWear[type + "No"] = equip[idx - 1].no;
			_account.m_dicWear[type + "_idx"] = idx;
		}
		else if (type == Account.TAB_COSTUME)
		{
			if (_account.GetCount(Account.TAB_COSTUME, no) <= 0)
			{
				return Error(ERROR_NOT_POSSIBLE);
			}
			_account.m_dicWear[(no <= 50) ? "costumeNo" : (no <= 100) ? "hatNo" : (no <= 150) ? "decorationNo" : "wingNo"] = no;
		}
		else if (_account.GetCount(Account.TAB_VEHICLE, no) <= 0)
		{
			return Error(ERROR_NOT_POSSIBLE);
		}
		else
		{
			_account.m_dicWear["vehicleNo"] = no;
		}
		JsonObject answer = Answer(_account);
		_account.WriteWear(answer);
		return answer;
	}

	private JsonObject SetClearItem(Account _account, Dictionary<string, string> _param)
	{
		string type = GetString(_param, "type");
		if (_account.GetEquip(type) != null)
		{
			_account.m_dicWear[type + "No"] = 0;
			_account.m_dicWear[type + "_idx"] = 0;
		}
		else if (_account.m_dicWear.ContainsKey(type + "No"))
		{
			_account.m_dicWear[type + "No"] = 0;
		}
		JsonObject answer = Answer(_account);
		_account.WriteWear(answer);
		return answer;
	}

	private JsonObject SetCurrencyAdd(Account _account, Dictionary<string, string> _param)
	{
		int value = Math.Max(0, GetInt(_param, "value"));
		string type = GetString(_param, "type");
		_account.AddCurrency((type == "gold" || type == "medal") ? type : "crystal", value, new JsonObject());
		return Answer(_account);
	}

	private JsonObject SetCurrencyDeduction(Account _account, Dictionary<string, string> _param)
	{
		string error = Spend(_account, GetString(_param, "type"), GetInt(_param, "value"));
		return (error != null) ? Error(error) : Answer(_account);
	}

	// pays the sell price (fish 99: a jewel each)
	private JsonObject SetInvenItemSell(Account _account, Dictionary<string, string> _param)
	{
		string tab = GetString(_param, "tab");
		int no = GetInt(_param, "no");
		int count = GetInt(_param, "count");
		if (count < 1 || _account.GetCount(tab, no) < count)
		{
			return Error(ERROR_ITEM);
		}
		_account.AddItem(tab, no, -count);
		_account.CountLevelMission("sell", count);
		if (tab == Account.TAB_FISH && no == 99)
		{
			_account.m_iJewel += count;
		}
		else
		{
			_account.m_iGold += Account.GetSellPrice(no) * count;
		}
		return Answer(_account);
	}

	private JsonObject SetItemDeduction(Account _account, Dictionary<string, string> _param)
	{
		string tab = GetString(_param, "tab");
		int no = GetInt(_param, "no");
		int count = GetInt(_param, "count");
		if (_account.GetCount(tab, no) < count)
		{
			return Error(ERROR_ITEM);
		}
		_account.AddItem(tab, no, -count);
		return Answer(_account);
	}

	// items "tab:idx:full durability,..." made whole for price gold
	private JsonObject SetRepair(Account _account, Dictionary<string, string> _param)
	{
		List<string> tabs = new List<string>();
		List<ItemRecord> items = new List<ItemRecord>();
		List<int> durability = new List<int>();
		foreach (string part in GetString(_param, "items").Split(',', StringSplitOptions.RemoveEmptyEntries))
		{
			string[] value = part.Split(':');
			List<ItemRecord> equip = _account.GetEquip(value[0]);
			int idx = int.Parse(value[1]);
			if (equip == null || idx < 1 || idx > equip.Count)
			{
				return Error(ERROR_NOT_POSSIBLE);
			}
			items.Add(equip[idx - 1]);
			durability.Add(int.Parse(value[2]));
			if (!tabs.Contains(value[0])) tabs.Add(value[0]);
		}
		string error = Spend(_account, "gold", GetInt(_param, "price"));
		if (error != null)
		{
			return Error(error);
		}
		for (int i = 0; i < items.Count; i++)
		{
			items[i].durability = durability[i];
		}
		JsonObject answer = Answer(_account);
		answer["inventory"] = _account.WriteInventory(false, tabs.ToArray());
		return answer;
	}

	// equipment broken into upgrade stones (etc 140): one, and one more a level of enchant
	private JsonObject SetResolve(Account _account, Dictionary<string, string> _param)
	{
		string type = GetString(_param, "type");
		int idx = GetInt(_param, "idx");
		List<ItemRecord> equip = _account.GetEquip(type);
		if (equip == null || idx < 1 || idx > equip.Count || _account.m_dicWear[type + "_idx"] == idx)
		{
			return Error(ERROR_NOT_POSSIBLE);
		}
		int stone = 1 + equip[idx - 1].enchant;
		_account.RemoveEquip(type, idx);
		_account.AddItem(Account.TAB_ETC, 140, stone);
		JsonObject answer = Answer(_account);
		answer["stone"] = stone;
		answer["inventory"] = _account.WriteInventory(false, type, Account.TAB_ETC);
		_account.WriteWear(answer);
		return answer;
	}

	// a work point potion: the work points refilled
	private JsonObject SetUseConsumption(Account _account, Dictionary<string, string> _param)
	{
		int no = GetInt(_param, "no");
		if (_account.GetCount(Account.TAB_CONSUMPTION, no) < 1)
		{
			return Error(ERROR_ITEM);
		}
		_account.AddItem(Account.TAB_CONSUMPTION, no, -1);
		_account.m_iWorkPoint = Account.MAX_WORK_POINT;
		JsonObject answer = Answer(_account);
		_account.WriteWorkPoint(answer);
		return answer;
	}
}
