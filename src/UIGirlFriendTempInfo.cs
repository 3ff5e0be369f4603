/*
 * Fills a girlfriend summary panel for the girl whose index is in
 * ConfessingManager.m_iSelectGirlFriendIndex, reading image, name, age, character, heal ability
 * and skill from static lookups on UIGirlFriendInfo, ConfessingManager and GirlFriendManager.
 * InitInfo runs on every enable, so the panel reflects the current selection whenever it is shown,
 * and each label is given UserInfo.m_CurrentFont.
 */
using UnityEngine;

public class UIGirlFriendTempInfo : MonoBehaviour {
	public UISprite		sprite_Image;
	public UILabel		lbl_name;
	public UILabel	 	lbl_Age;
	public UILabel		lbl_Char;

	public UILabel		lbl_Abil01Level;
	public UILabel		lbl_Abil01Detail;
	public UISprite		sprite_SkillICon;
	public UILabel		lbl_Abil02Level;
	public UILabel	 	lbl_Abil02Detail;


	void OnEnable()
	{
		InitInfo();
	}

	public void InitInfo()
	{
		
		int Num = ConfessingManager.m_iSelectGirlFriendIndex;
		
		sprite_Image.spriteName = UIGirlFriendInfo.GetGirlThumbName(Num);
		
		// The charm value is halved with integer truncation, so a charm of 7 displays as 3.
		lbl_name.text = "`FFA1A1`"+UIGirlFriendInfo.GetGirlName(Num) + "`FFFFFF` ("+Cs_Localization_MESSEGE.GetGameText(83,string.Empty,string.Empty,string.Empty)+((int)((ConfessingManager.GetGirlChramValue(Num))/2))+")";
		lbl_name.trueTypeFont = UserInfo.m_CurrentFont;
		
		lbl_Age.text = Cs_Localization_UITEXT.GetGameText(1, UIGirlFriendInfo.GetGirlAge(Num).ToString(), string.Empty, string.Empty);
		lbl_Age.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_Char.text = UIGirlFriendInfo.GetGirlChar(Num);
		lbl_Char.trueTypeFont = UserInfo.m_CurrentFont;

		// The first ability's level is always shown as lv.0 here.
		lbl_Abil01Level.text = "`A1E200`[" + Cs_Localization_CONTENTS.GetGameText(158,string.Empty,string.Empty,string.Empty)+"]`FFFFFF` lv."+0;
		lbl_Abil01Level.trueTypeFont = UserInfo.m_CurrentFont;
		

		lbl_Abil01Detail.text = Cs_Localization_CONTENTS.GetGameText(168,string.Empty,string.Empty,string.Empty) + GirlFriendManager.GetHealValue(Num);
		lbl_Abil01Detail.trueTypeFont = UserInfo.m_CurrentFont;
		
		sprite_SkillICon.spriteName = UIGirlFriendInfo.GetGirlSkillThumbName(Num);

		lbl_Abil02Level.text = "`FFB127FF`[" + UIGirlFriendInfo.GetGirlSkillName(Num) + "]";
		lbl_Abil02Level.trueTypeFont = UserInfo.m_CurrentFont;

		lbl_Abil02Detail.text = UIGirlFriendInfo.GetGirlSkillDetail(Num);	
		lbl_Abil02Detail.trueTypeFont = UserInfo.m_CurrentFont;
	}

}
