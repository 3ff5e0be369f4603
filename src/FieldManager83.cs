using UnityEngine;

/// <summary>
/// Manager of the Field83 scene (map 183), on the object "FieldManager83" (see FieldManager).
/// </summary>
public class FieldManager83 : FieldManager
{
	public GameObject g_Npc60QuestNotice;
	public Transform t_Door_Left;
	public Transform t_Door_Right;
	public GameObject g_Boss;
	public Transform[] t_EnemyRespone_03 = new Transform[4];

	FieldManager83()
	{
		THIS_MAP_INDEX = 183;
	}

	protected override void Awake()
	{
		base.Awake();
		StartCoroutine(InitBossMake(g_Boss, t_EnemyRespone_03));
	}

	protected override void InitNpcQuestNotice()
	{
		g_Npc60QuestNotice.SetActive(WebLink_Quest.Instance.m_iQuest_Nomal_State[60] < 1);

		// The gate stays open once quest 60 is done.
		if (WebLink_Quest.Instance.m_iQuest_Nomal_State[60] >= 1)
		{
			t_Door_Left.localPosition = new Vector3(12.2f, 0f, 0.06f);
			t_Door_Right.localPosition = new Vector3(-12.2f, 0f, 0.06f);
		}
	}
}
