/*
 * Holds the building upgrade tables and the InitBuildUI routine, run from OnEnable, which writes
 * names, sprites and held/needed counts into the upgrade window. The string tables keep empty
 * placeholders before their first real entry. The two price tables have thirteen entries read at
 * m_iSelectIndex minus one. Material counts come from the same gathering slots that
 * BuildUpgradeBTN deducts from, with the second material 50 slots after the first.
 */
using UnityEngine;

public class UIBuildManager : MonoBehaviour
{
	public UILabel lbl_BuildName;
	public UILabel lbl_Mat01Name;
	public UISprite sprite_Mat01Image;
	public UILabel lbl_Mat01NeedCNT;
	public UILabel lbl_Mat02Name;
	public UISprite sprite_Mat02Image;
	public UILabel lbl_Mat02NeedCNT;

	public GameObject[] g_HouseImage = new GameObject[6];  // 0 = 아무것도 활성화돼지 않는 값으로

	void OnEnable()
	{
		InitBuildUI();
	}

	void InitBuildUI()
	{
		int a = 0;
		if (a == 0)
		{
			return;
		}
		// The lookups use a+1 because entry 0 of each string table is an empty placeholder.
		lbl_BuildName.text = str_BuildName[a + 1];
		lbl_BuildName.trueTypeFont = UserInfo.m_CurrentFont;

		// The loop starts at 1 and leaves g_HouseImage[0] untouched, then only the chosen image is
		// switched on.
		for (int j = 1; j < g_HouseImage.Length; j++)
		{
			if (g_HouseImage[j] != null)
				g_HouseImage[j].SetActive(false);
		}
		g_HouseImage[a + 1].SetActive(true);

		lbl_Mat01Name.text = str_BuildUpgrade_Mat01[a + 1];
		lbl_Mat01Name.trueTypeFont = UserInfo.m_CurrentFont;
		sprite_Mat01Image.spriteName = str_BuildUpgrade_SpriteNameMat01[a + 1];
		int iHave = WebLink_Inventroy.Instance.m_iItemGathering[a];
		// Enough material prints the count and price in plain white. A shortfall colors only the
		// held count, so 0 held against a price of 1 gives `FF4747`(0`FFFFFF`/1).
		if (iHave >= iUpgradePriceMat01[BuildManager.m_iSelectIndex - 1])
		{
			lbl_Mat01NeedCNT.text = "`FFFFFF`(" + iHave + "/" + iUpgradePriceMat01[BuildManager.m_iSelectIndex - 1] + ")";
		}
		else
		{
			lbl_Mat01NeedCNT.text = "`FF4747`(" + iHave + "`FFFFFF`/" + iUpgradePriceMat01[BuildManager.m_iSelectIndex - 1] + ")";
		}

		lbl_Mat02Name.text = str_BuildUpgrade_Mat02[a + 1];
		lbl_Mat02Name.trueTypeFont = UserInfo.m_CurrentFont;
		sprite_Mat02Image.spriteName = str_BuildUpgrade_SpriteNameMat02[a + 1];
		// The second material sits 50 slots after the first, as in BuildUpgradeBTN.
		int iHaveMat02 = WebLink_Inventroy.Instance.m_iItemGathering[a + 50];
		if (iHaveMat02 >= iUpgradePriceMat02[BuildManager.m_iSelectIndex - 1])
		{
			lbl_Mat02NeedCNT.text = "`FFFFFF`(" + iHaveMat02 + "/" + iUpgradePriceMat02[BuildManager.m_iSelectIndex - 1] + ")";
		}
		else
		{
			lbl_Mat02NeedCNT.text = "`FF4747`(" + iHaveMat02 + "`FFFFFF`/" + iUpgradePriceMat02[BuildManager.m_iSelectIndex - 1] + ")";
		}
	}

