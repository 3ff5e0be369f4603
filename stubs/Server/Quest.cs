// Stand-in for the game's server: the quest part (see GameServer.cs). Each quest ("main", "normal",
// "hidden" by NPC index) is started, then rewarded once; the rewards themselves are counted by the client.
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class Account
{
	// "type:npc" -> -1 started, 1 rewarded
	public Dictionary<string, int> m_dicQuest = new Dictionary<string, int>();

	// the login answer: each quest's state by "type:npc"
	public void WriteQuest(JsonObject _answer)
	{
		JsonObject quest = new JsonObject();
		foreach (KeyValuePair<string, int> kv in m_dicQuest)
		{
			quest[kv.Key] = kv.Value;
		}
		_answer["quest"] = quest;
	}
}

public partial class GameServer
{
	private JsonObject SetQuestStart(Account _account, Dictionary<string, string> _param)
	{
		string key = GetString(_param, "type") + ":" + GetInt(_param, "npc");
		if (!_account.m_dicQuest.ContainsKey(key))
		{
			_account.m_dicQuest[key] = -1;
		}
		return new JsonObject();
	}

	private JsonObject GetQuestReward(Account _account, Dictionary<string, string> _param)
	{
		string key = GetString(_param, "type") + ":" + GetInt(_param, "npc");
		int state;
		if (_account.m_dicQuest.TryGetValue(key, out state) && state == 1)
		{
			return Error("4411");
		}
		_account.m_dicQuest[key] = 1;
		return new JsonObject();
	}
}
