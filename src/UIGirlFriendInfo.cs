using UnityEngine;

/// <summary>
/// The girlfriend panel: her picture, name and the level of her first ability with its upgrade
/// price. Also the girls' (91..99) and ballroom people's names and pictures; the texts are missing
/// like the art, so names and descriptions are the NPC table's placeholders at the person's index.
/// </summary>
public class UIGirlFriendInfo : MonoBehaviour
{
	public UISprite sprite_Image;
	public UILabel lbl_name;
	public UILabel lbl_Abil01Level;
	public UILabel lbl_Abil01Detail;
	public UILabel lbl_Abil01Price;

	void OnEnable()
	{
		int _index = GirlFriendManager.m_iCurrentGirlFriendIndex;

		sprite_Image.spriteName = GetGirlThumbName(_index);
		lbl_name.text = GetGirlName(_index);
		lbl_name.trueTypeFont = UserInfo.m_CurrentFont;

		InitUpgradeAbil01();
	}

	public void InitUpgradeAbil01()
	{
		int _index = GirlFriendManager.m_iCurrentGirlFriendIndex;
		int _level = WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Level;

		lbl_Abil01Level.text = "`A1E200`[" + Cs_Localization_CONTENTS.GetGameText(158) + "]`FFFFFF` lv." + _level;
		lbl_Abil01Detail.text = Cs_Localization_CONTENTS.GetGameText(168) + GirlFriendManager.GetHealValue(_index);
		lbl_Abil01Price.text = Utility.SetComma(GirlFriendManager.GetGirlLevelUpPrice(_index, _level));
	}

	public static string GetGirlName(int _index)
	{
		return Cs_Localization_NPC.GetGameText(_index);
	}

	// Age table is missing: 20 plus the last digit of the index.
	public static int GetGirlAge(int _index)
	{
		return 20 + _index % 10;
	}

	public static string GetGirlChar(int _index)
	{
		return Cs_Localization_NPC.GetGameText(_index, "char");
	}

	public static string GetGirlSkillName(int _index)
	{
		return Cs_Localization_NPC.GetGameText(_index, "skill");
	}

	public static string GetGirlSkillDetail(int _index)
	{
		return Cs_Localization_NPC.GetGameText(_index, "skill detail");
	}

	// Sprite names follow BallRoomTalk's "gf01".."gf09".
	public static string GetGirlThumbName(int _index)
	{
		return "gf" + (_index - 90).ToString("00");
	}

	public static string GetGirlThumbName2(int _index)
	{
		return GetGirlThumbName(_index) + "_2";
	}

	public static string GetGirlSkillThumbName(int _index)
	{
		return GetGirlThumbName(_index) + "_skill";
	}
}
