using UnityEngine;

// 제작 목록 1 (무기 1..100, 방어구 101..250, 활 251..300, 방패 301..).
public class CraftWeaponList : MonoBehaviour
{
	// 제작할 수 있는 무기 번호 (PlayCraftBTN 의 제작 목록)
	public static int[] m_iRecipeIndex = { 1, 21, 22, 23, 41, 42, 43, 61, 62, 63, 64, 65, 66, 111, 112, 121, 161, 162, 171, 211, 212, 221, 261, 271, 281, 282, 283, 321, 341, 342, 343, 361, 362 };
	// 재료가 셋인 제작품
	public static int[] m_iMat03Index = { 61, 62, 63, 64, 66, 281, 282, 283 };

	public GameObject g_NewNotice;
	public GameObject g_CraftWeapon21New;

	public GameObject[] g_CraftWeaponList = new GameObject[363];
	public GameObject[] g_CraftWeaponListEanable = new GameObject[363];

	public UILabel[] lbl_Mat01 = new UILabel[363];
	public UILabel[] lbl_Mat02 = new UILabel[363];
	public UILabel[] lbl_Mat03 = new UILabel[363];

	public UIGrid _grid;

	public CraftManager _craftManager;
	public CraftWeaponLstBTN _craftWeaponLstBTN;

	void OnEnable()
	{
		g_NewNotice.SetActive(false);

		// 서버는 무기와 방패(번호 - 300)를 따로 준다.
		WebLink_Making.Instance.GetCraftList(WebLink_User.m_szToken, "weapon");
		InitList(0);
		WebLink_Making.Instance.GetCraftList(WebLink_User.m_szToken, "shield");
		InitList(300);

		if (CraftWeaponLstBTN.m_iCraftWeaponSelectIndx < 1)
			_craftManager.SetNoItemSelect();
		else
			_craftWeaponLstBTN.SetClick(CraftWeaponLstBTN.m_iCraftWeaponSelectIndx, CraftWeaponLstBTN.m_iCraftWeaponSelecGrade);
	}

	void InitList(int _offset)
	{
		for (int i = 1; i <= WebLink_Making.Instance.m_iListTotalCount; i++)
		{
			int itemIndex = WebLink_Making.Instance.m_iListNum[i] + _offset;

			if (itemIndex < g_CraftWeaponList.Length && g_CraftWeaponList[itemIndex] != null)
				g_CraftWeaponList[itemIndex].SetActive(true);
		}
		_grid.enabled = true;
	}

