using UnityEngine;
using SimpleJSON;

// The client of the mission calls: today's missions, the stack (cumulative) missions with their points,
// and the level mission (rating 0..10 and its three values). The callers count today's and the stack
// missions' values up in place; GetMissionInfo hands them to the server, which keeps them.
public class WebLink_Mission
{
	private static WebLink_Mission _instance;
	public static WebLink_Mission Instance { get { if (_instance == null) _instance = new WebLink_Mission(); return _instance; } }

	public int[] m_iDailyMissionInfo_Value = new int[8];
	public int[] m_iDailyMissionInfo_Reward = new int[8];
	public int[] m_iStackMissionInfo_Value = new int[8];
	public int[] m_iStackMissionInfo_Step = new int[8];
	public int m_iStackMissionPoint;
	public int[] m_iCumulative_Point_Reward = new int[6];
	public string m_szBoxItemName = string.Empty;

	public int m_iLevelMissionRating;
	public int[] m_iLevelMissionInfo_Value = new int[3];

	public bool GetMissionInfo()
	{
		JSONNode node = WebLink_Shop.Post("GetMissionInfo", "&daily=" + string.Join(",", m_iDailyMissionInfo_Value) + "&stack=" + string.Join(",", m_iStackMissionInfo_Value));
		if (node == null)
			return false;
		ReadArray(node["daily_value"], m_iDailyMissionInfo_Value);
		ReadArray(node["daily_reward"], m_iDailyMissionInfo_Reward);
		ReadArray(node["stack_value"], m_iStackMissionInfo_Value);
		ReadArray(node["stack_step"], m_iStackMissionInfo_Step);
		ReadArray(node["point_reward"], m_iCumulative_Point_Reward);
		m_iStackMissionPoint = node["stack_point"].AsInt;
		m_szBoxItemName = node["box_item"].Value;
		return true;
	}

	public void GetLevelMissionInfo()
	{
		JSONNode node = WebLink_Shop.Post("GetLevelMissionInfo", string.Empty);
		if (node == null)
			return;
		m_iLevelMissionRating = node["rating"].AsInt;
		ReadArray(node["value"], m_iLevelMissionInfo_Value);
	}

	// takes the reward of level mission _rating (the next one); the jewels and medals come with the answer
	public bool SetLevelMissionReward(int _rating)
	{
		JSONNode node = WebLink_Shop.Post("SetLevelMissionReward", "&rating=" + _rating);
		if (node == null)
			return false;
		m_iLevelMissionRating = node["rating"].AsInt;
		ReadArray(node["value"], m_iLevelMissionInfo_Value);
		return true;
	}

	private static void ReadArray(JSONNode _node, int[] _array)
	{
		JSONArray arr = _node.AsArray;
		for (int i = 0; i < _array.Length && i < arr.Count; i++)
		{
			_array[i] = arr[i].AsInt;
		}
	}
}
