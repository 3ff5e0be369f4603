using System;
using UnityEngine;

public class VillageIceManager : MonoBehaviour
{
	public static int m_iPlayerResetType;

	public static int m_iPlayerWarpState;

	public GameObject g_SceneSave;

	public GameObject g_StartDoubleTouchImage;

	public GameObject g_Npc58QuestNotice;

	public GameObject[] g_NPCQuestNotice_ENABLE = new GameObject[50];

	public GameObject[] g_NPCQuestNotice_DISABLE = new GameObject[50];

	public Transform[] t_npc = new Transform[6];

	public BuildGroup _buildGroup;

	private Transform t_Player;

	private MyCharacter _myCharacter;

	private TutorialManager _tutorialManager;

	private CommonInfo _commonInfo;

	private int THIS_MAP_INDEX = 2;

	private void Awake()
	{
		Input.multiTouchEnabled = true;
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 30;
		Screen.sleepTimeout = -1;
		Time.timeScale = 1f;
	}

	private void Start()
	{
		this.InitPlayer();
		NpcManager.m_bTalkState = false;
		BGM_Sound.Instance.SOUNDPLAY_BGM("Darkest_Child");
		for (int i = 0; i < this.t_npc.Length; i++)
		{
			this._myCharacter.t_temp_Npc[i] = this.t_npc[i];
		}
		if (WebLink_Quest.Instance.m_iQuest_Nomal_State[58] >= 1)
		{
			this.g_Npc58QuestNotice.SetActive(false);
		}
		else
		{
			this.g_Npc58QuestNotice.SetActive(true);
		}
	}

