// Stand-in for the game's server: the mission part (see GameServer.cs). Today's missions (reset each day)
// and the stack missions are counted by the client, which hands its counts in with GetMissionInfo; the
// server keeps the higher. The level mission (rating 0..10) needs the player's level (value 0) and the
// counts of values 1 and 2 (UILevelMissionManager's tables), which the server counts from the calls it
// receives (CountLevelMission); its reward is jewels and medals.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class Account
{
	public int[] m_iDailyMission = new int[8];

	public int[] m_iDailyMissionReward = new int[8];

	public DateTime m_dtDailyMissionDate;

	public int[] m_iStackMission = new int[8];

	public int[] m_iStackMissionStep = new int[8];

	public int m_iStackMissionPoint;

	public int[] m_iCumulativePointReward = new int[6];

	public int m_iLevelMissionRating;

	public int[] m_iLevelMissionValue = new int[3];

	// what value 1 of each rating counts, as its text says (QUEST 86 wood, ore and fishing: 2; QUEST 89 cooking: 5),
	// else kills (QUEST 63, and the table's comment where the text is missing); value 2 counts crafts, sales and fishing (the table's comment)
	private static readonly string[] s_szLevelMissionCount02 = { "kill", "tree mineral fishing", "kill", "kill", "cook", "kill", "kill", "kill", "kill", "kill" };

	public void CountLevelMission(string _what, int _count)
	{
		if (_count <= 0 || m_iLevelMissionRating >= s_szLevelMissionCount02.Length)
		{
			return;
		}
		if (Array.IndexOf(s_szLevelMissionCount02[m_iLevelMissionRating].Split(' '), _what) >= 0)
		{
			m_iLevelMissionValue[1] += _count;
		}
		if (_what == "craft" || _what == "sell" || _what == "fishing")
		{
			m_iLevelMissionValue[2] += _count;
		}
	}

	public JsonObject WriteLevelMission(JsonObject _answer)
	{
		m_iLevelMissionValue[0] = m_iLevel;
		_answer["rating"] = m_iLevelMissionRating;
		_answer["value"] = GameServer.ToArray(m_iLevelMissionValue);
		return _answer;
	}
}

public partial class GameServer
{
	// UILevelMissionManager: the three values a rating needs, and its reward (jewels, medals)
	private static readonly int[] s_iMissionValue01 = { 10, 20, 30, 40, 50, 60, 70, 80, 90, 100 };

	private static readonly int[] s_iMissionValue02 = { 100, 30, 3, 1, 15, 5, 600, 4, 1, 2500 };

	private static readonly int[] s_iMissionValue03 = { 1, 1, 3, 1, 15, 3, 10, 1, 20, 10000 };

	private static readonly int[] s_iMissionRewardJewel = { 10, 15, 20, 25, 30, 35, 40, 45, 50, 55 };

	private static readonly int[] s_iMissionRewardMedal = { 50, 80, 110, 140, 170, 200, 230, 260, 290, 320 };

	// the treasure box of the mission gauge holds one of these, all alike likely (items TresureBox shows)
	private static readonly string[] s_szMissionBoxItem = { "etc:140:1", "etc:141:1", "etc:136:1", "consumption:1:3", "consumption:31:2", "gathering:52:2" };

	public static JsonArray ToArray(int[] _values)
	{
		JsonArray arr = new JsonArray();
		foreach (int n in _values)
		{
			arr.Add(n);
		}
		return arr;
	}

	private static void KeepHigher(int[] _held, string _sent)
	{
		string[] part = _sent.Split(',', StringSplitOptions.RemoveEmptyEntries);
		for (int i = 0; i < _held.Length && i < part.Length; i++)
		{
			int n;
			if (int.TryParse(part[i], out n))
			{
				_held[i] = Math.Max(_held[i], n);
			}
		}
	}

	private JsonObject GetMissionInfo(Account _account, Dictionary<string, string> _param)
	{
		if (_account.m_dtDailyMissionDate != DateTime.Today)
		{
			_account.m_dtDailyMissionDate = DateTime.Today;
			Array.Clear(_account.m_iDailyMission);
			Array.Clear(_account.m_iDailyMissionReward);
		}
		else
		{
			KeepHigher(_account.m_iDailyMission, GetString(_param, "daily"));
		}
		KeepHigher(_account.m_iStackMission, GetString(_param, "stack"));
		return new JsonObject
		{
			["daily_value"] = ToArray(_account.m_iDailyMission),
			["daily_reward"] = ToArray(_account.m_iDailyMissionReward),
			["stack_value"] = ToArray(_account.m_iStackMission),
			["stack_step"] = ToArray(_account.m_iStackMissionStep),
			["point_reward"] = ToArray(_account.m_iCumulativePointReward),
			["stack_point"] = _account.m_iStackMissionPoint,
			["box_item"] = s_szMissionBoxItem[s_random.Next(s_szMissionBoxItem.Length)]
		};
	}

	private JsonObject GetLevelMissionInfo(Account _account, Dictionary<string, string> _param)
	{
		return _account.WriteLevelMission(new JsonObject());
	}

	private JsonObject SetLevelMissionReward(Account _account, Dictionary<string, string> _param)
	{
		int rating = _account.m_iLevelMissionRating;
		_account.WriteLevelMission(new JsonObject());
		int[] value = _account.m_iLevelMissionValue;
		if (GetInt(_param, "rating") != rating + 1 || rating >= s_iMissionValue01.Length
			|| value[0] < s_iMissionValue01[rating] || value[1] < s_iMissionValue02[rating] || value[2] < s_iMissionValue03[rating])
		{
			return Error("4122");
		}
		JsonObject answer = new JsonObject();
		_account.AddCurrency("crystal", s_iMissionRewardJewel[rating], answer);
		_account.AddCurrency("medal", s_iMissionRewardMedal[rating], answer);
		_account.m_iLevelMissionRating = rating + 1;
		_account.m_iLevelMissionValue[1] = 0;
		_account.m_iLevelMissionValue[2] = 0;
		return _account.WriteLevelMission(answer);
	}
}
