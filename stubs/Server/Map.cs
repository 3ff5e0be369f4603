// Stand-in for the game's server: the field part (see GameServer.cs): enemy respawn speed by upgrade material.
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class Account
{
	// upgrade material's etc item number -> respawn speed level (up to 15)
	public Dictionary<int, int> m_dicRespawn = new Dictionary<int, int>();

	public void WriteRespawn(JsonObject _answer)
	{
		JsonObject respawn = new JsonObject();
		foreach (KeyValuePair<int, int> kv in m_dicRespawn) respawn[kv.Key.ToString()] = kv.Value;
		_answer["respawn"] = respawn;
	}
}

public partial class GameServer
{
	public const int MAX_RESPAWN_LEVEL = 15;

	private JsonObject GetEnemyRespawnInfo(Account _account, Dictionary<string, string> _param)
	{
		JsonObject answer = Answer(_account);
		_account.WriteRespawn(answer);
		return answer;
	}

	// one level for count of the material
	private JsonObject SetEnemyRespawnUpgrade(Account _account, Dictionary<string, string> _param)
	{
		int no = GetInt(_param, "no");
		int count = GetInt(_param, "count");
		int level;
		_account.m_dicRespawn.TryGetValue(no, out level);
		if (level >= MAX_RESPAWN_LEVEL || _account.GetCount(Account.TAB_ETC, no) < count)
		{
			return Error(ERROR_ITEM);
		}
		_account.AddItem(Account.TAB_ETC, no, -count);
		_account.m_dicRespawn[no] = level + 1;
		JsonObject answer = Answer(_account);
		answer["level"] = level + 1;
		return answer;
	}
}
