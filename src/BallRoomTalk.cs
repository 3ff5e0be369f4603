/*
 * Fills an NPC talk panel for the configured index: its thumbnail, its name, and a line of text.
 * Indices above 90 get the girl layout, with a confession chance, the confess and info buttons,
 * and a line chosen by the player's attraction. Other indices get a fixed boy line with those
 * extras hidden. InitTalk also publishes the index as the static selection that ConfessingManager
 * and ConfessionBTN read. On disable, NPC movement resumes unless a confession is under way.
 */
using UnityEngine;

public class BallRoomTalk : MonoBehaviour {

	public int index;

	public UILabel lbl_HeartValue;
	public UILabel lbl_Name;
	public UILabel lbl_TalkText;
	public UISprite sprite_Thumb;

	public GameObject g_ConfessBTN;
	public GameObject g_InfoBTN;

	public ConfessingManager _confessingManager;
	public NpcManager _npcManager;

	void OnEnable()
	{
		InitTalk ();

		// Clears the confession flag on each enable, so closing the panel later resumes the NPC
		// unless ConfessionBTN sets the flag in the meantime.
		ConfessionBTN.m_bConfeesingState = false;
	}
	private void InitTalk()
	{
		// This must come before GetConfessingProb below, which reads the static selection rather
		// than a parameter.
		ConfessingManager.m_iSelectGirlFriendIndex = index;
		sprite_Thumb.spriteName = GetGirlThumbName (index);
		lbl_Name.text = UIGirlFriendInfo.GetGirlName (index);
		lbl_Name.trueTypeFont = UserInfo.m_CurrentFont;
		// Indices 91–99 have girl data. Any index of 90 or below takes the boy branch, where only
		// 81–85 set text; any other index leaves the previous text in place.
		if (index > 90) {
			int _proV = _confessingManager.GetConfessingProb();
			lbl_HeartValue.gameObject.SetActive(true);
			// Shows the chance from GetConfessingProb and then half the girl's charm as an int.
			// For index 93 the charm is 180, so the label shows 90.
			lbl_HeartValue.text = "`FF3232FF`♥ `FFFFFF`"+_proV+" ( "+Cs_Localization_MESSEGE.GetGameText(83, "", "", "")+(int)(ConfessingManager.GetGirlChramValue(index) / 2)+" )";
			lbl_HeartValue.trueTypeFont = UserInfo.m_CurrentFont;
			
			g_ConfessBTN.SetActive(true);
			g_InfoBTN.SetActive(true);
			SetGirlTalkText(index);
		}else
		{
			lbl_HeartValue.gameObject.SetActive(false);
			
			g_ConfessBTN.SetActive(false);
			g_InfoBTN.SetActive(false);
			SetBoyTalkText(index);
		}
	}
	
	private void SetGirlTalkText(int index)
	{
		// The threshold is half the charm, truncated to an int. For index 95 it is 400/2 = 200,
		// and attraction must be strictly above 200 to get text 96; otherwise text 97 is shown.
		int _attraction = (int)(ConfessingManager.GetGirlChramValue(index) / 2);
		
		//베아트리체
		if (index == 91) {
			lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (90, "", "", "");
			lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
		}
		//타타아세로라
		if (index == 92) {
			if ((int)WebLink_User.Instance._playerInfo.attraction > _attraction) {
				
				lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (91, "", "", "");
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			} else {
				
				// Index 92 falls back to a literal string instead of a localized one.
				lbl_TalkText.text = "....?";
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			}
		}
		//리아릴리
		if (index == 93) {
			if ((int)WebLink_User.Instance._playerInfo.attraction > _attraction) {
				
				lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (92, "", "", "");
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			} else {
				
				lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (93, "", "", "");
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			}
		}
		//루베리에
		if (index == 94) {
			if ((int)WebLink_User.Instance._playerInfo.attraction > _attraction) {
				
				lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (94, "", "", "");
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			} else {
				
				lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (95, "", "", "");
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			}
		}
		//마유라
		if (index == 95) {
			if ((int)WebLink_User.Instance._playerInfo.attraction > _attraction) {
				
				lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (96, "", "", "");
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			} else {
				
				lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (97, "", "", "");
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			}
		}
		//사일라
		if (index == 96) {
			if ((int)WebLink_User.Instance._playerInfo.attraction > _attraction) {
				
				lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (98, "", "", "");
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			} else {
				
				lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (99, "", "", "");
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			}
		}
		//히나 미야
		if (index == 97) {
			if ((int)WebLink_User.Instance._playerInfo.attraction > _attraction) {
				
				lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (100, "", "", "");
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			} else {
				
				lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (101, "", "", "");
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			}
		}
		//피앙마죠
		if (index == 98) {
			if ((int)WebLink_User.Instance._playerInfo.attraction > _attraction) {
				
				lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (102, "", "", "");
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			} else {
				
				lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (103, "", "", "");
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			}
		}
		//피냐리자
		if (index == 99) {
			if ((int)WebLink_User.Instance._playerInfo.attraction > _attraction) {
				
				lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (104, "", "", "");
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			} else {
				
				lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (105, "", "", "");
				lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
			}
		}
	}
	
	
	/// <summary>
	/// Each of indices 81–85 maps to one fixed text key from 106 to 110; any other index leaves the
	/// label unchanged.
	/// </summary>
	private void SetBoyTalkText(int index)
	{
		//브라이언
		if (index == 81) {
			lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (106, "", "", "");
			lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
		} else if (index == 82) {
			//치오타
			lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (107, "", "", "");
			lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
		} else if (index == 83) {
			//레이슨
			lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (108, "", "", "");
			lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
		} else if (index == 84) {
			//미클리
			lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (109, "", "", "");
			lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
		} else if (index == 85) {
			//이작
			lbl_TalkText.text = Cs_Localization_CONTENTS.GetGameText (110, "", "", "");
			lbl_TalkText.trueTypeFont = UserInfo.m_CurrentFont;
		}
	}
	/// <summary>
	/// Maps boy and girl indices to thumbnail sprite names. An unmapped index returns an empty
	/// string.
	/// </summary>
	public static string GetGirlThumbName(int _girldIndex)
	{
		switch (_girldIndex) {
		case   81:
			return "bf01";
		case   82:
			return "bf02";
		case   83:
			return "bf03";
		case   84:
			return "bf04";
		case   85:
			return "bf05";
		case   91:
			return "gf01";
		case   92:
			return "gf02";
		case   93:
			return "gf03";
		case   94:
			return "gf04";
		case   95:
			return "gf05";
		case   96:
			return "gf06";
		case   97:
			return "gf07";
		case   98:
			return "gf08";
		case   99:
			return "gf09";
        default:
            return string.Empty;
		}
	}

	/// <summary>
	/// Does nothing if the NPC has no move component. If a confession is in progress it returns
	/// early and keeps the NPC still. In that case ConfessingManager restores movement only on
	/// failure.
	/// </summary>
	void OnDisable()
	{
		if (_npcManager._npcInfo._npcMove != null) {
			if(ConfessionBTN.m_bConfeesingState)
				return;

			_npcManager._npcInfo._npcMove.bMoveState = true;
			_npcManager._npcInfo._npcMove.bPrivateMoveState = true;
			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
		}
	}
}
