using UnityEngine;

/// <summary>
/// Manager of the Field82 scene (map 182), on the object "FieldManager82" (see FieldManager).
/// </summary>
public class FieldManager82 : FieldManager
{
	public GameObject g_Npc59QuestNotice;

	FieldManager82()
	{
		THIS_MAP_INDEX = 182;
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc59QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[59] < 1);
	}
}
