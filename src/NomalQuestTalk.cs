using System;
using UnityEngine;

public class NomalQuestTalk : MonoBehaviour
{
	public int Index;

	public UILabel lbl_Name;

	public UISprite sprite_ThumbName;

	public UILabel lbl_QuestTalkText;

	public UILabel lbl_QuestCondition;

	public UILabel lbl_QuestCondition2;

	public GameObject g_Reward;

	public GameObject g_Reward_Gold;

	public GameObject g_Reward_Jewel;

	public UILabel lbl_QuestReward_Gold;

	public UILabel lbl_QuestReward_jewel;

	public UILabel lbl_QuestReward_Exp;

	public UILabel lbl_QuestReward_Medal;

	public UISprite sprite_QuestReward_ItemImage;

	public UILabel lbl_QuestReward_Item;

	public CommonInfo _commonInfo;

	public UILabel lbl_ConfirmBTN_Text;

	public GameObject g_ExitBTN;

	public NomalQuestConfirm _nomalQuestComfirm;

	private int Rand;

	public static int NOMALQUEST_KILLCNT_25
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("NOMALQUEST_KILLCNT_25");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("NOMALQUEST_KILLCNT_25", value);
		}
	}

	public static int NOMALQUEST_KILLCNT_41
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("NOMALQUEST_KILLCNT_41");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("NOMALQUEST_KILLCNT_41", value);
		}
	}

	public NomalQuestTalk()
	{
	}

	private void Update()
	{
		if (this.Index == 17)
		{
			this.lbl_QuestCondition.text = string.Concat(new string[]
			{
				Cs_Localization_UITEXT.GetGameText(2, string.Empty, string.Empty, string.Empty),
				" : ",
				((int)(NpcManager.m_fTempFreeJewelTime / 60f)).ToString("00"),
				":",
				((int)(NpcManager.m_fTempFreeJewelTime % 60f)).ToString("00")
			});
			this.lbl_QuestCondition.trueTypeFont = UserInfo.m_CurrentFont;
		}
	}

	private void OnEnable()
	{
		this.InitNomalQuest();
	}

	private void InitNomalQuest()
	{
		this._nomalQuestComfirm.TalkType = 0;
		this._nomalQuestComfirm.Index = this.Index;
		this.g_ExitBTN.SetActive(true);
		this.lbl_Name.trueTypeFont = UserInfo.m_CurrentFont;
		this.lbl_QuestCondition.trueTypeFont = UserInfo.m_CurrentFont;
		this.lbl_QuestCondition2.trueTypeFont = UserInfo.m_CurrentFont;
		this.lbl_QuestCondition2.text = string.Empty;
		this.lbl_QuestTalkText.trueTypeFont = UserInfo.m_CurrentFont;
		this.lbl_ConfirmBTN_Text.trueTypeFont = UserInfo.m_CurrentFont;
		this.lbl_QuestReward_Item.trueTypeFont = UserInfo.m_CurrentFont;
		switch (this.Index)
		{
		case 11:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(235, string.Empty, string.Empty, string.Empty);
			this.lbl_Name.trueTypeFont = UserInfo.m_CurrentFont;
			this.sprite_ThumbName.spriteName = "npc11";
			this.Rand = UnityEngine.Random.Range(0, 10);
			if (WebLink_Quest.Instance.m_iQuest_Hidden_State[11] == -1)
			{
				this._nomalQuestComfirm.TalkType = 1;
				this.g_ExitBTN.SetActive(false);
				this.Rand = 99;
				this.ShowQuestReward(0, 6, 150, 6, 0);
				this.lbl_QuestCondition.text = string.Concat(new object[]
				{
					Cs_Localization_CONTENTS.GetGameText(9, string.Empty, string.Empty, string.Empty),
					" ",
					WebLink_Inventroy.Instance.m_iItemGathering[3],
					"/19"
				});
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(2, "19", string.Empty, string.Empty);
				if (WebLink_Inventroy.Instance.m_iItemGathering[3] >= 0x13)
				{
					this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(49, string.Empty, string.Empty, string.Empty);
					this.lbl_ConfirmBTN_Text.trueTypeFont = UserInfo.m_CurrentFont;
				}
				else
				{
					this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(43, string.Empty, string.Empty, string.Empty);
				}
			}
			else if (WebLink_Quest.Instance.m_iQuest_Hidden_State[11] == 0 && Utility.bProbability(6))
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(2, "19", string.Empty, string.Empty);
				this.lbl_QuestCondition.text = string.Concat(new object[]
				{
					Cs_Localization_CONTENTS.GetGameText(9, string.Empty, string.Empty, string.Empty),
					" ",
					WebLink_Inventroy.Instance.m_iItemGathering[3],
					"/19"
				});
				this.ShowQuestReward(0, 6, 150, 6, 0);
				this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(157, string.Empty, string.Empty, string.Empty);
				this.Rand = 99;
				this._nomalQuestComfirm.TalkType = 1;
			}
			if (this.Rand == 0)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(3, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 1)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(4, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 2)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(5, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 3)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(6, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 4)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(7, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 5)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(8, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 6)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(9, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 7)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(10, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 8 || this.Rand == 9)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(11, string.Empty, string.Empty, string.Empty);
			}
			if (this.Rand != 99)
			{
				this.lbl_QuestCondition.text = string.Concat(new string[]
				{
					string.Empty,
					string.Empty,
					string.Empty
				});
				this.g_Reward.SetActive(false);
				this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(4, string.Empty, string.Empty, string.Empty);
				this.lbl_ConfirmBTN_Text.trueTypeFont = UserInfo.m_CurrentFont;
				this.g_ExitBTN.SetActive(false);
			}
			break;
		case 14:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(21, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc14";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(22, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_CONTENTS.GetGameText(31, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemFish[3],
				"/5"
			});
			this.ShowQuestReward(800, 0, 130, 4, 0x8E);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 15:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(25, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc15";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(26, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_ITEM.GetGameText(298, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemEtc[13],
				"/10"
			});
			this.ShowQuestReward(0xDAC, 0, 400, 15, 0x20);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 16:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(23, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc16";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(24, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_CONTENTS.GetGameText(19, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemGathering[53],
				"/5"
			});
			this.ShowQuestReward(0x3E8, 0, 200, 10, 0xC7);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 17:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(27, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_17";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(28, string.Empty, string.Empty, string.Empty) + " \n" + Cs_Localization_NPC.GetGameText(29, string.Empty, string.Empty, string.Empty);
			this.g_Reward.SetActive(false);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(6, string.Empty, string.Empty, string.Empty);
			break;
		case 18:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(30, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_18";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(31, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_UITEXT.GetGameText(7, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Stage.Instance.m_iCookLevel,
				"/3"
			});
			this.ShowQuestReward(0x44C, 0, 100, 8, 0x2C);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 19:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(38, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_19";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(39, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_ITEM.GetGameText(292, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemEtc[7],
				"/11"
			});
			this.ShowQuestReward(0x708, 0, 280, 8, 0x8C);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 20:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(34, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_20";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(35, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_ITEM.GetGameText(291, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemEtc[6],
				"/8"
			});
			this.ShowQuestReward(0x578, 0, 250, 5, 0x8D);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 21:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(32, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_21";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(33, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_ITEM.GetGameText(287, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemEtc[2],
				"/5"
			});
			this.ShowQuestReward(0x3B6, 0, 150, 5, 0x8D);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 22:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(36, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_22";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(37, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_CONTENTS.GetGameText(19, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemGathering[53],
				"/13"
			});
			this.ShowQuestReward(0x5DC, 0, 220, 3, 0x8D);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 23:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(40, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_23";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(41, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_CONTENTS.GetGameText(11, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemGathering[5],
				"/17"
			});
			this.ShowQuestReward(0x157C, 0, 0x24E, 0x11, 0x8E);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 24:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(42, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_24";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(43, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_CONTENTS.GetGameText(53, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemFish[41],
				"/2"
			});
			this.ShowQuestReward(0xDAC, 0, 0x23A, 0xE, 0x8E);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 25:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(44, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_25";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(45, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_NPC.GetGameText(212, string.Empty, string.Empty, string.Empty),
				" ",
				NomalQuestTalk.NOMALQUEST_KILLCNT_25,
				"/1"
			});
			this.ShowQuestReward(0x1D4C, 0, 700, 0x12, 0x90);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 31:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(47, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_31";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(48, Utility.SetComma(NpcManager.GetHealingPrice(myPlayer.m_iPlayerLevel)), string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new string[]
			{
				string.Empty,
				string.Empty,
				string.Empty
			});
			this.g_Reward.SetActive(false);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(336, string.Empty, string.Empty, string.Empty);
			break;
		case 32:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(50, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_32";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(51, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new string[]
			{
				string.Empty,
				string.Empty,
				string.Empty
			});
			this.g_Reward.SetActive(false);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(3, string.Empty, string.Empty, string.Empty);
			break;
		case 33:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(52, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_33";
			this.Rand = UnityEngine.Random.Range(0, 4);
			if (WebLink_Quest.Instance.m_iQuest_Hidden_State[33] == -1)
			{
				this._nomalQuestComfirm.TalkType = 1;
				this.g_ExitBTN.SetActive(false);
				this.Rand = 99;
				this.ShowQuestReward(0, 8, 200, 13, 0);
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(53, string.Empty, string.Empty, string.Empty);
				this.lbl_QuestCondition.text = string.Concat(new object[]
				{
					Cs_Localization_ITEM.GetGameText(290, string.Empty, string.Empty, string.Empty),
					" ",
					WebLink_Inventroy.Instance.m_iItemEtc[5],
					"/12"
				});
				if (WebLink_Inventroy.Instance.m_iItemEtc[5] >= 0xC)
				{
					this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(49, string.Empty, string.Empty, string.Empty);
				}
				else
				{
					this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(43, string.Empty, string.Empty, string.Empty);
				}
			}
			else if (WebLink_Quest.Instance.m_iQuest_Hidden_State[33] == 0 && Utility.bProbability(6))
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(53, string.Empty, string.Empty, string.Empty);
				this.lbl_QuestCondition.text = string.Concat(new object[]
				{
					Cs_Localization_ITEM.GetGameText(290, string.Empty, string.Empty, string.Empty),
					" ",
					WebLink_Inventroy.Instance.m_iItemEtc[5],
					"/12"
				});
				this.ShowQuestReward(0, 8, 200, 13, 0);
				this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(157, string.Empty, string.Empty, string.Empty);
				this.Rand = 99;
				this._nomalQuestComfirm.TalkType = 1;
			}
			if (this.Rand == 0)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(54, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 1)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(55, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 2)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(56, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 3)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(57, string.Empty, string.Empty, string.Empty);
			}
			if (this.Rand != 99)
			{
				this.lbl_QuestCondition.text = string.Concat(new string[]
				{
					string.Empty,
					string.Empty,
					string.Empty
				});
				this.g_Reward.SetActive(false);
				this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(4, string.Empty, string.Empty, string.Empty);
				this.g_ExitBTN.SetActive(false);
			}
			break;
		case 34:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(58, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_34";
			this.Rand = UnityEngine.Random.Range(0, 5);
			if (WebLink_Quest.Instance.m_iQuest_Hidden_State[34] == -1)
			{
				this._nomalQuestComfirm.TalkType = 1;
				this.g_ExitBTN.SetActive(false);
				this.Rand = 99;
				this.ShowQuestReward(0, 8, 250, 14, 0);
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(59, string.Empty, string.Empty, string.Empty);
				this.lbl_QuestCondition.text = string.Concat(new object[]
				{
					Cs_Localization_CONTENTS.GetGameText(20, string.Empty, string.Empty, string.Empty),
					" ",
					WebLink_Inventroy.Instance.m_iItemGathering[54],
					"/",
					15
				});
				if (WebLink_Inventroy.Instance.m_iItemGathering[54] >= 0xF)
				{
					this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(49, string.Empty, string.Empty, string.Empty);
				}
				else
				{
					this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(43, string.Empty, string.Empty, string.Empty);
				}
			}
			else if (WebLink_Quest.Instance.m_iQuest_Hidden_State[34] == 0 && (int)WebLink_User.Instance._playerInfo.attraction >= 20)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(59, string.Empty, string.Empty, string.Empty);
				this.lbl_QuestCondition.text = string.Concat(new object[]
				{
					Cs_Localization_CONTENTS.GetGameText(20, string.Empty, string.Empty, string.Empty),
					" ",
					WebLink_Inventroy.Instance.m_iItemGathering[54],
					"/",
					15
				});
				this.ShowQuestReward(0, 8, 250, 14, 0);
				this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(157, string.Empty, string.Empty, string.Empty);
				this.Rand = 99;
				this._nomalQuestComfirm.TalkType = 1;
			}
			if (this.Rand == 0)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(60, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 1)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(61, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 2)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(62, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 3)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(63, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 4)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(64, string.Empty, string.Empty, string.Empty);
			}
			if (this.Rand != 99)
			{
				this.lbl_QuestCondition.text = string.Concat(new string[]
				{
					string.Empty,
					string.Empty,
					string.Empty
				});
				this.g_Reward.SetActive(false);
				this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(4, string.Empty, string.Empty, string.Empty);
				this.g_ExitBTN.SetActive(false);
			}
			break;
		case 35:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(65, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_35";
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (WebLink_Quest.Instance.m_iQuest_Hidden_State[35] == -1)
			{
				this._nomalQuestComfirm.TalkType = 1;
				this.g_ExitBTN.SetActive(false);
				this.Rand = 99;
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(66, string.Empty, string.Empty, string.Empty);
				this.lbl_QuestCondition.text = string.Concat(new object[]
				{
					Cs_Localization_CONTENTS.GetGameText(41, string.Empty, string.Empty, string.Empty),
					" ",
					WebLink_Inventroy.Instance.m_iItemFish[24],
					"/",
					7
				});
				this.ShowQuestReward(0, 0xF, 550, 0xF, 0);
				if (WebLink_Inventroy.Instance.m_iItemFish[24] >= 7)
				{
					this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(49, string.Empty, string.Empty, string.Empty);
				}
				else
				{
					this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(43, string.Empty, string.Empty, string.Empty);
				}
			}
			else if (WebLink_Quest.Instance.m_iQuest_Hidden_State[35] == 0 && (int)WebLink_User.Instance._playerInfo.attraction >= 35)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(66, string.Empty, string.Empty, string.Empty);
				this.lbl_QuestCondition.text = Cs_Localization_CONTENTS.GetGameText(41, string.Empty, string.Empty, string.Empty) + " " + WebLink_Inventroy.Instance.m_iItemFish[24] + "/" + 7;
				this.ShowQuestReward(0, 0xF, 550, 0xF, 0);
				this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(157, string.Empty, string.Empty, string.Empty);
				this.Rand = 99;
				this._nomalQuestComfirm.TalkType = 1;
			}
			if (this.Rand == 0)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(67, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 1)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(68, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 2)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(69, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 3)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(70, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 4)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(71, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 5)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(72, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 6)
			{
				int attraction = (int)WebLink_User.Instance._playerInfo.attraction;
				if (attraction >= 0x17)
				{
					this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(73, string.Empty, string.Empty, string.Empty);
				}
				else
				{
					this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(74, string.Empty, string.Empty, string.Empty);
				}
			}
			if (this.Rand != 99)
			{
				this.lbl_QuestCondition.text = string.Concat(new string[]
				{
					string.Empty,
					string.Empty,
					string.Empty
				});
				this.g_Reward.SetActive(false);
				this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(4, string.Empty, string.Empty, string.Empty);
				this.g_ExitBTN.SetActive(false);
			}
			break;
		case 36:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(75, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_36";
			this.Rand = UnityEngine.Random.Range(0, 7);
			if (WebLink_Quest.Instance.m_iQuest_Hidden_State[36] == -1)
			{
				this._nomalQuestComfirm.TalkType = 1;
				this.g_ExitBTN.SetActive(false);
				this.Rand = 99;
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(76, string.Empty, string.Empty, string.Empty);
				this.lbl_QuestCondition.text = string.Concat(new object[]
				{
					Cs_Localization_ITEM.GetGameText(288, string.Empty, string.Empty, string.Empty),
					" ",
					WebLink_Inventroy.Instance.m_iItemEtc[3],
					"/",
					8
				});
				this.ShowQuestReward(0, 6, 150, 0xC, 0);
				if (WebLink_Inventroy.Instance.m_iItemEtc[3] >= 8)
				{
					this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(49, string.Empty, string.Empty, string.Empty);
				}
				else
				{
					this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(43, string.Empty, string.Empty, string.Empty);
				}
			}
			else if (WebLink_Quest.Instance.m_iQuest_Hidden_State[36] == 0 && (int)WebLink_User.Instance._playerInfo.attraction >= 13)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(76, string.Empty, string.Empty, string.Empty);
				this.lbl_QuestCondition.text = Cs_Localization_ITEM.GetGameText(288, string.Empty, string.Empty, string.Empty) + " " + WebLink_Inventroy.Instance.m_iItemEtc[3] + "/" + 8;
				this.ShowQuestReward(0, 6, 150, 0xC, 0);
				this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(157, string.Empty, string.Empty, string.Empty);
				this.Rand = 99;
				this._nomalQuestComfirm.TalkType = 1;
			}
			if (this.Rand == 0)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(77, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 1)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(78, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 2)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(79, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 3)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(80, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 4)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(81, string.Empty, string.Empty, string.Empty);
			}
			else if (this.Rand == 5 || this.Rand == 6)
			{
				this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(82, string.Empty, string.Empty, string.Empty);
			}
			if (this.Rand != 99)
			{
				this.lbl_QuestCondition.text = string.Concat(new string[]
				{
					string.Empty,
					string.Empty,
					string.Empty
				});
				this.g_Reward.SetActive(false);
				this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(4, string.Empty, string.Empty, string.Empty);
				this.g_ExitBTN.SetActive(false);
			}
			break;
		case 37:
			this.lbl_Name.text = "잃%$맑";
			this.sprite_ThumbName.spriteName = "npc_37";
			this.lbl_QuestTalkText.text = "앓잃?# 넓%$#낡?앓!$@";
			this.lbl_QuestCondition.text = string.Concat(new string[]
			{
				string.Empty,
				string.Empty,
				string.Empty
			});
			this.g_Reward.SetActive(false);
			this.g_ExitBTN.SetActive(false);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(4, string.Empty, string.Empty, string.Empty);
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_NPC.GetGameText(83, string.Empty, string.Empty, string.Empty), "red");
			break;
		case 38:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(84, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_38";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(85, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_UITEXT.GetGameText(11, string.Empty, string.Empty, string.Empty),
				" ",
				IB_ResultManager.BEST_SCORE,
				"/5"
			});
			this.ShowQuestReward(0x4B0, 0, 130, 10, 0x8E);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 41:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(87, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_41";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(88, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_NPC.GetGameText(213, string.Empty, string.Empty, string.Empty),
				" ",
				NomalQuestTalk.NOMALQUEST_KILLCNT_41,
				"/40"
			});
			this.ShowQuestReward(0xE10, 0, 0x4B0, 0xC, 0x8E);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 42:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(89, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_42";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(90, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_CONTENTS.GetGameText(23, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemGathering[57],
				"/17"
			});
			this.ShowQuestReward(0x189C, 0, 0x5DC, 0xF, 0x21);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 44:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(91, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_44";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(92, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_ITEM.GetGameText(437, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemUsed[45],
				"/3"
			});
			this.ShowQuestReward(0x1C84, 0, 0x640, 0x11, 0x64);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 45:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(94, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_45";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(95, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new string[]
			{
				string.Empty,
				string.Empty,
				string.Empty
			});
			this.g_Reward.SetActive(false);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(337, string.Empty, string.Empty, string.Empty);
			break;
		case 47:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(101, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_47";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(102, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new string[]
			{
				string.Empty,
				string.Empty,
				string.Empty
			});
			this.g_Reward.SetActive(false);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(43, string.Empty, string.Empty, string.Empty);
			break;
		case 51:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(107, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_53";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(104, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_CONTENTS.GetGameText(15, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemGathering[9],
				"/25"
			});
			this.ShowQuestReward(0x251C, 0, 0x6A4, 0x14, 0x22);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 52:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(105, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_52";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(106, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_ITEM.GetGameText(314, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemEtc[29],
				"/27"
			});
			this.ShowQuestReward(0x2710, 0, 0x708, 0x16, 0x64);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 53:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(103, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc_51";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(108, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_ITEM.GetGameText(317, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemEtc[32],
				"/2"
			});
			this.ShowQuestReward(0x2AF8, 0, 0x76C, 0x1B, 0x65);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 57:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(251, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc57";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(252, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_ITEM.GetGameText(604, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemEtc[34],
				"/12"
			});
			this.ShowQuestReward(0x3A98, 0, 0x8FC, 0x23, 0x91);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 58:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(249, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc58";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(250, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_ITEM.GetGameText(610, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemEtc[75],
				"/15"
			});
			this.lbl_QuestCondition2.text = string.Concat(new object[]
			{
				Cs_Localization_ITEM.GetGameText(611, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemEtc[76],
				"/15"
			});
			this.ShowQuestReward(0x7530, 0, 0xBB8, 0x32, 0x66);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 59:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(253, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc59";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(254, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_CONTENTS.GetGameText(264, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemFish[64],
				"/2"
			});
			this.ShowQuestReward(0, 0xF, 0x9C4, 0x26, 0);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 60:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(255, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "npc60";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(256, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new object[]
			{
				Cs_Localization_ITEM.GetGameText(607, string.Empty, string.Empty, string.Empty),
				" ",
				WebLink_Inventroy.Instance.m_iItemEtc[37],
				"/15"
			});
			this.ShowQuestReward(0, 0x14, 2700, 0x2A, 0);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(5, string.Empty, string.Empty, string.Empty);
			break;
		case 62:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(96, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "event_npc_04";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(97, string.Empty, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new string[]
			{
				string.Empty,
				string.Empty,
				string.Empty
			});
			this.g_Reward.SetActive(false);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(43, string.Empty, string.Empty, string.Empty);
			break;
		case -2:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(98, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "minigameNpc02";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(99, Global.TempPlayerName, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new string[]
			{
				string.Empty,
				string.Empty,
				string.Empty
			});
			this.g_Reward.SetActive(false);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(12, string.Empty, string.Empty, string.Empty);
			break;
		case -1:
			this.lbl_Name.text = Cs_Localization_NPC.GetGameText(100, string.Empty, string.Empty, string.Empty);
			this.sprite_ThumbName.spriteName = "minigameNpc01";
			this.lbl_QuestTalkText.text = Cs_Localization_NPC.GetGameText(99, Global.TempPlayerName, string.Empty, string.Empty);
			this.lbl_QuestCondition.text = string.Concat(new string[]
			{
				string.Empty,
				string.Empty,
				string.Empty
			});
			this.g_Reward.SetActive(false);
			this.lbl_ConfirmBTN_Text.text = Cs_Localization_UITEXT.GetGameText(12, string.Empty, string.Empty, string.Empty);
			break;
		}
	}

	public void ShowQuestReward(int gold, int jewel, int exp, int medal, int item)
	{
		this.g_Reward.SetActive(true);
		this.sprite_QuestReward_ItemImage.gameObject.SetActive(true);
		if (gold >= 1)
		{
			this.g_Reward_Gold.SetActive(true);
			this.g_Reward_Jewel.SetActive(false);
			this.lbl_QuestReward_Gold.text = Utility.SetComma(gold);
		}
		if (jewel >= 1)
		{
			this.g_Reward_Jewel.SetActive(true);
			this.g_Reward_Gold.SetActive(false);
			this.lbl_QuestReward_jewel.text = Utility.SetComma(jewel);
		}
		this.lbl_QuestReward_Exp.text = Utility.SetComma(exp);
		this.lbl_QuestReward_Medal.text = Utility.SetComma(medal);
		if (item == 0x8E)
		{
			this.sprite_QuestReward_ItemImage.spriteName = "thumb_key_02";
			this.sprite_QuestReward_ItemImage.width = 110;
			this.sprite_QuestReward_ItemImage.height = 110;
			this.lbl_QuestReward_Item.text = Cs_Localization_ITEM.GetGameText(351, string.Empty, string.Empty, string.Empty) + " x 1";
		}
		else if (item == 0x90)
		{
			this.sprite_QuestReward_ItemImage.spriteName = "thumb_key_02";
			this.sprite_QuestReward_ItemImage.width = 110;
			this.sprite_QuestReward_ItemImage.height = 110;
			this.lbl_QuestReward_Item.text = Cs_Localization_ITEM.GetGameText(351, string.Empty, string.Empty, string.Empty) + " x 3";
		}
		else if (item == 0x8C)
		{
			this.lbl_QuestReward_Item.text = Cs_Localization_ITEM.GetGameText(349, string.Empty, string.Empty, string.Empty) + " x 2";
			this.sprite_QuestReward_ItemImage.spriteName = "thumb_key_01";
			this.sprite_QuestReward_ItemImage.width = 110;
			this.sprite_QuestReward_ItemImage.height = 110;
		}
		else if (item == 0x8D)
		{
			this.lbl_QuestReward_Item.text = Cs_Localization_ITEM.GetGameText(349, string.Empty, string.Empty, string.Empty) + " x 1";
			this.sprite_QuestReward_ItemImage.spriteName = "thumb_key_01";
			this.sprite_QuestReward_ItemImage.width = 110;
			this.sprite_QuestReward_ItemImage.height = 110;
		}
		else if (item == 0x91)
		{
			this.lbl_QuestReward_Item.text = Cs_Localization_ITEM.GetGameText(353, string.Empty, string.Empty, string.Empty) + " x 2";
			this.sprite_QuestReward_ItemImage.spriteName = "thumb_key_03";
			this.sprite_QuestReward_ItemImage.width = 110;
			this.sprite_QuestReward_ItemImage.height = 110;
		}
		else if (item == 0xC7)
		{
			this.sprite_QuestReward_ItemImage.gameObject.SetActive(false);
			this.lbl_QuestReward_Item.text = "[" + Cs_Localization_UITEXT.GetGameText(13, string.Empty, string.Empty, string.Empty) + "]";
		}
		else if (item == 0x20)
		{
			this.lbl_QuestReward_Item.text = Cs_Localization_ITEM.GetGameText(423, string.Empty, string.Empty, string.Empty) + " x 5";
			this.sprite_QuestReward_ItemImage.spriteName = "thumb_potion05";
			this.sprite_QuestReward_ItemImage.width = 80;
			this.sprite_QuestReward_ItemImage.height = 123;
		}
		else if (item == 0x21)
		{
			this.lbl_QuestReward_Item.text = Cs_Localization_ITEM.GetGameText(424, string.Empty, string.Empty, string.Empty) + "x7";
			this.sprite_QuestReward_ItemImage.spriteName = "thumb_potion06";
			this.sprite_QuestReward_ItemImage.width = 83;
			this.sprite_QuestReward_ItemImage.height = 117;
		}
		else if (item == 0x22)
		{
			this.lbl_QuestReward_Item.text = Cs_Localization_ITEM.GetGameText(424, string.Empty, string.Empty, string.Empty) + " x 11";
			this.sprite_QuestReward_ItemImage.spriteName = "thumb_potion06";
			this.sprite_QuestReward_ItemImage.width = 83;
			this.sprite_QuestReward_ItemImage.height = 117;
		}
		else if (item == 0x2C)
		{
			this.lbl_QuestReward_Item.text = Cs_Localization_ITEM.GetGameText(435, string.Empty, string.Empty, string.Empty) + " x 3";
			this.sprite_QuestReward_ItemImage.spriteName = "food_04";
			this.sprite_QuestReward_ItemImage.width = 113;
			this.sprite_QuestReward_ItemImage.height = 85;
		}
		else if (item == 0x64)
		{
			this.lbl_QuestReward_Item.text = Cs_Localization_UITEXT.GetGameText(14, string.Empty, string.Empty, string.Empty) + " +1";
			this.sprite_QuestReward_ItemImage.spriteName = "icon_stat";
			this.sprite_QuestReward_ItemImage.width = 82;
			this.sprite_QuestReward_ItemImage.height = 80;
		}
		else if (item == 0x65)
		{
			this.lbl_QuestReward_Item.text = Cs_Localization_UITEXT.GetGameText(14, string.Empty, string.Empty, string.Empty) + " +2";
			this.sprite_QuestReward_ItemImage.spriteName = "icon_stat";
			this.sprite_QuestReward_ItemImage.width = 82;
			this.sprite_QuestReward_ItemImage.height = 80;
		}
		else if (item == 0x66)
		{
			this.lbl_QuestReward_Item.text = Cs_Localization_UITEXT.GetGameText(14, string.Empty, string.Empty, string.Empty) + " +3";
			this.sprite_QuestReward_ItemImage.spriteName = "icon_stat";
			this.sprite_QuestReward_ItemImage.width = 82;
			this.sprite_QuestReward_ItemImage.height = 80;
		}
		else if (item == 0)
		{
			this.sprite_QuestReward_ItemImage.gameObject.SetActive(false);
			this.lbl_QuestReward_Item.text = string.Empty;
		}
	}
}
