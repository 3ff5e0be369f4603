/*
 * Shows and refreshes the respawn-speed upgrade panel for the enemy chosen by the static
 * m_iSelectIndex. Each per-enemy value comes from a switch on that key, grouped as 11-16, 21-26,
 * 31-35, 41-46, 51-56 and 61-66. GetMatIndex_Parse turns the key into the one slot used for both
 * the map's respawn level and the inventory material count. OnEnable runs InitUI to draw the whole
 * panel, while InitUpgrade redraws only the text after an upgrade. Levels 0 to 14 show current and
 * next regen time plus a cost; level 15 or more shows MAX.
 */
using UnityEngine;

public class UIEnemyBoard : MonoBehaviour
{
	/// <summary>
	/// Selected enemy key. It is reset to 0 on disable, and 0 matches no case in any switch, so
	/// lookups then fall to their defaults of 0, 0f or an empty string.
	/// </summary>
	public static int m_iSelectIndex = 0;
	public UISprite	sprite_Icon;
	public UILabel lbl_LevelOrName;
	public UILabel lbl_OptionDetail01;
	public UILabel lbl_OptionDetail02;
	public UILabel lbl_UpgradeMatCnt;
	public UILabel lbl_UpgradeMatGetCnt;

	/// <summary>
	/// Indexed by the selection key, not by material slot; InitUI hides every non-null entry and
	/// then activates the one at m_iSelectIndex, so that entry must be assigned.
	/// </summary>
	public GameObject[] g_MatImage = new GameObject[80];
	/// <summary>
	/// Filled by InitUpgrade with the level it just read, per selection key.
	/// </summary>
	public static int[] temp_EnemyRegenLevel = new int[80];
	/// <summary>
	/// Entry n is the material price to upgrade from level n, so the 15 entries cover levels 0 to
	/// 14 and level 15 is the cap where no price is read; for example, level 3 costs GetMatCount[3]
	/// = 25.
	/// </summary>
	public static int[] GetMatCount = new int[15] { 5, 10, 15, 25, 40, 55, 60, 75, 90, 105, 120, 135, 150, 165, 180 };

	/// <summary>
	/// Whenever the panel is hidden, clears the selection and sets Global.m_bStageUpgrade to true.
	/// </summary>
	void OnDisable()
	{
		m_iSelectIndex = 0;
		Global.m_bStageUpgrade = true;
	}
	void OnEnable()
	{
		InitUI();
	}
	

