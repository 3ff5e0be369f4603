using UnityEngine;

/// <summary>
/// Manager of the Field73 scene (map 173), on the object "FieldManager73" (see FieldManager).
/// </summary>
public class FieldManager73 : FieldManager
{
	public GameObject g_Npc53QuestNotice;
	public GameObject g_Boss;
	public Transform[] t_EnemyRespone_03 = new Transform[4];

	FieldManager73()
	{
		THIS_MAP_INDEX = 173;
	}

	protected override void Awake()
	{
		base.Awake();
		StartCoroutine(InitBossMake(g_Boss, t_EnemyRespone_03));
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc53QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[53] < 1);
	}
}
