// Stand-in for the game's server: the crafting part (see GameServer.cs).
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class Account
{
	// craft list type ("costume", "etc") -> recipe numbers learned (a quest reward may add to it)
	public Dictionary<string, List<int>> m_dicRecipe = new Dictionary<string, List<int>>();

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

	// the price in gold; equipment comes whole (durability as sent), other items are counted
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
		else
		{
			_account.AddItem(type, no, count);
		}
		JsonObject answer = Answer(_account);
		answer["inventory"] = _account.WriteInventory(false, type);
		return answer;
	}
}
