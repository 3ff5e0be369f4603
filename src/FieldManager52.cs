using UnityEngine;

/// <summary>
/// Manager of the Field52 scene (map 152), on the object "FieldManager52" (see FieldManager).
/// </summary>
public class FieldManager52 : FieldManager
{
	public GameObject g_Npc16QuestNotice;
	public GameObject g_Bridge_On;
	public GameObject g_Birdge_Off;

	FieldManager52()
	{
		THIS_MAP_INDEX = 152;
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc16QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[16] < 1);

		// The bridge stands once quest 16 is done.
		g_Bridge_On.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[16] >= 1);
		g_Birdge_Off.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[16] < 1);
	}
}