	public void InitMaterials()
	{
		WebLink_Inventroy inven = WebLink_Inventroy.Instance;

		for (int r = 0; r < m_iRecipeIndex.Length; r++)
		{
			int i = m_iRecipeIndex[r];
			if (g_CraftWeaponList[i] == null || g_CraftWeaponList[i].activeSelf == false)
				continue;

			int haveMat01 = 0, haveMat02 = 0, haveMat03 = 0;
			switch (i)
			{
			case 1:
			case 21:	haveMat01 = inven.m_iItemEtc[125];	haveMat02 = inven.m_iItemGathering[1];	break;
			case 22:	haveMat01 = inven.m_iItemEtc[125];	haveMat02 = inven.m_iItemGathering[2];	break;
			case 23:	haveMat01 = inven.m_iItemEtc[125];	haveMat02 = inven.m_iItemEtc[12];	break;
			case 41:
			case 42:	haveMat01 = inven.m_iItemEtc[126];	haveMat02 = inven.m_iItemGathering[3];	break;
			case 43:	haveMat01 = inven.m_iItemEtc[126];	haveMat02 = inven.m_iItemFish[26];	break;
			case 61:	haveMat01 = inven.m_iItemEtc[127];	haveMat02 = inven.m_iItemGathering[4];	haveMat03 = inven.m_iItemEtc[181];	break;
			case 62:	haveMat01 = inven.m_iItemEtc[127];	haveMat02 = inven.m_iItemGathering[5];	haveMat03 = inven.m_iItemEtc[182];	break;
			case 63:	haveMat01 = inven.m_iItemEtc[127];	haveMat02 = inven.m_iItemGathering[6];	haveMat03 = inven.m_iItemEtc[184];	break;
			case 64:	haveMat01 = inven.m_iItemEtc[127];	haveMat02 = inven.m_iItemGathering[7];	haveMat03 = inven.m_iItemEtc[183];	break;
			case 65:	haveMat01 = inven.m_iItemEtc[81];	haveMat02 = inven.m_iItemGathering[8];	break;
			case 66:	haveMat01 = inven.m_iItemEtc[127];	haveMat02 = inven.m_iItemGathering[11];	haveMat03 = inven.m_iItemEtc[36];	break;
			case 111:
			case 161:
			case 211:	haveMat01 = inven.m_iItemEtc[125];	haveMat02 = inven.m_iItemGathering[2];	break;
			case 112:
			case 162:
			case 212:	haveMat01 = inven.m_iItemEtc[125];	haveMat02 = inven.m_iItemGathering[5];	break;
			case 121:
			case 171:
			case 221:	haveMat01 = inven.m_iItemEtc[126];	haveMat02 = inven.m_iItemGathering[8];	break;
			case 261:	haveMat01 = inven.m_iItemEtc[8];	haveMat02 = inven.m_iItemGathering[4];	break;
			case 271:	haveMat01 = inven.m_iItemEtc[20];	haveMat02 = inven.m_iItemGathering[6];	break;
			case 281:	haveMat01 = inven.m_iItemEtc[25];	haveMat02 = inven.m_iItemGathering[7];	haveMat03 = inven.m_iItemEtc[181];	break;
			case 282:	haveMat01 = inven.m_iItemEtc[127];	haveMat02 = inven.m_iItemGathering[57];	haveMat03 = inven.m_iItemEtc[184];	break;
			case 283:	haveMat01 = inven.m_iItemEtc[127];	haveMat02 = inven.m_iItemGathering[61];	haveMat03 = inven.m_iItemEtc[38];	break;
			case 321:	haveMat01 = inven.m_iItemEtc[5];	haveMat02 = inven.m_iItemGathering[52];	break;
			case 341:	haveMat01 = inven.m_iItemEtc[122];	haveMat02 = inven.m_iItemGathering[3];	break;
			case 342:	haveMat01 = inven.m_iItemEtc[122];	haveMat02 = inven.m_iItemGathering[5];	break;
			case 343:	haveMat01 = inven.m_iItemEtc[23];	haveMat02 = inven.m_iItemGathering[8];	break;
			case 361:	haveMat01 = inven.m_iItemEtc[32];	haveMat02 = inven.m_iItemGathering[10];	break;
			case 362:	haveMat01 = inven.m_iItemEtc[39];	haveMat02 = inven.m_iItemGathering[11];	break;
			}

			SetMatText(lbl_Mat01[i], haveMat01, GetNeedMat01_Weapon(i));
			SetMatText(lbl_Mat02[i], haveMat02, GetNeedMat02_Weapon(i));
			if (GetNeedMat03_Weapon(i) > 0)
				SetMatText(lbl_Mat03[i], haveMat03, GetNeedMat03_Weapon(i));
		}
	}

	// 보유/필요 수: 모자라면 보유 수를 빨갛게
	public static void SetMatText(UILabel _label, int _have, int _need)
	{
		if (_label == null)
			return;

		if (_have >= _need)
			_label.text = "`FFFFFF`" + _have + "/" + _need;
		else
			_label.text = "`FF4747`" + _have + "`FFFFFF`/" + _need;
	}

	public void ListBTNChk(int _index)
	{
		for (int i = 0; i < g_CraftWeaponListEanable.Length; i++)
		{
			if (g_CraftWeaponListEanable[i] != null)
				g_CraftWeaponListEanable[i].SetActive(false);
		}

		g_CraftWeaponListEanable[_index].SetActive(true);
	}

	// 제작표 (데이터 없음): 단계 = (번호 % 100) / 20 + 1, 가격 = 1,000 골드 × 단계,
	// 재료 1, 2 = 3개 × 단계, 재료 3 (있는 것만) = 단계. 목록에 없는 번호는 0.
	public static int GetCraftTier(int Index)
	{
		return (Index % 100) / 20 + 1;
	}

	public static int GetCraftPrice_Weapon(int Index)
	{
		if (System.Array.IndexOf(m_iRecipeIndex, Index) < 0) return 0;
		return 1000 * GetCraftTier(Index);
	}

	public static int GetNeedMat01_Weapon(int Index)
	{
		if (System.Array.IndexOf(m_iRecipeIndex, Index) < 0) return 0;
		return 3 * GetCraftTier(Index);
	}

	public static int GetNeedMat02_Weapon(int Index)
	{
		return GetNeedMat01_Weapon(Index);
	}

	public static int GetNeedMat03_Weapon(int Index)
	{
		if (System.Array.IndexOf(m_iMat03Index, Index) < 0) return 0;
		return GetCraftTier(Index);
	}
}
