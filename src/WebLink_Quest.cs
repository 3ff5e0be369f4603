using UnityEngine;
using SimpleJSON;

// The client of the quest calls. The state arrays are indexed by NPC; the callers write them after a true
// answer (-1 in progress, 1 or 2 done). The server keeps each quest's start and reward.
public class WebLink_Quest
{
	private static WebLink_Quest _instance;
	public static WebLink_Quest Instance { get { if (_instance == null) _instance = new WebLink_Quest(); return _instance; } }

	public MainState m_iQuest_Main_State = new MainState();
	public int[] m_iQuest_Nomal_State = new int[200];
	public int[] m_iQuest_Hidden_State = new int[200];

	// the main chain's steps by NPC: each step the callers write is kept by the server (SetQuestState)
	public class MainState
	{
		public int[] m_iState = new int[200];

		public int this[int _npc]
		{
			get { return m_iState[_npc]; }
			set { m_iState[_npc] = value; WebLink_Shop.Post("SetQuestState", "&npc=" + _npc + "&state=" + value); }
		}
	}

	// the login answer's quest states ("type:npc"): the normal and hidden quests -1 started, 1 rewarded; the main
	// chain's steps as the callers wrote them
	public void SetQuestInfo(JSONNode _node)
	{
		System.Array.Clear(m_iQuest_Main_State.m_iState, 0, m_iQuest_Main_State.m_iState.Length);
		System.Array.Clear(m_iQuest_Nomal_State, 0, m_iQuest_Nomal_State.Length);
		System.Array.Clear(m_iQuest_Hidden_State, 0, m_iQuest_Hidden_State.Length);
		foreach (string key in _node.Keys)
		{
			string[] part = key.Split(':');
			if (part[0] == "normal")
				m_iQuest_Nomal_State[int.Parse(part[1])] = _node[key].AsInt;
			else if (part[0] == "hidden")
				m_iQuest_Hidden_State[int.Parse(part[1])] = _node[key].AsInt;
			else if (part[0] == "main")
				m_iQuest_Main_State.m_iState[int.Parse(part[1])] = _node[key].AsInt;
		}
	}

	// _type "main", "normal" or "hidden"
	public bool SetQuestStart(string _type, int _npc)
	{
		return WebLink_Shop.Post("SetQuestStart", "&type=" + _type + "&npc=" + _npc) != null;
	}

	public bool GetQuestReward(string _type, int _npc)
	{
		return WebLink_Shop.Post("GetQuestReward", "&type=" + _type + "&npc=" + _npc) != null;
	}

	// the reward of the quest just rewarded, as its window shows it (_etcItem: one etc item); the answer brings the currency
	public bool SetQuestRewardItem(int _exp, int _gold, int _jewel, int _medal, int _etcItem)
	{
		return WebLink_Shop.Post("SetQuestRewardItem", "&exp=" + _exp + "&gold=" + _gold + "&jewel=" + _jewel + "&medal=" + _medal + "&item=" + _etcItem) != null;
	}
}
