/*
 * Claims the hunter quest reward for main quest slot 2. If the quest service grants it, this shows
 * the entry's exp, jewel and medal rewards, moves the slot on to the next village and resets the
 * shared kill counter. Finishing the first entry also opens main slot 12 and announces it. After
 * the last entry, both of the NPC's notice icons are hidden.
 */
using UnityEngine;

public class UI_WantedRewardBTN : MonoBehaviour
{
	public GameObject g_Window;

	public UI_WantedManager _wantedManager;

	public CommonInfo _commonInfo;
	public myPlayer _player;
	public QuestLeftNotice _questLeftNotice;

	public UI_QuestRewardManager _questRewardManager;

	private VillageManager01 _villageManager01;

	void OnClick()
	{
		int iQuestIndex = WebLink_Quest.Instance.m_iQuest_Main_State [2];
		int iQuestVillage = Mathf.Abs (iQuestIndex);


		NpcManager.m_bTalkState = false;

		this.g_Window.SetActive(false);

		if ( WebLink_Quest.Instance.GetQuestReward("main", 2 ) == true)
		{
			this._questRewardManager.SetQuestReward(QuestText.HunterNPC_Reward_EXP[iQuestVillage - 1], 0, QuestText.HunterNPC_Reward_JEWEL[iQuestVillage - 1], QuestText.HunterNPC_Reward_MEDAL[iQuestVillage - 1], 0, 0);

			// The value is stored as a positive number. For example, after entry 1 the state
			// becomes 2, which the confirm button later negates when it starts that entry.
			WebLink_Quest.Instance.m_iQuest_Main_State [2] = iQuestVillage + 1;
			// Resets the counter that UI_WantedManager compares against each target.
			UI_QuestManager.M_ENEMY_QUEST_KILL_CNT = 0;

			if(iQuestVillage + 1 == 2)
			{
				if (this._villageManager01 == null && GameObject.Find("VillageManager01") != null)
				{
					this._villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
				}

				WebLink_Quest.Instance.m_iQuest_Main_State [12] = 2;
				this._questLeftNotice.ShowQuestLeftNotice01 ( 12 );

				//idx, text, id_text, color
				EventNotice.Instance.ShowEventNotice(121, Cs_Localization_NPC.GetGameText(132, "", "", ""), "blue");
				this._villageManager01.SetQuestNoticeENABLE(12);
            }

			// With N targets, reaching N + 1 means every entry has been rewarded.
			if( iQuestVillage + 1 >= QuestText.iHunterQuestValue.Length + 1 )
			{
				this._wantedManager._villageManager01.g_NPCQuestNotice_DISABLE[2].SetActive(false);
				this._wantedManager._villageManager01.g_NPCQuestNotice_ENABLE[2].SetActive(false);
			}
			else
			{
				this._wantedManager._villageManager01.SetQuestNoticeENABLE(2);
			}
		}
	}
}
