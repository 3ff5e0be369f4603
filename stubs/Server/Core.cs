// Stand-in for the game's server: the core (orb) part (see GameServer.cs).
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class Account
{
	// level by slot 1..19, 0 empty
	public int[] m_iCore = new int[20];

	public void WriteCore(JsonObject _answer)
	{
		JsonArray core = new JsonArray();
		foreach (int level in m_iCore) core.Add(level);
		_answer["core"] = core;
	}
}

public partial class GameServer
{
	private JsonObject SetCoreSell(Account _account, Dictionary<string, string> _param)
	{
		int index = GetInt(_param, "index");
		if (index < 1 || index >= _account.m_iCore.Length || _account.m_iCore[index] <= 0)
		{
			return Error(ERROR_NOT_POSSIBLE);
		}
		_account.m_iCore[index] = 0;
		_account.m_iMedal += GetInt(_param, "medal");
		return Answer(_account);
	}

	// from Lv.0 the core is got
	private JsonObject SetCoreUpgrade(Account _account, Dictionary<string, string> _param)
	{
		int index = GetInt(_param, "index");
		if (index < 1 || index >= _account.m_iCore.Length)
		{
			return Error(ERROR_NOT_POSSIBLE);
		}
		string error = Spend(_account, "medal", GetInt(_param, "price"));
		if (error != null)
		{
			return Error(error);
		}
		_account.m_iCore[index]++;
		return Answer(_account);
	}
}