	/// <summary>
	/// Draws the full panel: after CompulsionStageUpdate and an inventory request for the etc
	/// category, it reads the respawn level from the map info slot given by GetMatIndex_Parse,
	/// swaps the visible material image, then fills the icon and labels.
	/// </summary>
	void InitUI()
	{
		MyCharacter.m_myCharacter.CompulsionStageUpdate();
		lbl_LevelOrName.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_OptionDetail01.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_OptionDetail02.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_UpgradeMatCnt.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_UpgradeMatGetCnt.trueTypeFont = UserInfo.m_CurrentFont;

		WebLink_Inventroy.Instance.GetInventory("etc");
		int temp_CurrentEnemyRegenLevel = WebLink_Map.Instance._mapInfo[GetMatIndex_Parse(m_iSelectIndex)]._respawn_Speed;

		// Hides every image first, so only the selected one stays visible; null slots are skipped.
		for(int i = 0; i < g_MatImage.Length; i++)
		{
			if(g_MatImage[i] != null)
				g_MatImage[i].SetActive(false);
		}
		g_MatImage[m_iSelectIndex].SetActive(true);

		// At level 15 or above there is no next step, so the second detail shows a dash and the
		// cost shows MAX instead of reading past the end of GetMatCount.
		if(temp_CurrentEnemyRegenLevel >= 15)
		{
			sprite_Icon.spriteName = GetThumbName(m_iSelectIndex);
			lbl_LevelOrName.text = "Lv." + temp_CurrentEnemyRegenLevel + " " + GetMonsterName(m_iSelectIndex) + Cs_Localization_UITEXT.GetGameText(268);
			// Regen time at a level is base time minus step times level; key 11 at level 3 gives
			// 14 - 0.3 × 3, about 13.1.
			lbl_OptionDetail01.text = Cs_Localization_UITEXT.GetGameText(269, ((GetOriginalRegenTime(m_iSelectIndex) - (GetIncreaseValue(m_iSelectIndex) * (float)temp_CurrentEnemyRegenLevel))).ToString());
			lbl_OptionDetail02.text = Cs_Localization_UITEXT.GetGameText(269, " - ");
			lbl_UpgradeMatCnt.text = "x MAX";
			lbl_UpgradeMatGetCnt.text = Cs_Localization_UITEXT.GetGameText(270) + " x " + WebLink_Inventroy.Instance.m_iItemEtc[GetMatIndex_Parse(m_iSelectIndex)];

		}
		else
		{


			sprite_Icon.spriteName = GetThumbName(m_iSelectIndex);
			lbl_LevelOrName.text = "Lv." + temp_CurrentEnemyRegenLevel + " " + GetMonsterName(m_iSelectIndex) + Cs_Localization_UITEXT.GetGameText(268);
			lbl_OptionDetail01.text = Cs_Localization_UITEXT.GetGameText(269, ((GetOriginalRegenTime(m_iSelectIndex) - (GetIncreaseValue(m_iSelectIndex) * (float)temp_CurrentEnemyRegenLevel))).ToString());
			// Same formula one level up, previewing the result of upgrading; key 11 at level 3
			// shows 14 - 0.3 × 4, about 12.8.
			lbl_OptionDetail02.text = Cs_Localization_UITEXT.GetGameText(269, ((GetOriginalRegenTime(m_iSelectIndex) - (GetIncreaseValue(m_iSelectIndex) * (float)(temp_CurrentEnemyRegenLevel + 1)))).ToString());
			// The current level indexes the cost table, which is valid only for levels 0 to 14.
			lbl_UpgradeMatCnt.text = "x " + GetMatCount[temp_CurrentEnemyRegenLevel];
			lbl_UpgradeMatGetCnt.text = Cs_Localization_UITEXT.GetGameText(270) + " x " + WebLink_Inventroy.Instance.m_iItemEtc[GetMatIndex_Parse(m_iSelectIndex)];
		}

	}
		

	/// <summary>
	/// Called by the upgrade button after a successful upgrade. It re-reads the level from map
	/// info, records it in temp_EnemyRegenLevel and rewrites the labels by the same rules as
	/// InitUI, leaving the icon, fonts and material image as they are.
	/// </summary>
	public void InitUpgrade()
	{
		int temp_CurrentEnemyRegenLevel = WebLink_Map.Instance._mapInfo[GetMatIndex_Parse(m_iSelectIndex)]._respawn_Speed;
		temp_EnemyRegenLevel[m_iSelectIndex] = temp_CurrentEnemyRegenLevel;

		if(temp_CurrentEnemyRegenLevel >= 15) // 한계치 도달 이면
		{
			lbl_LevelOrName.text = "Lv." + temp_CurrentEnemyRegenLevel + " " + GetMonsterName(m_iSelectIndex) + Cs_Localization_UITEXT.GetGameText(268);
			lbl_OptionDetail01.text = Cs_Localization_UITEXT.GetGameText(269, ((GetOriginalRegenTime(m_iSelectIndex) - (GetIncreaseValue(m_iSelectIndex) * (float)temp_CurrentEnemyRegenLevel))).ToString());
			lbl_OptionDetail02.text = Cs_Localization_UITEXT.GetGameText(269, " - ");
			lbl_UpgradeMatCnt.text = "x MAX";
			lbl_UpgradeMatGetCnt.text = Cs_Localization_UITEXT.GetGameText(270) + " x " + WebLink_Inventroy.Instance.m_iItemEtc[GetMatIndex_Parse(m_iSelectIndex)];

		}
		else
		{
			lbl_LevelOrName.text = "Lv." + temp_CurrentEnemyRegenLevel + " " + GetMonsterName(m_iSelectIndex) + Cs_Localization_UITEXT.GetGameText(268);
			lbl_OptionDetail01.text = Cs_Localization_UITEXT.GetGameText(269, ((GetOriginalRegenTime(m_iSelectIndex) - (GetIncreaseValue(m_iSelectIndex) * (float)temp_CurrentEnemyRegenLevel))).ToString());
			lbl_OptionDetail02.text = Cs_Localization_UITEXT.GetGameText(269, ((GetOriginalRegenTime(m_iSelectIndex) - (GetIncreaseValue(m_iSelectIndex) * (float)(temp_CurrentEnemyRegenLevel + 1)))).ToString());
			lbl_UpgradeMatCnt.text = "x " + GetMatCount[temp_CurrentEnemyRegenLevel];
			lbl_UpgradeMatGetCnt.text = Cs_Localization_UITEXT.GetGameText(270) + " x " + WebLink_Inventroy.Instance.m_iItemEtc[GetMatIndex_Parse(m_iSelectIndex)];
		}
	}


