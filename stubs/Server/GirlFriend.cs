// Stand-in for the game's server: the girlfriend part (see GameServer.cs). A proposal to girl 91..99
// succeeds with the chance the client shows (GetConfessingProb: attraction / the girl's charm value, less 15,
// at least 1 in 100) and may be made again 10 minutes later. Affection is the user part's love points.
// A level up (up to 60) costs the affection the client's table (GirlFriendManager) asks.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class Account
{
	public int m_iGirlIndex;

	public int m_iGirlLevel;

	// the love package's auto receive (an in-app buy; billing answers unpaid)
	public int m_iGirlLoveAuto;

	// the present abilities 1..7
	public int[] m_iGirlWeapon = new int[8];

	public DateTime m_dtProposeNext;

	public JsonObject WriteGirlFriend(JsonObject _answer)
	{
		_answer["index"] = m_iGirlIndex;
		_answer["level"] = m_iGirlLevel;
		_answer["love_auto"] = m_iGirlLoveAuto;
		_answer["propose_remain"] = Math.Max(0, (int)(m_dtProposeNext - DateTime.Now).TotalSeconds);
		return _answer;
	}
}

public partial class GameServer
{
	private const int GIRL_MAX_LEVEL = 60;

	private const int PROPOSE_WAIT_MINUTES = 10;

	// ConfessingManager.GetGirlChramValue of girls 91..99
	private static readonly int[] s_iGirlCharm = { 25, 100, 180, 285, 400, 570, 760, 950, 1200 };

	private JsonObject GetGirlFInfo(Account _account, Dictionary<string, string> _param)
	{
		return _account.WriteGirlFriend(new JsonObject());
	}

	private JsonObject SetGirlFWeapon_Info(Account _account, Dictionary<string, string> _param)
	{
		return new JsonObject { ["enchant"] = ToArray(_account.m_iGirlWeapon) };
	}

	private JsonObject SetAffection(Account _account, Dictionary<string, string> _param)
	{
		JsonObject answer = new JsonObject();
		_account.AddCurrency("affection", Math.Max(0, GetInt(_param, "value")), answer);
		return answer;
	}

	private JsonObject SetGirlFLevelUp(Account _account, Dictionary<string, string> _param)
	{
		int count = Math.Max(1, GetInt(_param, "count"));
		if (_account.m_iGirlIndex == 0 || _account.m_iGirlLevel + count > GIRL_MAX_LEVEL)
		{
			return Error("4122");
		}
		JsonObject answer = new JsonObject();
		string error = _account.Pay("affection", GetInt(_param, "price"), answer);
		if (error != null)
		{
			return Error(error);
		}
		_account.m_iGirlLevel += count;
		return _account.WriteGirlFriend(answer);
	}

	private JsonObject SetGirlFPropose(Account _account, Dictionary<string, string> _param)
	{
		int index = GetInt(_param, "index");
		if (index < 91 || index > 99 || DateTime.Now < _account.m_dtProposeNext)
		{
			return Error("4122");
		}
		int prob = Math.Max(1, Math.Min(100, _account.m_iAttraction * 100 / s_iGirlCharm[index - 91]) - 15);
		bool success = s_random.Next(100) < prob;
		_account.m_dtProposeNext = DateTime.Now.AddMinutes(PROPOSE_WAIT_MINUTES);
		if (success)
		{
			_account.m_iGirlIndex = index;
			_account.m_iGirlLevel = 1;
		}
		return _account.WriteGirlFriend(new JsonObject { ["propose"] = success ? "success" : "fail" });
	}
}
