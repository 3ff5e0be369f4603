using UnityEngine;

/// <summary>
/// Manager of the Field72 scene (map 172), on the object "FieldManager72" (see FieldManager).
/// </summary>
public class FieldManager72 : FieldManager
{
	public GameObject g_Npc52QuestNotice;

	FieldManager72()
	{
		THIS_MAP_INDEX = 172;
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc52QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[52] < 1);
	}
}
