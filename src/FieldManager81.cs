using UnityEngine;

/// <summary>
/// Manager of the Field81 scene (map 181), on the object "FieldManager81" (see FieldManager).
/// </summary>
public class FieldManager81 : FieldManager
{
	public GameObject g_Npc57QuestNotice;

	FieldManager81()
	{
		THIS_MAP_INDEX = 181;
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc57QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[57] < 1);
	}
}
