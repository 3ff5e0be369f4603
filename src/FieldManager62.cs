using UnityEngine;

/// <summary>
/// Manager of the Field62 scene (map 162), on the object "FieldManager62" (see FieldManager).
/// </summary>
public class FieldManager62 : FieldManager
{
	public GameObject g_Npc42QuestNotice;

	FieldManager62()
	{
		THIS_MAP_INDEX = 162;
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc42QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[42] < 1);
	}
}
