using UnityEngine;

/// <summary>
/// Manager of the Field51 scene (map 151), on the object "FieldManager51" (see FieldManager).
/// </summary>
public class FieldManager51 : FieldManager
{
	public GameObject g_Npc19QuestNotice;

	FieldManager51()
	{
		THIS_MAP_INDEX = 151;
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc19QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[19] < 1);
	}
}
