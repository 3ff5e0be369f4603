// Stand-in for the game's server: the quest part (see GameServer.cs). Each normal and hidden quest (by NPC index) is
// started, then rewarded once; each main chain NPC keeps the step the client writes (SetQuestState), and each of its
// steps is rewarded once. The reward just given is paid as its window shows it (SetQuestRewardItem).
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class Account
{
	// "normal:npc" / "hidden:npc" -> -1 started, 1 rewarded; "main:npc" -> the main chain's step
	public Dictionary<string, int> m_dicQuest = new Dictionary<string, int>();

	// the main chain's steps rewarded, "npc:step" (the step without its sign)
	public HashSet<string> m_setQuestMainRewarded = new HashSet<string>();

	// a reward given and not yet paid
	public bool m_bQuestRewardDue;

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
	public const string ERROR_QUEST = "4411";

	private JsonObject SetQuestStart(Account _account, Dictionary<string, string> _param)
	{
		string key = GetString(_param, "type") + ":" + GetInt(_param, "npc");
		if (GetString(_param, "type") != "main" && !_account.m_dicQuest.ContainsKey(key))
		{
			_account.m_dicQuest[key] = -1;
		}
		return new JsonObject();
	}

	private JsonObject SetQuestState(Account _account, Dictionary<string, string> _param)
	{
		_account.m_dicQuest["main:" + GetInt(_param, "npc")] = GetInt(_param, "state");
		return new JsonObject();
	}

	private JsonObject GetQuestReward(Account _account, Dictionary<string, string> _param)
	{
		string key = GetString(_param, "type") + ":" + GetInt(_param, "npc");
		int state;
		_account.m_dicQuest.TryGetValue(key, out state);
		if (GetString(_param, "type") == "main")
		{
			if (!_account.m_setQuestMainRewarded.Add(GetInt(_param, "npc") + ":" + Math.Abs(state)))
			{
				return Error(ERROR_QUEST);
			}
		}
		else if (state == 1)
		{
			return Error(ERROR_QUEST);
		}
		else
		{
			_account.m_dicQuest[key] = 1;
		}
		_account.m_bQuestRewardDue = true;
		return new JsonObject();
	}

	// exp, gold, jewels, medals and one etc item ("item", 0 for none)
	private JsonObject SetQuestRewardItem(Account _account, Dictionary<string, string> _param)
	{
		if (!_account.m_bQuestRewardDue)
		{
			return Error(ERROR_QUEST);
		}
		_account.m_bQuestRewardDue = false;
		_account.m_iExp += Math.Max(0, GetInt(_param, "exp"));
		_account.m_iGold += Math.Max(0, GetInt(_param, "gold"));
		_account.m_iJewel += Math.Max(0, GetInt(_param, "jewel"));
		_account.m_iMedal += Math.Max(0, GetInt(_param, "medal"));
		if (GetInt(_param, "item") > 0)
		{
			_account.AddItem(Account.TAB_ETC, GetInt(_param, "item"), 1);
		}
		return Answer(_account);
	}
}
