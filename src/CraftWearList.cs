using UnityEngine;

// 제작 목록 2 (옷).
public class CraftWearList : MonoBehaviour
{
	// 제작할 수 있는 옷 번호 (PlayCraftBTN 의 제작 목록)
	public static int[] m_iRecipeIndex = { 21, 22, 23, 41, 42, 43, 44, 61, 62 };
	// 재료가 셋인 제작품
	public static int[] m_iMat03Index = { 61, 62 };

	public GameObject g_NewNotice;

	public GameObject[] g_CraftWearList = new GameObject[63];
	public GameObject[] g_CraftWearListEanable = new GameObject[63];

	public UILabel[] lbl_Mat01 = new UILabel[63];
	public UILabel[] lbl_Mat02 = new UILabel[63];
	public UILabel[] lbl_Mat03 = new UILabel[63];

	public UIGrid _grid;

	public CraftManager _craftManager;
	public CraftWearLstBTN _craftWearLstBTN;

	void OnEnable()
	{
		g_NewNotice.SetActive(false);

		WebLink_Making.Instance.GetCraftList(WebLink_User.m_szToken, "dress");
		InitList();

		if (CraftWearLstBTN.m_iCraftWearSelectIndx < 1)
			_craftManager.SetNoItemSelect();
		else
			_craftWearLstBTN.SetClick(CraftWearLstBTN.m_iCraftWearSelectIndx, CraftWearLstBTN.m_iCraftWearSelecGrade);
	}

	void InitList()
	{
		for (int i = 1; i <= WebLink_Making.Instance.m_iListTotalCount; i++)
		{
			int itemIndex = WebLink_Making.Instance.m_iListNum[i];

			if (itemIndex < g_CraftWearList.Length && g_CraftWearList[itemIndex] != null)
				g_CraftWearList[itemIndex].SetActive(true);
		}
		_grid.enabled = true;
	}

	public void InitMaterials()
	{
		WebLink_Inventroy inven = WebLink_Inventroy.Instance;

		for (int r = 0; r < m_iRecipeIndex.Length; r++)
		{
			int i = m_iRecipeIndex[r];
			if (g_CraftWearList[i] == null || g_CraftWearList[i].activeSelf == false)
				continue;

			int haveMat01 = 0, haveMat02 = 0, haveMat03 = 0;
			switch (i)
			{
			case 21:	haveMat01 = inven.m_iItemEtc[121];	haveMat02 = inven.m_iItemGathering[52];	break;
			case 22:	haveMat01 = inven.m_iItemEtc[121];	haveMat02 = inven.m_iItemGathering[53];	break;
			case 23:	haveMat01 = inven.m_iItemEtc[121];	haveMat02 = inven.m_iItemGathering[54];	break;
			case 41:	haveMat01 = inven.m_iItemEtc[122];	haveMat02 = inven.m_iItemGathering[55];	break;
			case 42:
			case 43:	haveMat01 = inven.m_iItemEtc[122];	haveMat02 = inven.m_iItemGathering[56];	break;
			case 44:	haveMat01 = inven.m_iItemEtc[122];	haveMat02 = inven.m_iItemGathering[57];	break;
			case 61:	haveMat01 = inven.m_iItemEtc[123];	haveMat02 = inven.m_iItemGathering[58];	haveMat03 = inven.m_iItemEtc[181];	break;
			case 62:	haveMat01 = inven.m_iItemEtc[123];	haveMat02 = inven.m_iItemGathering[61];	haveMat03 = inven.m_iItemEtc[34];	break;
			}

			CraftWeaponList.SetMatText(lbl_Mat01[i], haveMat01, GetNeedMat01_Wear(i));
			CraftWeaponList.SetMatText(lbl_Mat02[i], haveMat02, GetNeedMat02_Wear(i));
			if (GetNeedMat03_Wear(i) > 0)
				CraftWeaponList.SetMatText(lbl_Mat03[i], haveMat03, GetNeedMat03_Wear(i));
		}
	}

	public void ListBTNChk(int _index)
	{
		for (int i = 0; i < g_CraftWearListEanable.Length; i++)
		{
			if (g_CraftWearListEanable[i] != null)
				g_CraftWearListEanable[i].SetActive(false);
		}

		g_CraftWearListEanable[_index].SetActive(true);
	}

	// 제작표 (데이터 없음): 무기와 같은 규칙 (CraftWeaponList.GetCraftTier).
	public static int GetCraftPrice_Wear(int Index)
	{
		if (System.Array.IndexOf(m_iRecipeIndex, Index) < 0) return 0;
		return 1000 * CraftWeaponList.GetCraftTier(Index);
	}

	public static int GetNeedMat01_Wear(int Index)
	{
		if (System.Array.IndexOf(m_iRecipeIndex, Index) < 0) return 0;
		return 3 * CraftWeaponList.GetCraftTier(Index);
	}

	public static int GetNeedMat02_Wear(int Index)
	{
		return GetNeedMat01_Wear(Index);
	}

	public static int GetNeedMat03_Wear(int Index)
	{
		if (System.Array.IndexOf(m_iMat03Index, Index) < 0) return 0;
		return CraftWeaponList.GetCraftTier(Index);
	}
}