	private void InitNpcQuestNotice()
	{
		int tempQuestMainState = 0;
		int tempQuestCnt = 0;
		tempQuestMainState = WebLink_Quest.Instance.m_iQuest_Main_State[1];
		if (tempQuestMainState == 0)
		{
			this.g_NPCQuestNotice_ENABLE[1].SetActive(true);
			this.g_StartDoubleTouchImage.SetActive(true);
		}
		if (tempQuestMainState >= 6)
		{
			this.g_NPCQuestNotice_ENABLE[1].SetActive(false);
			this.g_NPCQuestNotice_DISABLE[1].SetActive(false);
		}
		else if (Mathf.Abs(tempQuestMainState) >= 2)
		{
			if (this._buildGroup.House_01[Mathf.Abs(tempQuestMainState) - 1].activeSelf && this._buildGroup.House_02[Mathf.Abs(tempQuestMainState) - 1].activeSelf && this._buildGroup.House_03[Mathf.Abs(tempQuestMainState) - 1].activeSelf && this._buildGroup.House_04[Mathf.Abs(tempQuestMainState) - 1].activeSelf && this._buildGroup.House_05[Mathf.Abs(tempQuestMainState) - 1].activeSelf && this._buildGroup.House_06[Mathf.Abs(tempQuestMainState) - 1].activeSelf && this._buildGroup.House_07[Mathf.Abs(tempQuestMainState) - 1].activeSelf && this._buildGroup.House_08[Mathf.Abs(tempQuestMainState) - 1].activeSelf && this._buildGroup.House_09[Mathf.Abs(tempQuestMainState) - 1].activeSelf && this._buildGroup.House_10[Mathf.Abs(tempQuestMainState) - 1].activeSelf && this._buildGroup.House_11[Mathf.Abs(tempQuestMainState) - 1].activeSelf && this._buildGroup.House_12[Mathf.Abs(tempQuestMainState) - 1].activeSelf)
			{
				this.SetQuestNoticeENABLE(1);
			}
			else
			{
				this.SetQuestNoticeDISABLE(1);
			}
		}
		tempQuestMainState = WebLink_Quest.Instance.m_iQuest_Main_State[12];
		tempQuestCnt = UI_QuestManager.ENEMY_QUEST_KILL_CNT;
		if (tempQuestMainState >= 1)
		{
			this.SetQuestNoticeENABLE(12);
			this._myCharacter._questLeftNotice.ShowQuestLeftNotice01(12);
		}
		else if (tempQuestMainState < 0 && tempQuestMainState != 0)
		{
			int tempIndex = QuestText.iSoldierQuestValue[Mathf.Abs(tempQuestMainState) - 1];
			if (tempQuestCnt >= tempIndex)
			{
				this.SetQuestNoticeENABLE(12);
			}
			else
			{
				this.SetQuestNoticeDISABLE(12);
			}
		}
		if (tempQuestMainState == 2 && Mathf.Abs(WebLink_Quest.Instance.m_iQuest_Main_State[2]) < 2)
		{
			this._myCharacter._questLeftNotice.HideQuestLeftNotice01();
			this.g_NPCQuestNotice_ENABLE[12].SetActive(false);
			this.g_NPCQuestNotice_DISABLE[12].SetActive(false);
		}
		tempQuestMainState = WebLink_Quest.Instance.m_iQuest_Main_State[7];
		tempQuestCnt = WebLink_Inventroy.Instance.m_iItemGathering[50 + Mathf.Abs(tempQuestMainState)];
		if (Mathf.Abs(tempQuestMainState) >= 2)
		{
			this.g_NPCQuestNotice_ENABLE[7].SetActive(false);
			this.g_NPCQuestNotice_DISABLE[7].SetActive(false);
		}
		else if (tempQuestMainState >= 1)
		{
			this.SetQuestNoticeENABLE(7);
			this._myCharacter._questLeftNotice.ShowQuestLeftNotice01(7);
		}
		else if (tempQuestMainState < 0 && tempQuestMainState != 0)
		{
			int tempIndex = QuestText.iTreeCollectQuestValue[Mathf.Abs(tempQuestMainState) - 1];
			if (tempQuestCnt >= tempIndex)
			{
				this.SetQuestNoticeENABLE(7);
			}
			else
			{
				this.SetQuestNoticeDISABLE(7);
			}
		}
		tempQuestMainState = WebLink_Quest.Instance.m_iQuest_Main_State[6];
		tempQuestCnt = WebLink_Inventroy.Instance.m_iItemGathering[Mathf.Abs(tempQuestMainState)];
		if (Mathf.Abs(tempQuestMainState) >= 2)
		{
			this.g_NPCQuestNotice_ENABLE[6].SetActive(false);
			this.g_NPCQuestNotice_DISABLE[6].SetActive(false);
		}
		else if (tempQuestMainState >= 1)
		{
			this.SetQuestNoticeENABLE(6);
			this._myCharacter._questLeftNotice.ShowQuestLeftNotice01(6);
		}
		else if (tempQuestMainState < 0 && tempQuestMainState != 0)
		{
			int tempIndex = QuestText.iRockCollectQuestValue[Mathf.Abs(tempQuestMainState) - 1];
			if (tempQuestCnt >= tempIndex)
			{
				this.SetQuestNoticeENABLE(6);
			}
			else
			{
				this.SetQuestNoticeDISABLE(6);
			}
		}
		tempQuestMainState = WebLink_Quest.Instance.m_iQuest_Main_State[2];
		tempQuestCnt = UI_QuestManager.M_ENEMY_QUEST_KILL_CNT;
		if (Mathf.Abs(tempQuestMainState) >= QuestText.iHunterQuestValue.Length + 1)
		{
			this.g_NPCQuestNotice_ENABLE[2].SetActive(false);
			this.g_NPCQuestNotice_DISABLE[2].SetActive(false);
		}
		else if (tempQuestMainState >= 1)
		{
			this.SetQuestNoticeENABLE(2);
		}
		else if (tempQuestMainState < 0 && tempQuestMainState != 0)
		{
			int tempIndex = QuestText.iHunterQuestValue[Mathf.Abs(tempQuestMainState) - 1];
			if (tempQuestCnt >= tempIndex)
			{
				this.SetQuestNoticeENABLE(2);
			}
			else
			{
				this.SetQuestNoticeDISABLE(2);
			}
		}
		tempQuestMainState = WebLink_Quest.Instance.m_iQuest_Main_State[5];
		tempQuestCnt = WebLink_Inventroy.Instance.m_iItemFish[Mathf.Abs(tempQuestMainState)];
		if (Mathf.Abs(tempQuestMainState) >= 2)
		{
			this.g_NPCQuestNotice_ENABLE[5].SetActive(false);
			this.g_NPCQuestNotice_DISABLE[5].SetActive(false);
		}
		else if (tempQuestMainState >= 1)
		{
			this.SetQuestNoticeENABLE(5);
			this._myCharacter._questLeftNotice.ShowQuestLeftNotice01(5);
		}
		else if (tempQuestMainState < 0 && tempQuestMainState != 0)
		{
			int tempIndex = QuestText.iFishCollectQuestValue[Mathf.Abs(tempQuestMainState) - 1];
			if (tempQuestCnt >= tempIndex)
			{
				this.SetQuestNoticeENABLE(5);
			}
			else
			{
				this.SetQuestNoticeDISABLE(5);
			}
		}
		if (WebLink_Quest.Instance.m_iQuest_Hidden_State[11] == -1)
		{
			if (WebLink_Inventroy.Instance.m_iItemGathering[3] >= 19)
			{
				this.SetQuestNoticeENABLE(11);
			}
			else
			{
				this.SetQuestNoticeDISABLE(11);
			}
		}
		if (WebLink_Quest.Instance.m_iQuest_Hidden_State[33] == -1)
		{
			if (WebLink_Inventroy.Instance.m_iItemEtc[5] >= 12)
			{
				this.SetQuestNoticeENABLE(33);
			}
			else
			{
				this.SetQuestNoticeDISABLE(33);
			}
		}
		if (WebLink_Quest.Instance.m_iQuest_Hidden_State[34] == -1)
		{
			if (WebLink_Inventroy.Instance.m_iItemGathering[54] >= 15)
			{
				this.SetQuestNoticeENABLE(34);
			}
			else
			{
				this.SetQuestNoticeDISABLE(34);
			}
		}
		if (WebLink_Quest.Instance.m_iQuest_Hidden_State[35] == -1)
		{
			if (WebLink_Inventroy.Instance.m_iItemFish[24] >= 7)
			{
				this.SetQuestNoticeENABLE(35);
			}
			else
			{
				this.SetQuestNoticeDISABLE(35);
			}
		}
		if (WebLink_Quest.Instance.m_iQuest_Hidden_State[36] == -1)
		{
			if (WebLink_Inventroy.Instance.m_iItemEtc[3] >= 8)
			{
				this.SetQuestNoticeENABLE(36);
			}
			else
			{
				this.SetQuestNoticeDISABLE(36);
			}
		}
		if (myPlayer.m_iPlayerLevel >= 10)
		{
			if (WebLink_Quest.Instance.m_iQuest_Nomal_State[18] >= 1)
			{
				this.g_NPCQuestNotice_DISABLE[18].SetActive(false);
			}
			else
			{
				this.g_NPCQuestNotice_ENABLE[18].SetActive(true);
			}
		}
		if (myPlayer.m_iPlayerLevel >= 25)
		{
			if (WebLink_Quest.Instance.m_iQuest_Nomal_State[38] >= 1)
			{
				this.g_NPCQuestNotice_DISABLE[38].SetActive(false);
			}
			else
			{
				this.g_NPCQuestNotice_ENABLE[38].SetActive(true);
			}
		}
	}

