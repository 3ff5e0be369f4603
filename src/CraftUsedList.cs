using UnityEngine;

// 제작 목록 4 (소비 아이템: 돌칼, 화살, 작은칼).
public class CraftUsedList : MonoBehaviour
{
	// 제작할 수 있는 소비 아이템 번호 (PlayCraftBTN 의 제작 목록)
	public static int[] m_iRecipeIndex = { 1, 2, 3, 24, 25, 26, 32 };

	public GameObject g_NewNotice;

	public GameObject[] g_CraftUsedList = new GameObject[33];
	public GameObject[] g_CraftUsedListEanable = new GameObject[33];

	public UILabel[] lbl_Mat01 = new UILabel[33];
	public UILabel[] lbl_Mat02 = new UILabel[33];

	public UIGrid _grid;

	public CraftManager _craftManager;
	public CraftUsedLstBTN _craftUsedLstBTN;

	void OnEnable()
	{
		g_NewNotice.SetActive(false);

		WebLink_Making.Instance.GetCraftList(WebLink_User.m_szToken, WebLink_Inventroy.m_szTabName_Consumption);
		InitList();

		if (CraftUsedLstBTN.m_iCraftUsedItemSelectIndx < 1)
			_craftManager.SetNoItemSelect();
		else
			_craftUsedLstBTN.SetClick(CraftUsedLstBTN.m_iCraftUsedItemSelectIndx, CraftUsedLstBTN.m_iCraftUsedItemSelecGrade);
	}

	void InitList()
	{
		for (int i = 1; i <= WebLink_Making.Instance.m_iListTotalCount; i++)
		{
			int itemIndex = WebLink_Making.Instance.m_iListNum[i];

			if (itemIndex < g_CraftUsedList.Length && g_CraftUsedList[itemIndex] != null)
				g_CraftUsedList[itemIndex].SetActive(true);
		}
		_grid.enabled = true;
	}

	public void InitMaterials()
	{
		for (int r = 0; r < m_iRecipeIndex.Length; r++)
		{
			int i = m_iRecipeIndex[r];
			if (g_CraftUsedList[i] == null || g_CraftUsedList[i].activeSelf == false)
				continue;

			CraftWeaponList.SetMatText(lbl_Mat01[i], GetHaveMat01(i), GetNeedMat01_UsedItem(i));
			CraftWeaponList.SetMatText(lbl_Mat02[i], GetHaveMat02(i), GetNeedMat02_UsedItem(i));
		}
	}

	// 재료 칸 (PlayCraftBTN 과 같은 칸)
	public static int GetHaveMat01(int Index)
	{
		switch (Index)
		{
			case 24: return WebLink_Inventroy.Instance.m_iItemEtc[12];
			case 25: return WebLink_Inventroy.Instance.m_iItemEtc[21];
			case 26: return WebLink_Inventroy.Instance.m_iItemEtc[35];
			default: return WebLink_Inventroy.Instance.m_iItemEtc[131];
		}
	}

	public static int GetHaveMat02(int Index)
	{
		switch (Index)
		{
			case 1:  return WebLink_Inventroy.Instance.m_iItemEtc[1];
			case 2:  return WebLink_Inventroy.Instance.m_iItemFish[3];
			case 3:  return WebLink_Inventroy.Instance.m_iItemFish[24];
			case 24: return WebLink_Inventroy.Instance.m_iItemGathering[52];
			case 25: return WebLink_Inventroy.Instance.m_iItemGathering[56];
			case 26: return WebLink_Inventroy.Instance.m_iItemGathering[61];
			case 32: return WebLink_Inventroy.Instance.m_iItemFish[43];
			default: return 0;
		}
	}

	public void ListBTNChk(int _index)
	{
		for (int i = 0; i < g_CraftUsedListEanable.Length; i++)
		{
			if (g_CraftUsedListEanable[i] != null)
				g_CraftUsedListEanable[i].SetActive(false);
		}

		g_CraftUsedListEanable[_index].SetActive(true);
	}

	// 소비 아이템 제작표 (데이터 없음): 200 골드, 재료 2개씩. 목록에 없는 번호는 0.
	public static int GetCraftPrice_UsedItem(int Index)
	{
		if (System.Array.IndexOf(m_iRecipeIndex, Index) < 0) return 0;
		return 200;
	}

	public static int GetNeedMat01_UsedItem(int Index)
	{
		if (System.Array.IndexOf(m_iRecipeIndex, Index) < 0) return 0;
		return 2;
	}

	public static int GetNeedMat02_UsedItem(int Index)
	{
		return GetNeedMat01_UsedItem(Index);
	}
}
