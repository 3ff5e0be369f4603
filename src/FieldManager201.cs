using UnityEngine;

/// <summary>
/// Manager of the Dungeon01 scene (map 201), on the object "DungeonManager201" (see FieldManager).
/// </summary>
public class FieldManager201 : FieldManager
{
	public GameObject g_Npc15QuestNotice;

	FieldManager201()
	{
		THIS_MAP_INDEX = 201;
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc15QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[15] < 1);
	}
}