	/// <summary>
	/// Base regen time for a key. Keys share values in their groups, and any other key returns 0.
	/// </summary>
	float GetOriginalRegenTime(int index)
	{
		switch(index)
		{
		case 11: return 14f;
		case 12: return 14f;
		case 13: return 14f;

		case 14: return 15f;
		case 15: return 15f;
		case 16: return 15f;

		case 21: return 17f;
		case 22: return 17f;
		case 23: return 17f;

		case 24: return 17.5f;
		case 25: return 17.5f;
		case 26: return 17.5f;

		case 31: return 19f;
		case 32: return 19f;
		case 33: return 19f;

		case 34: return 19.5f;
		case 35: return 19.5f;

		case 41: return 20.5f;
		case 42: return 20.5f;
		case 43: return 20.5f;

		case 44: return 21.5f;
		case 45: return 21.5f;
		case 46: return 21.5f;

		case 51: return 23f;
		case 52: return 23f;
		case 53: return 23f;

		case 54: return 24f;
		case 55: return 24f;
		case 56: return 24f;

		case 61: return 23f;
		case 62: return 23f;
		case 63: return 23f;

		case 64: return 24f;
		case 65: return 24f;
		case 66: return 24f;

		}
		return 0;
	}

	/// <summary>
	/// Per-level reduction in regen time for a key; an unknown key returns 0, which keeps the shown
	/// time flat across levels.
	/// </summary>
	public static float GetIncreaseValue(int index)
	{
		switch(index)
		{
		case 11: return 0.3f;
		case 12: return 0.3f;
		case 13: return 0.3f;

		case 14: return 0.35f;
		case 15: return 0.35f;
		case 16: return 0.35f;

		case 21: return 0.4f;
		case 22: return 0.4f;
		case 23: return 0.4f;

		case 24: return 0.45f;
		case 25: return 0.45f;
		case 26: return 0.45f;

		case 31: return 0.5f;
		case 32: return 0.5f;
		case 33: return 0.5f;

		case 34: return 0.55f;
		case 35: return 0.55f;

		case 41: return 0.6f;
		case 42: return 0.6f;
		case 43: return 0.6f;

		case 44: return 0.65f;
		case 45: return 0.65f;
		case 46: return 0.65f;

		case 51: return 0.7f;
		case 52: return 0.7f;
		case 53: return 0.7f;

		case 54: return 0.75f;
		case 55: return 0.75f;
		case 56: return 0.75f;

		case 61: return 0.7f;
		case 62: return 0.7f;
		case 63: return 0.7f;

		case 64: return 0.75f;
		case 65: return 0.75f;
		case 66: return 0.75f;
		}
		return 0;
	}

	/// <summary>
	/// Returned slots run from 1 to 38, and 18, 25 and 32 are never returned; an unknown key gives
	/// 0.
	/// </summary>
	public static int GetMatIndex_Parse(int index) // 매트리얼 종류 리턴
	{
		switch(index)
		{
		case 11: return 1;
		case 12: return 2;
		case 13: return 3;

		case 14: return 4;
		case 15: return 5;
		case 16: return 6;

		case 21: return 7;
		case 22: return 8;
		case 23: return 9;

		case 24: return 10;
		case 25: return 11;
		case 26: return 12;

		case 31: return 13;
		case 32: return 14;
		case 33: return 15;

		case 34: return 16;
		case 35: return 17;

		case 41: return 19;
		case 42: return 20;
		case 43: return 21;

		case 44: return 22;
		case 45: return 23;
		case 46: return 24;

		case 51: return 26;
		case 52: return 27;
		case 53: return 28;

		case 54: return 29;
		case 55: return 30;
		case 56: return 31;

		case 61: return 33;
		case 62: return 34;
		case 63: return 35;

		case 64: return 36;
		case 65: return 37;
		case 66: return 38;
		}
		return 0;
	}
	
