// Stand-in for the game's server: the attendance part (see GameServer.cs). The first stamp of a day moves
// the day on (1..28, then again from 1) and sends its reward as a mail: 500 gold times the day.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class Account
{
	public int m_iAttendDay;

	public DateTime m_dtAttendDate;
}

public partial class GameServer
{
	private const int ATTEND_DAYS = 28;

	private const int ATTEND_GOLD = 500;

	private JsonObject DailyStamp(Account _account, Dictionary<string, string> _param)
	{
		bool stamp = _account.m_dtAttendDate != DateTime.Today;
		if (stamp)
		{
			_account.m_dtAttendDate = DateTime.Today;
			_account.m_iAttendDay = _account.m_iAttendDay % ATTEND_DAYS + 1;
			_account.AddMail("currency:gold:" + (ATTEND_GOLD * _account.m_iAttendDay), "attendance " + _account.m_iAttendDay);
		}
		return new JsonObject { ["day"] = _account.m_iAttendDay, ["new"] = stamp };
	}
}

// The daily contents (minigames 1 and 2, infinite battle, attack attack = "infinite_attack"): 3 free entries
// a day each, more for 17 jewels an entry (the go buttons' price); the best result of each is kept.
public partial class Account
{
	public static readonly string[] DAILY_TYPES = { "mini_game1", "mini_game2", "infinite_battle", "infinite_attack" };

	public Dictionary<string, int> m_dicDailyCount = new Dictionary<string, int>();

	public Dictionary<string, int> m_dicDailyBest = new Dictionary<string, int>();

	public DateTime m_dtDailyDate;

	private void InitDaily()
	{
		foreach (string type in DAILY_TYPES)
		{
			m_dicDailyBest[type] = 0;
		}
		ResetDaily();
	}

	// a new day gives the free entries again
	public void ResetDaily()
	{
		if (m_dtDailyDate == DateTime.Today)
		{
			return;
		}
		m_dtDailyDate = DateTime.Today;
		foreach (string type in DAILY_TYPES)
		{
			m_dicDailyCount[type] = 3;
		}
	}

	public JsonObject WriteDaily(JsonObject _answer)
	{
		_answer["attackattack_cnt"] = m_dicDailyCount["infinite_attack"];
		_answer["attackattack_result"] = m_dicDailyBest["infinite_attack"];
		_answer["infinite_battle_cnt"] = m_dicDailyCount["infinite_battle"];
		_answer["mini_game1_cnt"] = m_dicDailyCount["mini_game1"];
		_answer["mini_game1_result"] = m_dicDailyBest["mini_game1"];
		_answer["mini_game2_cnt"] = m_dicDailyCount["mini_game2"];
		_answer["mini_game2_result"] = m_dicDailyBest["mini_game2"];
		return _answer;
	}
}

public partial class GameServer
{
	private const int DAILY_ENTER_PRICE = 17;

	private JsonObject GetResetInfo(Account _account, Dictionary<string, string> _param)
	{
		_account.ResetDaily();
		return _account.WriteDaily(new JsonObject());
	}

	private JsonObject SetDailyEnter(Account _account, Dictionary<string, string> _param)
	{
		string type = GetString(_param, "type");
		if (!_account.m_dicDailyCount.ContainsKey(type))
		{
			return Error("4122");
		}
		_account.ResetDaily();
		JsonObject answer = new JsonObject();
		if (GetInt(_param, "paid") == 1)
		{
			string error = _account.Pay("crystal", DAILY_ENTER_PRICE, answer);
			if (error != null)
			{
				return Error(error);
			}
		}
		else if (_account.m_dicDailyCount[type] <= 0)
		{
			return Error("4122");
		}
		else
		{
			_account.m_dicDailyCount[type]--;
		}
		return _account.WriteDaily(answer);
	}

	private JsonObject SetDailyResult(Account _account, Dictionary<string, string> _param)
	{
		string type = GetString(_param, "type");
		if (!_account.m_dicDailyBest.ContainsKey(type))
		{
			return Error("4122");
		}
		_account.m_dicDailyBest[type] = Math.Max(_account.m_dicDailyBest[type], GetInt(_param, "result"));
		return new JsonObject { ["best"] = _account.m_dicDailyBest[type] };
	}
}
