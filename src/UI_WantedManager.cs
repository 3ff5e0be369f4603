/*
 * Rebuilds the wanted-poster window each time it is enabled, using the absolute value of main
 * quest slot 2 as a 1-based index into QuestText's hunter tables. Those tables supply the enemy
 * image, name, place and reward amounts. When the shared kill counter has reached that entry's
 * target, the reward button replaces the confirm button and a completion stamp appears after a
 * short delay. Otherwise the confirm button shows and any stamp is hidden.
 */
using UnityEngine;

public class UI_WantedManager : MonoBehaviour
{
	public UISprite sprite_EnemyImage;
	public UILabel lbl_EnemyNameCnt;
	public UILabel lbl_Place;
	public UILabel lbl_RewardJewel;
	public UILabel lbl_RewardMedal;
	public UILabel lbl_RewardExp;
	public GameObject g_ConfirmBTN;
	public GameObject g_RewardBTN;
	public GameObject g_CompleteStamp;

	public VillageManager01 _villageManager01;

	void Start()
	{
		// Finds the village manager by object name only when none was assigned. UI_WantedConfirm
		// and UI_WantedRewardBTN reach it through this field.
		if (this._villageManager01 == null && GameObject.Find("VillageManager01") != null)
		{
			this._villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
		}
	}

	void OnEnable()
	{
		this.InitWanted();
	}

	#region # Operation Methods....
	private void InitWanted()
	{
		this.lbl_EnemyNameCnt.trueTypeFont = UserInfo.m_CurrentFont;
		this.lbl_Place.trueTypeFont = UserInfo.m_CurrentFont;

		int iQuestIndex = WebLink_Quest.Instance.m_iQuest_Main_State [2];
		// The sign of the state is dropped, so both -3 and 3 read table index 2.
		int iQuestVillage = Mathf.Abs (iQuestIndex);

		this.sprite_EnemyImage.spriteName = QuestText.iHunterEnemyThumbName [iQuestVillage - 1];
		this.lbl_EnemyNameCnt.text = QuestText.str_HunterQuestText (iQuestVillage - 1);
		this.lbl_Place.text = QuestText.str_HunterMonsterPlace (iQuestVillage - 1);
		this.lbl_RewardJewel.text = "x " + QuestText.HunterNPC_Reward_JEWEL [iQuestVillage - 1];
		this.lbl_RewardMedal.text = "x " + QuestText.HunterNPC_Reward_MEDAL [iQuestVillage - 1];
		this.lbl_RewardExp.text = "x " + QuestText.HunterNPC_Reward_EXP [iQuestVillage - 1];

		if( UI_QuestManager.M_ENEMY_QUEST_KILL_CNT >= QuestText.iHunterQuestValue[iQuestVillage - 1] )
		{
			// The 0.2 s delay makes the stamp sound and image appear after the window has opened.
			this.Invoke("DelayStamp", 0.2f);
			this.g_ConfirmBTN.SetActive(false);
			this.g_RewardBTN.SetActive(true);
		}
		else
		{
			// Hides a stamp that is still active from an earlier opening of the window.
			this.g_CompleteStamp.SetActive(false);
			this.g_ConfirmBTN.SetActive(true);
			this.g_RewardBTN.SetActive(false);
		}
	}
	#endregion

	private void DelayStamp()
	{
		Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT ("stamp");
		this.g_CompleteStamp.SetActive(true);
	}
}
