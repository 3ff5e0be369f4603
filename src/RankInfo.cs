using UnityEngine;
using SimpleJSON;

// one line of a ranking list (WebLink_Ranking._rankInfo and WebLink_Pvp._pvpRankInfo)
public class RankInfo
{
	public int m_iUserRank;
	public string str_UserNickName = string.Empty;
	public int m_iuserScore;
	public int m_iuserRating;

	// fills _list[1..] from the answer's "list" and gives the count
	public static int ReadList(JSONNode _node, RankInfo[] _list)
	{
		JSONArray arr = _node["list"].AsArray;
		int count = Mathf.Min(arr.Count, _list.Length - 1);
		for (int i = 1; i <= count; i++)
		{
			JSONNode n = arr[i - 1];
			_list[i] = new RankInfo();
			_list[i].m_iUserRank = n["rank"].AsInt;
			_list[i].str_UserNickName = n["nickname"].Value;
			_list[i].m_iuserScore = n["score"].AsInt;
			_list[i].m_iuserRating = n["rating"].AsInt;
		}
		return count;
	}

	public static RankInfo[] NewList()
	{
		RankInfo[] list = new RankInfo[101];
		for (int i = 0; i < list.Length; i++)
		{
			list[i] = new RankInfo();
		}
		return list;
	}
}
