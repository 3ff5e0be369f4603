using UnityEngine;
using SimpleJSON;

// The client of the ranking calls: the top 100 of a content and the player's own rank and score.
public class WebLink_Ranking
{
	private static WebLink_Ranking _instance;
	public static WebLink_Ranking Instance { get { if (_instance == null) _instance = new WebLink_Ranking(); return _instance; } }

	public int m_imyRank;
	public int m_imyScore;
	public int m_iRankTotalCount;
	public RankInfo[] _rankInfo = RankInfo.NewList();

	public bool GetRanking_InfiniteAttack()
	{
		return ReadRanking(WebLink_Shop.Post("GetRanking_InfiniteAttack", string.Empty));
	}

	public bool GetRanking_MiniGame(int _index)
	{
		return ReadRanking(WebLink_Shop.Post("GetRanking_MiniGame", "&index=" + _index));
	}

	private bool ReadRanking(JSONNode _node)
	{
		if (_node == null)
			return false;
		m_imyRank = _node["my_rank"].AsInt;
		m_imyScore = _node["my_score"].AsInt;
		m_iRankTotalCount = RankInfo.ReadList(_node, _rankInfo);
		return true;
	}
}
