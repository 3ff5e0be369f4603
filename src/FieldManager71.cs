using UnityEngine;

/// <summary>
/// Manager of the Field71 scene (map 171), on the object "FieldManager71" (see FieldManager).
/// </summary>
public class FieldManager71 : FieldManager
{
	public GameObject g_Npc51QuestNotice;

	FieldManager71()
	{
		THIS_MAP_INDEX = 171;
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc51QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[51] < 1);
	}
}
