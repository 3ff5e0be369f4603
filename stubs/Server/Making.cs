// Stand-in for the game's server: the crafting part (see GameServer.cs).
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class Account
{
	// craft list type ("weapon", "shield", "dress", "costume", "consumption", "etc") -> recipe numbers known
	public Dictionary<string, List<int>> m_dicRecipe = new Dictionary<string, List<int>>();

	// a new player knows every recipe the craft lists show (table: the craft tabs' item numbers, shields less 300);
	// the client gates some by quest and skill level
	private void InitMaking()
	{
		m_dicRecipe["weapon"] = new List<int> { 1, 21, 22, 23, 41, 42, 43, 61, 62, 63, 64, 65, 66, 111, 112, 121, 161, 162, 171, 211, 212, 221, 261, 271, 281, 282, 283 };
		m_dicRecipe["shield"] = new List<int> { 21, 41, 42, 43, 61, 62 };
		m_dicRecipe["dress"] = new List<int> { 21, 22, 23, 41, 42, 43, 44, 61, 62 };
		m_dicRecipe["costume"] = new List<int> { 10, 53, 54, 55, 56, 58, 101, 102, 103, 152, 153, 155 };
		m_dicRecipe["consumption"] = new List<int> { 1, 2, 3, 24, 25, 26, 32 };
		m_dicRecipe["etc"] = new List<int> { 122, 123, 126, 127, 142, 143 };
	}

	public void AddRecipe(string _type, int _no)
	{
		if (!m_dicRecipe.ContainsKey(_type))
		{
			m_dicRecipe[_type] = new List<int>();
		}
		if (!m_dicRecipe[_type].Contains(_no))
		{
			m_dicRecipe[_type].Add(_no);
		}
	}
}

public partial class GameServer
{
	private JsonObject GetCraftList(Account _account, Dictionary<string, string> _param)
	{
		JsonArray list = new JsonArray();
		List<int> recipe;
		if (_account.m_dicRecipe.TryGetValue(GetString(_param, "type"), out recipe))
		{
			foreach (int no in recipe) list.Add(no);
		}
		JsonObject answer = Answer(_account);
		answer["list"] = list;
		return answer;
	}

	// the price in gold; equipment comes whole (durability as sent), a costume is counted; the client counts a consumable
	// or etc product and the materials itself and hands them on in a stage batch
	private JsonObject SetCraft(Account _account, Dictionary<string, string> _param)
	{
		string type = GetString(_param, "type");
		int no = GetInt(_param, "no");
		int count = Math.Max(1, GetInt(_param, "count"));
		string error = Spend(_account, "gold", GetInt(_param, "price"));
		if (error != null)
		{
			return Error(error);
		}
		if (_account.GetEquip(type) != null)
		{
			for (int i = 0; i < count; i++)
			{
				_account.AddEquip(type, no, GetInt(_param, "durability"));
			}
		}
		else if (type != Account.TAB_CONSUMPTION && type != Account.TAB_ETC)
		{
			_account.AddItem(type, no, count);
		}
		_account.CountLevelMission("craft", count);
		JsonObject answer = Answer(_account);
		answer["inventory"] = _account.WriteInventory(false, type);
		return answer;
	}
}
