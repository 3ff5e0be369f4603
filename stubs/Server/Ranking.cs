// Stand-in for the game's server: the ranking part (see GameServer.cs). A ranking is the accounts the
// server holds that have a score, highest first (the top 100 listed); the player's rank is his place
// in it, 0 without a score.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

public partial class Account
{
	// the name others see: the account id (a guest's without its "guest:"), at most 12 letters
	public string GetNickName()
	{
		string name = m_szId.StartsWith("guest:") ? m_szId.Substring(6) : m_szId;
		return (name.Length > 12) ? name.Substring(0, 12) : name;
	}
}

public partial class GameServer
{
	private const int RANK_LIST_MAX = 100;

	// lists the top of the ranking by _score into _answer["list"] and gives _me's rank
	private int WriteRanking(Account _me, Func<Account, int?> _score, JsonObject _answer)
	{
		List<Account> ranked = m_accountById.Values.Where(a => _score(a) != null).OrderByDescending(a => _score(a).Value).ToList();
		JsonArray list = new JsonArray();
		for (int i = 0; i < ranked.Count && i < RANK_LIST_MAX; i++)
		{
			list.Add(new JsonObject { ["rank"] = i + 1, ["nickname"] = ranked[i].GetNickName(), ["score"] = _score(ranked[i]).Value, ["rating"] = ranked[i].m_iLevelMissionRating });
		}
		_answer["list"] = list;
		return ranked.IndexOf(_me) + 1;
	}

	private JsonObject WriteDailyRanking(Account _account, string _type)
	{
		JsonObject answer = new JsonObject();
		Func<Account, int?> score = a => (a.m_dicDailyBest[_type] > 0) ? a.m_dicDailyBest[_type] : null;
		answer["my_rank"] = WriteRanking(_account, score, answer);
		answer["my_score"] = _account.m_dicDailyBest[_type];
		return answer;
	}

	// the attack attack content ("infinite_attack")
	private JsonObject GetRanking_InfiniteAttack(Account _account, Dictionary<string, string> _param)
	{
		return WriteDailyRanking(_account, "infinite_attack");
	}

	private JsonObject GetRanking_MiniGame(Account _account, Dictionary<string, string> _param)
	{
		string type = "mini_game" + GetInt(_param, "index");
		return _account.m_dicDailyBest.ContainsKey(type) ? WriteDailyRanking(_account, type) : Error("4122");
	}
}
