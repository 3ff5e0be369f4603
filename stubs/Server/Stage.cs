// Stand-in for the game's server: the stage part (see GameServer.cs): stage batches, work points, gathering skills, cooking.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class Account
{
	public int m_iCookLevel, m_iCookExp, m_iFishLength;

	private void InitStage()
	{
		m_iCookLevel = 1;
	}
}

public partial class GameServer
{
	// "tab:no:count,..." added (or with _sign -1 taken)
	private static void ApplyItems(Account _account, string _items, int _sign)
	{
		foreach (string part in _items.Split(',', StringSplitOptions.RemoveEmptyEntries))
		{
			string[] value = part.Split(':');
			int no, count;
			if (value.Length == 3 && int.TryParse(value[1], out no) && int.TryParse(value[2], out count))
			{
				_account.AddItem(value[0], no, _sign * count);
			}
		}
	}

	// durability lost by the worn piece of a tab
	private static void Wear(Account _account, string _tab, int _lost)
	{
		int idx = _account.m_dicWear[_tab + "_idx"];
		List<ItemRecord> equip = _account.GetEquip(_tab);
		if (_lost > 0 && idx >= 1 && idx <= equip.Count)
		{
			equip[idx - 1].durability = Math.Max(0, equip[idx - 1].durability - _lost);
		}
	}

	private JsonObject SetStageUpdate(Account _account, Dictionary<string, string> _param)
	{
		_account.m_iExp += Math.Max(0, GetInt(_param, "exp"));
		_account.m_iGold += Math.Max(0, GetInt(_param, "gold"));
		_account.m_iDragon += Math.Max(0, GetInt(_param, "dragon"));
		Wear(_account, Account.TAB_WEAPON, GetInt(_param, "durability_weapon"));
		Wear(_account, Account.TAB_SHIELD, GetInt(_param, "durability_shield"));
		Wear(_account, Account.TAB_DRESS, GetInt(_param, "durability_dress"));
		ApplyItems(_account, GetString(_param, "obtained"), 1);
		ApplyItems(_account, GetString(_param, "used"), -1);
		_account.m_iFishLength = Math.Max(_account.m_iFishLength, GetInt(_param, "fish_length"));
		_account.SetLevel(GetInt(_param, "level"));
		_account.CountLevelMission("kill", GetInt(_param, "kill"));
		JsonObject answer = Answer(_account);
		answer["level"] = _account.m_iLevel;
		answer["exp"] = _account.m_iExp;
		answer["dragon"] = _account.m_iDragon;
		answer["player_stat"] = _account.m_iStat;
		return answer;
	}

	// type "fishing", "tree" or "mineral": things gathered (for the level mission), skill exp gained and work points spent
	private JsonObject SetStageCollect(Account _account, Dictionary<string, string> _param)
	{
		int exp = Math.Max(0, GetInt(_param, "exp"));
		int workPoint = Math.Max(0, GetInt(_param, "work_point"));
		if (_account.m_iWorkPoint < workPoint)
		{
			return Error(ERROR_NOT_POSSIBLE);
		}
		switch (GetString(_param, "type"))
		{
		case "fishing": _account.m_iFishingExp += exp; break;
		case "tree": _account.m_iTreeExp += exp; break;
		default: _account.m_iMineralExp += exp; break;
		}
		if (_account.m_iWorkPoint >= Account.MAX_WORK_POINT)
		{
			_account.m_dtWorkPoint = DateTime.UtcNow;
		}
		_account.m_iWorkPoint -= workPoint;
		_account.CountLevelMission(GetString(_param, "type"), GetInt(_param, "count"));
		JsonObject answer = Answer(_account);
		_account.WritePlayer(answer);
		_account.WriteWorkPoint(answer);
		return answer;
	}

	private JsonObject GetWorkPoint(Account _account, Dictionary<string, string> _param)
	{
		JsonObject answer = Answer(_account);
		_account.WriteWorkPoint(answer);
		return answer;
	}

	// cooking level table, as FoodManager.GetFoodLevelTable: level L needs L^1.6 + 2 exp; the dish and its materials come
	// in a stage batch
	private JsonObject SetCooking(Account _account, Dictionary<string, string> _param)
	{
		string error = Spend(_account, "gold", GetInt(_param, "price"));
		if (error != null)
		{
			return Error(error);
		}
		_account.m_iCookExp += Math.Max(0, GetInt(_param, "exp"));
		_account.CountLevelMission("cook", GetInt(_param, "count"));
		while (_account.m_iCookExp >= (int)Math.Pow(_account.m_iCookLevel, 1.6) + 2)
		{
			_account.m_iCookExp -= (int)Math.Pow(_account.m_iCookLevel, 1.6) + 2;
			_account.m_iCookLevel++;
		}
		JsonObject answer = Answer(_account);
		answer["cook_level"] = _account.m_iCookLevel;
		return answer;
	}
}
