using UnityEngine;

/// <summary>
/// Manager of the Field63 scene (map 163), on the object "FieldManager63" (see FieldManager).
/// </summary>
public class FieldManager63 : FieldManager
{
	public GameObject g_Npc44QuestNotice;
	public GameObject g_BoatQuest;
	public GameObject g_Boss;
	public Transform[] t_EnemyRespone_03 = new Transform[4];

	FieldManager63()
	{
		THIS_MAP_INDEX = 163;
	}

	protected override void Awake()
	{
		base.Awake();
		StartCoroutine(InitBossMake(g_Boss, t_EnemyRespone_03));
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc44QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[44] < 1);
	}
}
