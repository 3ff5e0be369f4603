/*
 * Handles a confession click. For any girl but 91, attraction below half her charm hides the
 * button and shows a refusal line specific to that girl. Otherwise it sends the proposal through
 * SetGirlFPropose. On success it shows a player line, sets the static confession flag and swaps
 * the talk window for the Confessing animation; on failure it only clears the talk state.
 */
using UnityEngine;

public class ConfessionBTN : MonoBehaviour {

	public static bool m_bConfeesingState = false;

	public GameObject g_WIndow;
	public GameObject g_Confessing;
	public GameObject thisConfessingBTN;
	public UILabel lbl_Text;

	void OnClick()
	{
		int _attraction = (int)(ConfessingManager.GetGirlChramValue (ConfessingManager.m_iSelectGirlFriendIndex) / 2);
		
		// The check uses "<", so attraction equal to the threshold may confess, while BallRoomTalk
		// needs strictly more for the favourable line. For index 94, 285/2 truncates to 142, and
		// attraction 142 passes here.
		if (ConfessingManager.m_iSelectGirlFriendIndex != 91 && 
		    (int)WebLink_User.Instance._playerInfo.attraction < _attraction) {
			thisConfessingBTN.SetActive(false);
			
			if(ConfessingManager.m_iSelectGirlFriendIndex == 92)
			{
				lbl_Text.text = Cs_Localization_CONTENTS.GetGameText (111, "", "", "");
				lbl_Text.trueTypeFont = UserInfo.m_CurrentFont;
			}else if(ConfessingManager.m_iSelectGirlFriendIndex == 93)
			{
				lbl_Text.text = Cs_Localization_CONTENTS.GetGameText (112, "", "", "");
				lbl_Text.trueTypeFont = UserInfo.m_CurrentFont;
			}else if(ConfessingManager.m_iSelectGirlFriendIndex == 94)
			{
				lbl_Text.text = Cs_Localization_CONTENTS.GetGameText (113, "", "", "");
				lbl_Text.trueTypeFont = UserInfo.m_CurrentFont;
			}else if(ConfessingManager.m_iSelectGirlFriendIndex == 95)
			{
				lbl_Text.text = Cs_Localization_CONTENTS.GetGameText (114, "", "", "");
				lbl_Text.trueTypeFont = UserInfo.m_CurrentFont;
			}else if(ConfessingManager.m_iSelectGirlFriendIndex == 96)
			{
				lbl_Text.text = Cs_Localization_CONTENTS.GetGameText (115, "", "", "");
				lbl_Text.trueTypeFont = UserInfo.m_CurrentFont;
			}else if(ConfessingManager.m_iSelectGirlFriendIndex == 97)
			{
				lbl_Text.text = Cs_Localization_CONTENTS.GetGameText (116, "", "", "");
				lbl_Text.trueTypeFont = UserInfo.m_CurrentFont;
			}else if(ConfessingManager.m_iSelectGirlFriendIndex == 98)
			{
				lbl_Text.text = Cs_Localization_CONTENTS.GetGameText (117, "", "", "");
				lbl_Text.trueTypeFont = UserInfo.m_CurrentFont;
			}else if(ConfessingManager.m_iSelectGirlFriendIndex == 99)
			{
				lbl_Text.text = Cs_Localization_CONTENTS.GetGameText (118, "", "", "");
				lbl_Text.trueTypeFont = UserInfo.m_CurrentFont;
			}
			return;
		}

		if (WebLink_GirlFriend.Instance.SetGirlFPropose (ConfessingManager.m_iSelectGirlFriendIndex)) {
			MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText (85, "", "", "")+" -6", "yellow");
			
			myPlayer.m_bLittleCall = false;
			// The flag is set before the window is hidden. This ordering matters if the window
			// holds the BallRoomTalk panel, whose OnDisable reads the flag to keep the NPC still.
			m_bConfeesingState = true;
			g_WIndow.SetActive(false);
			g_Confessing.SetActive(true);
		} else {
			NpcManager.m_bTalkState = false;
		}

	}
}
