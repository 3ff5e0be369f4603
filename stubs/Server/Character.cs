// Stand-in for the game's server: the character part (see GameServer.cs): the collection book, the stat points and the charm.
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class Account
{
	// tab -> item numbers ever got
	public Dictionary<string, HashSet<int>> m_dicSeen = new Dictionary<string, HashSet<int>>();

	public HashSet<int> m_setFishReward = new HashSet<int>();

	public void AddSeen(string _tab, int _no)
	{
		if (!m_dicSeen.ContainsKey(_tab))
		{
			m_dicSeen[_tab] = new HashSet<int>();
		}
		m_dicSeen[_tab].Add(_no);
	}

	public JsonArray WriteSeen(string _tab)
	{
		JsonArray list = new JsonArray();
		if (m_dicSeen.ContainsKey(_tab))
		{
			foreach (int no in m_dicSeen[_tab]) list.Add(no);
		}
		return list;
	}
}

public partial class GameServer
{
	// the stat reset price in jewels
	public const int STAT_RESET_PRICE = 10;

	private JsonObject GetAtlasInfo(Account _account, Dictionary<string, string> _param)
	{
		JsonObject answer = Answer(_account);
		answer["etc"] = _account.WriteSeen(Account.TAB_ETC);
		answer["gathering"] = _account.WriteSeen(Account.TAB_GATHERING);
		JsonArray reward = new JsonArray();
		foreach (int no in _account.m_setFishReward) reward.Add(no);
		answer["fish_reward"] = reward;
		return answer;
	}

	// the charm a costume or ride the player holds adds (Global.SetCharmCostume / SetCharmRide)
	private JsonObject SetAttraction(Account _account, Dictionary<string, string> _param)
	{
		string tab = GetString(_param, "tab");
		if ((tab != Account.TAB_COSTUME && tab != Account.TAB_VEHICLE) || _account.GetCount(tab, GetInt(_param, "no")) <= 0)
		{
			return Error(ERROR_NOT_POSSIBLE);
		}
		_account.m_iAttraction += System.Math.Max(0, GetInt(_param, "value"));
		JsonObject answer = Answer(_account);
		_account.WritePlayer(answer);
		return answer;
	}

	// a fish once got gives its reward once
	private JsonObject SetAtlasReward(Account _account, Dictionary<string, string> _param)
	{
		int no = GetInt(_param, "no");
		if (!_account.m_dicSeen.ContainsKey(Account.TAB_FISH) || !_account.m_dicSeen[Account.TAB_FISH].Contains(no) || !_account.m_setFishReward.Add(no))
		{
			return Error(ERROR_NOT_POSSIBLE);
		}
		return Answer(_account);
	}

	private JsonObject SetStatSave(Account _account, Dictionary<string, string> _param)
	{
		int power = GetInt(_param, "power");
		int lucky = GetInt(_param, "lucky");
		int health = GetInt(_param, "health");
		if (power < 0 || lucky < 0 || health < 0 || power + lucky + health > _account.m_iStat)
		{
			return Error("4210");
		}
		_account.m_iStat -= power + lucky + health;
		_account.m_iPower += power;
		_account.m_iLucky += lucky;
		_account.m_iHealth += health;
		JsonObject answer = Answer(_account);
		_account.WritePlayer(answer);
		return answer;
	}

	private JsonObject SetStatReset(Account _account, Dictionary<string, string> _param)
	{
		string error = Spend(_account, "crystal", STAT_RESET_PRICE);
		if (error != null)
		{
			return Error(error);
		}
		_account.m_iStat += _account.m_iPower + _account.m_iLucky + _account.m_iHealth;
		_account.m_iPower = _account.m_iLucky = _account.m_iHealth = 0;
		JsonObject answer = Answer(_account);
		_account.WritePlayer(answer);
		return answer;
	}
}
