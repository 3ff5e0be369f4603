using UnityEngine;
using SimpleJSON;

// The client of the quest calls. The state arrays are indexed by NPC; the callers write them after a true
// answer (-1 in progress, 1 or 2 done). The server keeps each quest's start and reward.
public class WebLink_Quest
{
	private static WebLink_Quest _instance;
	public static WebLink_Quest Instance { get { if (_instance == null) _instance = new WebLink_Quest(); return _instance; } }

	public int[] m_iQuest_Main_State = new int[200];
	public int[] m_iQuest_Nomal_State = new int[200];
	public int[] m_iQuest_Hidden_State = new int[200];

	// the login answer's quest states ("type:npc" -> -1 started, 1 rewarded): the normal and hidden quests use the
	// same values; the main chain's states are the client's own steps, which the server does not keep
	public void SetQuestInfo(JSONNode _node)
	{
		System.Array.Clear(m_iQuest_Nomal_State, 0, m_iQuest_Nomal_State.Length);
		System.Array.Clear(m_iQuest_Hidden_State, 0, m_iQuest_Hidden_State.Length);
		foreach (string key in _node.Keys)
		{
			string[] part = key.Split(':');
			if (part[0] == "normal")
				m_iQuest_Nomal_State[int.Parse(part[1])] = _node[key].AsInt;
			else if (part[0] == "hidden")
				m_iQuest_Hidden_State[int.Parse(part[1])] = _node[key].AsInt;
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
}
