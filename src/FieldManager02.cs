using UnityEngine;

/// <summary>
/// Manager of the Field02 scene (map 102), on the object "FieldManager02" (see FieldManager).
/// </summary>
public class FieldManager02 : FieldManager
{
	public GameObject g_Npc14QuestNotice;

	FieldManager02()
	{
		THIS_MAP_INDEX = 102;
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc14QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[14] < 1);
	}
}
