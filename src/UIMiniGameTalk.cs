/*
 * NPC talk box for the mini game. Each time it is enabled, it requests reset info from
 * WebLink_ResetDaily, builds lbl_Text from NPC texts 113 to 117, and applies the current font.
 * Index 1 and 2 produce the same text; other values leave the label unchanged.
 */
using UnityEngine;

public class UIMiniGameTalk : MonoBehaviour {

	public int index;
	public UILabel lbl_Text;

	void OnEnable()
	{
		WebLink_ResetDaily.Instance.GetResetInfo();

		InitUI();
	}

	void InitUI()
	{
		switch(index)
		{
		case 1:
			// Three text lines, a blank line, then two notes each prefixed with ※.
			lbl_Text.text = Cs_Localization_NPC.GetGameText(113,string.Empty,string.Empty,string.Empty)+"\n"+
							Cs_Localization_NPC.GetGameText(114,string.Empty,string.Empty,string.Empty)+"\n"+
							Cs_Localization_NPC.GetGameText(115,string.Empty,string.Empty,string.Empty)+"\n\n`FFA738`"+
							"※"+Cs_Localization_NPC.GetGameText(116,string.Empty,string.Empty,string.Empty)+"\n"+
							"※"+Cs_Localization_NPC.GetGameText(117,string.Empty,string.Empty,string.Empty);	
			lbl_Text.trueTypeFont = UserInfo.m_CurrentFont;
			break;
		case 2:
			lbl_Text.text = Cs_Localization_NPC.GetGameText(113,string.Empty,string.Empty,string.Empty)+"\n"+
							Cs_Localization_NPC.GetGameText(114,string.Empty,string.Empty,string.Empty)+"\n"+
							Cs_Localization_NPC.GetGameText(115,string.Empty,string.Empty,string.Empty)+"\n\n`FFA738`"+
							"※"+Cs_Localization_NPC.GetGameText(116,string.Empty,string.Empty,string.Empty)+"\n"+
							"※"+Cs_Localization_NPC.GetGameText(117,string.Empty,string.Empty,string.Empty);		
			lbl_Text.trueTypeFont = UserInfo.m_CurrentFont;
			break;
		}
	}
}