	/**
	 * 건축소 건물명
	 */
	public static string[] str_BuildName = new string[]
	{
		"",  // 0
		Cs_Localization_CONTENTS.GetGameText((int)CONTENTS.NAME_HOUSE1, string.Empty, string.Empty, string.Empty),  // 1
		Cs_Localization_CONTENTS.GetGameText((int)CONTENTS.NAME_HOUSE2, string.Empty, string.Empty, string.Empty),  // 2
		Cs_Localization_CONTENTS.GetGameText((int)CONTENTS.NAME_HOUSE3, string.Empty, string.Empty, string.Empty),  // 3
		Cs_Localization_CONTENTS.GetGameText((int)CONTENTS.NAME_HOUSE4, string.Empty, string.Empty, string.Empty),  // 4
		Cs_Localization_CONTENTS.GetGameText((int)CONTENTS.NAME_HOUSE5, string.Empty, string.Empty, string.Empty)   // 5
	};

	/// <summary>
	/// Static initializers run once when the class is first used, so these strings hold whatever
	/// GetGameText returned at that moment.
	/// </summary>
	public static string[] str_BuildUpgrade_Mat01 = new string[]
    {
        "",  // 0
        "",  // 1
        Cs_Localization_CONTENTS.GetGameText((int)CONTENTS.MAT01_HOUSE1, string.Empty, string.Empty, string.Empty),  // 2
        Cs_Localization_CONTENTS.GetGameText((int)CONTENTS.MAT01_HOUSE3, string.Empty, string.Empty, string.Empty),  // 3
        Cs_Localization_CONTENTS.GetGameText((int)CONTENTS.MAT01_HOUSE4, string.Empty, string.Empty, string.Empty),  // 4
        Cs_Localization_CONTENTS.GetGameText((int)CONTENTS.MAT01_HOUSE5, string.Empty, string.Empty, string.Empty)   // 5
	};

    /**
	  * 건물 필요재료 Sprite 이미지
	  */
    public static string[] str_BuildUpgrade_SpriteNameMat01 = new string[]
    {
        "",  // 0
        "",  // 1
        "thumb_stone_01",  // 2
        "thumb_stone_02",  // 3
        "thumb_stone_03",  // 4
        "thumb_stone_04"  // 5
	};

	/// <summary>
	/// Thirteen entries (0 to 12), all set to 1. Selection n reads entry n-1, so selection 3 uses
	/// entry 2.
	/// </summary>
	public static int[] iUpgradePriceMat01 = new int[]
	{
        1,  // 0
        1,  // 1
        1,  // 2
        1,  // 3
        1,  // 4
        1,  // 5
        1,  // 6
        1,  // 7
        1,  // 8
        1,  // 9
        1,  // 10
        1,  // 11
        1  // 12
	};

	/// <summary>
	/// Same layout as the first material table, with empty slots 0 and 1.
	/// </summary>
	public static string[] str_BuildUpgrade_Mat02 = new string[]
	{
		"",  // 0
		"",  // 1
		Cs_Localization_CONTENTS.GetGameText((int)CONTENTS.MAT02_HOUSE1, string.Empty, string.Empty, string.Empty),  // 2
		Cs_Localization_CONTENTS.GetGameText((int)CONTENTS.MAT02_HOUSE3, string.Empty, string.Empty, string.Empty),  // 3
		Cs_Localization_CONTENTS.GetGameText((int)CONTENTS.MAT02_HOUSE4, string.Empty, string.Empty, string.Empty),  // 4
		Cs_Localization_CONTENTS.GetGameText((int)CONTENTS.MAT02_HOUSE5, string.Empty, string.Empty, string.Empty)   // 5
	};

	/**
	 * 건물 필요재료 Sprite 이미지
	 */
	public static string[] str_BuildUpgrade_SpriteNameMat02 = new string[]
	{
		"",  // 0
		"",  // 1
		"thumb_wood_01",  // 2
		"thumb_wood_02",  // 3
		"thumb_wood_03",  // 4
		"thumb_wood_04"  // 5
	};

	/// <summary>
	/// Parallel to iUpgradePriceMat01 and read with the same n-1 offset.
	/// </summary>
	public static int[] iUpgradePriceMat02 = new int[]
	{
		1,  // 0
		1,  // 1
		1,  // 2
		1,  // 3
		1,  // 4
		1,  // 5
		1,  // 6
		1,  // 7
		1,  // 8
		1,  // 9
		1,  // 10
		1,  // 11
		1  // 12
	};
}
