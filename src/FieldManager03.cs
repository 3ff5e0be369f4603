using UnityEngine;

/// <summary>
/// Manager of the Field03 scene (map 103), on the object "FieldManager03" (see FieldManager).
/// </summary>
public class FieldManager03 : FieldManager
{
	public GameObject g_Npc20QuestNotice;
	public GameObject g_Npc22QuestNotice;

	FieldManager03()
	{
		THIS_MAP_INDEX = 103;
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc20QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[20] < 1);
		g_Npc22QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[22] < 1);
	}
}
