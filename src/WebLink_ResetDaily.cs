using UnityEngine;
using SimpleJSON;

// The client of the daily contents (minigames 1 and 2, infinite battle, attack attack): entries left today,
// entering (free or for jewels) and the result. _type is "mini_game1", "mini_game2", "infinite_battle"
// or "infinite_attack".
public class WebLink_ResetDaily
{
	private static WebLink_ResetDaily _instance;
	public static WebLink_ResetDaily Instance { get { if (_instance == null) _instance = new WebLink_ResetDaily(); return _instance; } }

	public DailyInfo _dailyInfo = new DailyInfo();
	public int m_iBestResult;

	public void GetResetInfo()
	{
		ReadInfo(WebLink_Shop.Post("GetResetInfo", string.Empty));
	}

	// _paid 0: one of today's free entries, 1: for jewels
	public bool SetDailyEnter(string _type, int _paid)
	{
		JSONNode node = WebLink_Shop.Post("SetDailyEnter", "&type=" + _type + "&paid=" + _paid);
		ReadInfo(node);
		return node != null;
	}

	public void SetDailyResult(string _type, int _result)
	{
		JSONNode node = WebLink_Shop.Post("SetDailyResult", "&type=" + _type + "&result=" + _result);
		if (node != null)
			m_iBestResult = node["best"].AsInt;
	}

	private void ReadInfo(JSONNode _node)
	{
		if (_node == null)
			return;
		_dailyInfo.attackattack_cnt = _node["attackattack_cnt"].AsInt;
		_dailyInfo.attackattack_result = _node["attackattack_result"].AsInt;
		_dailyInfo.infinite_battle_cnt = _node["infinite_battle_cnt"].AsInt;
		_dailyInfo.mini_game1_cnt = _node["mini_game1_cnt"].AsInt;
		_dailyInfo.mini_game1_result = _node["mini_game1_result"].AsInt;
		_dailyInfo.mini_game2_cnt = _node["mini_game2_cnt"].AsInt;
		_dailyInfo.mini_game2_result = _node["mini_game2_result"].AsInt;
	}
}
