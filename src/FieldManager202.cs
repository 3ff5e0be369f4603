using UnityEngine;

/// <summary>
/// Manager of the Dungeon02 scene (map 202), on the object "DungeonManager202" (see FieldManager).
/// </summary>
public class FieldManager202 : FieldManager
{
	public GameObject g_Npc23QuestNotice;
	public GameObject g_Npc24QuestNotice;

	FieldManager202()
	{
		THIS_MAP_INDEX = 202;
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc23QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[23] < 1);
		g_Npc24QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[24] < 1);
	}
}