	public void SetQuestNoticeENABLE(int _npcIndex)
	{
		this.g_NPCQuestNotice_ENABLE[_npcIndex].SetActive(false);
		this.g_NPCQuestNotice_ENABLE[_npcIndex].SetActive(true);
		this.g_NPCQuestNotice_DISABLE[_npcIndex].SetActive(false);
	}

	public void SetQuestNoticeDISABLE(int _npcIndex)
	{
		this.g_NPCQuestNotice_DISABLE[_npcIndex].SetActive(false);
		this.g_NPCQuestNotice_DISABLE[_npcIndex].SetActive(true);
		this.g_NPCQuestNotice_ENABLE[_npcIndex].SetActive(false);
	}

	private void InitPlayer()
	{
		GameObject sceneSave = UnityEngine.Object.Instantiate<GameObject>(this.g_SceneSave);
		this.t_Player = sceneSave.transform.FindChild("Player");
		this._commonInfo = sceneSave.GetComponent<CommonInfo>();
		if (VillageManager01.m_iPlayerResetType == -200)
		{
			VillageManager01.m_iPlayerResetType = 0;
			this.t_Player.transform.localPosition = new Vector3(-9f, 0f, 18f);
			this._myCharacter = this.t_Player.GetComponent<MyCharacter>();
			this._myCharacter.t_playerChild.localEulerAngles = new Vector3(0f, -90f, 0f);
			this._myCharacter.t_CameraPivot.localEulerAngles = new Vector3(this._myCharacter.t_CameraPivot.localEulerAngles.x, -90f, this._myCharacter.t_CameraPivot.localEulerAngles.z);
			Global.m_iCurrentMapIndex = this.THIS_MAP_INDEX;
			this._myCharacter._myPlayer.SetHp((int)myPlayer.fLastHP, 1);
		}
		else if (VillageManager01.m_iPlayerWarpState == 1)
		{
			VillageManager01.m_iPlayerWarpState = 0;
			this.t_Player.transform.localPosition = new Vector3(-9f, 0f, 18f);
			this._myCharacter = this.t_Player.GetComponent<MyCharacter>();
			this._myCharacter.t_playerChild.localEulerAngles = new Vector3(0f, -90f, 0f);
			this._myCharacter.t_CameraPivot.localEulerAngles = new Vector3(this._myCharacter.t_CameraPivot.localEulerAngles.x, -90f, this._myCharacter.t_CameraPivot.localEulerAngles.z);
		}
		else if (VillageIceManager.m_iPlayerResetType == 0)
		{
			if (GameStart.m_bStartFlag)
			{
				GameStart.m_bStartFlag = false;
				this.t_Player.transform.localPosition = new Vector3(-13f, 0f, 15f);
			}
			else
			{
				this.t_Player.transform.localPosition = Global.GetStartPosition(Global.m_iCurrentMapIndex, this.THIS_MAP_INDEX);
			}
			this._myCharacter = this.t_Player.GetComponent<MyCharacter>();
			this._myCharacter.t_playerChild.localEulerAngles = Global.GetStartRotation(Global.m_iCurrentMapIndex, this.THIS_MAP_INDEX);
			this._myCharacter.t_CameraPivot.localEulerAngles = new Vector3(this._myCharacter.t_CameraPivot.localEulerAngles.x, Global.GetStartRotation(Global.m_iCurrentMapIndex, this.THIS_MAP_INDEX).y, this._myCharacter.t_CameraPivot.localEulerAngles.z);
		}
		else if (VillageIceManager.m_iPlayerResetType == 1)
		{
			VillageIceManager.m_iPlayerResetType = 0;
			this.t_Player.transform.localPosition = Vector3.zero;
			this._myCharacter = this.t_Player.GetComponent<MyCharacter>();
			this._myCharacter.t_playerChild.localEulerAngles = Global.GetStartRotation(Global.m_iCurrentMapIndex, this.THIS_MAP_INDEX);
			this._myCharacter.t_CameraPivot.localEulerAngles = new Vector3(this._myCharacter.t_CameraPivot.localEulerAngles.x, Global.GetStartRotation(Global.m_iCurrentMapIndex, this.THIS_MAP_INDEX).y, this._myCharacter.t_CameraPivot.localEulerAngles.z);
		}
		Global.m_iCurrentMapIndex = this.THIS_MAP_INDEX;
		Global.SAVE_MAP_INDEX = this.THIS_MAP_INDEX;
		VillageIceManager.m_iPlayerWarpState = 0;
	}
}