	/// <summary>
	/// Sprite name for the key's icon, or empty for an unknown key.
	/// </summary>
	string GetThumbName(int index) 
	{
		switch(index)
		{
		case 11: return "eb_1_1";
		case 12: return "eb_1_2";
		case 13: return "eb_1_3";

		case 14: return "eb_1_4";
		case 15: return "eb_1_5";
		case 16: return "eb_1_6";

		case 21: return "eb_2_1";
		case 22: return "eb_2_2";
		case 23: return "eb_2_3";
			
		case 24: return "eb_2_4";
		case 25: return "eb_2_5";
		case 26: return "eb_2_6";

		case 31: return "eb_3_1";
		case 32: return "eb_3_2";
		case 33: return "eb_3_3";

		case 34: return "eb_3_4";
		case 35: return "eb_3_5";

		case 41: return "eb_4_1";
		case 42: return "eb_4_2";
		case 43: return "eb_4_3";

		case 44: return "eb_4_4";
		case 45: return "eb_4_5";
		case 46: return "eb_4_6";

		case 51: return "eb_5_1";
		case 52: return "eb_5_2";
		case 53: return "eb_5_3";
			
		case 54: return "eb_5_4";
		case 55: return "eb_5_5";
		case 56: return "eb_5_6";

		case 61: return "eb_6_1";
		case 62: return "eb_6_2";
		case 63: return "eb_6_3";
			
		case 64: return "eb_6_4";
		case 65: return "eb_6_5";
		case 66: return "eb_6_6";
		}
		return string.Empty;
	}

	
	/// <summary>
	/// Localized name from the NPC text table; ids skip 212 and 219 and jump to 240 for the last
	/// group, and an unknown key gives an empty string.
	/// </summary>
	string GetMonsterName(int index)
	{
		switch(index)
		{
		case 11: return Cs_Localization_NPC.GetGameText(195);
		case 12: return Cs_Localization_NPC.GetGameText(196);
		case 13: return Cs_Localization_NPC.GetGameText(197);

		case 14: return Cs_Localization_NPC.GetGameText(198);
		case 15: return Cs_Localization_NPC.GetGameText(199);
		case 16: return Cs_Localization_NPC.GetGameText(200);

		case 21: return Cs_Localization_NPC.GetGameText(201);
		case 22: return Cs_Localization_NPC.GetGameText(202);
		case 23: return Cs_Localization_NPC.GetGameText(203);
			
		case 24: return Cs_Localization_NPC.GetGameText(204);
		case 25: return Cs_Localization_NPC.GetGameText(205);
		case 26: return Cs_Localization_NPC.GetGameText(206);

		case 31: return Cs_Localization_NPC.GetGameText(207);
		case 32: return Cs_Localization_NPC.GetGameText(208);
		case 33: return Cs_Localization_NPC.GetGameText(209);

		case 34: return Cs_Localization_NPC.GetGameText(210);
		case 35: return Cs_Localization_NPC.GetGameText(211);

		case 41: return Cs_Localization_NPC.GetGameText(213);
		case 42: return Cs_Localization_NPC.GetGameText(214);
		case 43: return Cs_Localization_NPC.GetGameText(215);

		case 44: return Cs_Localization_NPC.GetGameText(216);
		case 45: return Cs_Localization_NPC.GetGameText(217);
		case 46: return Cs_Localization_NPC.GetGameText(218);

		case 51: return Cs_Localization_NPC.GetGameText(220);
		case 52: return Cs_Localization_NPC.GetGameText(221);
		case 53: return Cs_Localization_NPC.GetGameText(222);
			
		case 54: return Cs_Localization_NPC.GetGameText(223);
		case 55: return Cs_Localization_NPC.GetGameText(224);
		case 56: return Cs_Localization_NPC.GetGameText(225);

		case 61: return Cs_Localization_NPC.GetGameText(240);
		case 62: return Cs_Localization_NPC.GetGameText(241);
		case 63: return Cs_Localization_NPC.GetGameText(242);
			
		case 64: return Cs_Localization_NPC.GetGameText(243);
		case 65: return Cs_Localization_NPC.GetGameText(244);
		case 66: return Cs_Localization_NPC.GetGameText(245);
		}
		return string.Empty;
	}
}
