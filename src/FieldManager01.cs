using UnityEngine;

/// <summary>
/// Manager of the Field01 scene (map 101), on the object "FieldManager01" (see FieldManager).
/// </summary>
public class FieldManager01 : FieldManager
{
	public GameObject g_Npc21QuestNotice;

	FieldManager01()
	{
		THIS_MAP_INDEX = 101;
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc21QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[21] < 1);
	}
}
