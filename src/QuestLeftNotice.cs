/*
 * Shows or hides a left-side quest notice. Showing it picks a thumbnail sprite, a localized text
 * in the user's current font, and a value for the static navi_BTN.i_navi_index, all chosen by NPC
 * number. Hiding only deactivates the first notice object. An unlisted number such as 3 still
 * activates the notice but leaves the sprite, text and navigation index as they were.
 */
using UnityEngine;

public class QuestLeftNotice : MonoBehaviour {
	public GameObject g_LeftNotice01, g_LeftNotice02;
	public UISprite sprite_Thumb01, sprite_Thumb02;
	public UILabel lbl_Text01;

	public void HideQuestLeftNotice01() {
		g_LeftNotice01.SetActive(false);
	}

	public void ShowQuestLeftNotice01(int npcIndex) {
		g_LeftNotice01.SetActive(true);

		// Only NPC numbers 1, 2, 5, 6, 7 and 12 are handled. The navigation index does not follow
		// the NPC number: for example, NPC 2 sets 5 and NPC 12 sets 1.
		switch(npcIndex) {
		case 1:
			sprite_Thumb01.spriteName = "npc01";
			lbl_Text01.text = Cs_Localization_NPC.GetGameText(122, string.Empty, string.Empty, string.Empty);
			lbl_Text01.trueTypeFont = UserInfo.m_CurrentFont;

			navi_BTN.i_navi_index = 0;
			break;
		case 2:
			sprite_Thumb01.spriteName = "npc02";
			lbl_Text01.text = Cs_Localization_NPC.GetGameText(230, string.Empty, string.Empty, string.Empty);
			lbl_Text01.trueTypeFont = UserInfo.m_CurrentFont;

			navi_BTN.i_navi_index = 5;
			break;
		case 5:
			sprite_Thumb01.spriteName = "npc05";
			lbl_Text01.text = Cs_Localization_NPC.GetGameText(231, string.Empty, string.Empty, string.Empty);
			lbl_Text01.trueTypeFont = UserInfo.m_CurrentFont;

			navi_BTN.i_navi_index = 3;
			break;
		case 6:
			sprite_Thumb01.spriteName = "npc06";
			lbl_Text01.text = Cs_Localization_NPC.GetGameText(232, string.Empty, string.Empty, string.Empty);
			lbl_Text01.trueTypeFont = UserInfo.m_CurrentFont;

			navi_BTN.i_navi_index = 4;
			break;
		case 7:
			sprite_Thumb01.spriteName = "npc07";
			lbl_Text01.text = Cs_Localization_NPC.GetGameText(233, string.Empty, string.Empty, string.Empty);
			lbl_Text01.trueTypeFont = UserInfo.m_CurrentFont;

			navi_BTN.i_navi_index = 2;
			break;
		case 12:
			sprite_Thumb01.spriteName = "npc12";
			lbl_Text01.text = Cs_Localization_NPC.GetGameText(234, string.Empty, string.Empty, string.Empty);
			lbl_Text01.trueTypeFont = UserInfo.m_CurrentFont;

			navi_BTN.i_navi_index = 1;
			break;
		}
	}
}
