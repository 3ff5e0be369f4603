using UnityEngine;

/// <summary>
/// Manager of the Field61 scene (map 161), on the object "FieldManager61" (see FieldManager).
/// </summary>
public class FieldManager61 : FieldManager
{
	public GameObject g_Npc41QuestNotice;

	FieldManager61()
	{
		THIS_MAP_INDEX = 161;
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc41QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[41] < 1);
	}
}
