using UnityEngine;

/// <summary>
/// Manager of the Dungeon03 scene (map 203), on the object "DungeonManager203" (see FieldManager).
/// </summary>
public class FieldManager203 : FieldManager
{
	public GameObject g_Npc25QuestNotice;
	public GameObject g_Boss;
	public Transform[] t_EnemyRespone_02 = new Transform[4];

	FieldManager203()
	{
		THIS_MAP_INDEX = 203;
	}

	protected override void Awake()
	{
		base.Awake();
		StartCoroutine(InitBossMake(g_Boss, t_EnemyRespone_02));
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc25QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[25] < 1);
	}
}
