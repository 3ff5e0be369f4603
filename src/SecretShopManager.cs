using UnityEngine;

// 비밀 상점 창: 고른 아이템(SecretShopItemBTN)의 설명과 값. 탭 1 무기, 2 옷, 3 코스튬, 4 소비, 5 기타, 6 특별(수정 묶음).
public class SecretShopManager : MonoBehaviour
{
	public static int m_iSelectItemIndex = 0;
	public static int m_iSelectTapIndex = 0;
	public static int m_iSelectSlotIndex = 0;
	public static SecretShopItemBTN _secretShopItemBtn;

	// 비밀 상점 NPC 가 떠났는가 (myPlayer 가 보고 상점을 닫는다)
	public static bool bSecretShopNpcEnd = false;

	// 비밀 상점 칸 수
	public static int SECRET_SHOP_SLOT
	{
		get { return EncryptedPlayerPrefs.GetInt("SECRET_SHOP_SLOT"); }
		set { EncryptedPlayerPrefs.SetInt("SECRET_SHOP_SLOT", value); }
	}

	public GameObject[] g_ButtonEnable = new GameObject[10];		// 칸별 선택 표시

	public GameObject g_Gold;
	public GameObject g_Jewel;

	public UILabel lbl_ItemName;
	public UILabel lbl_ItemDetail;
	public UILabel lbl_ItemPrice;
	public UILabel lbl_ItemValue01;
	public UILabel lbl_ItemValue02;
	public UILabel lbl_ItemValue03;
	public UILabel lbl_ItemSpecialTitle;
	public UILabel lbl_ItemSpecialText;

	public void ButtonSelect(int _slotIndex)
	{
		for (int i = 0; i < g_ButtonEnable.Length; ++i)
		{
			if (null != g_ButtonEnable[i])
				g_ButtonEnable[i].SetActive(false);
		}

		if (null != g_ButtonEnable[_slotIndex])
			g_ButtonEnable[_slotIndex].SetActive(true);
	}

	// 사기 버튼: 고른 아이템(SecretShopItemBTN)을 값표의 값과 수단으로 산다. 무기 301 부터는 방패(번호 - 300).
	// 특별 탭(수정 묶음)은 수정 (값 1,000 골드에 수정 1개)을 산다.
	public void BuyItem()
	{
		int iNo = m_iSelectItemIndex;
		string szTab;
		int iType;
		int iPrice;
		switch (m_iSelectTapIndex)
		{
			case 1:
				szTab = (iNo > 300) ? WebLink_Inventroy.m_szTabName_Shield : WebLink_Inventroy.m_szTabName_Weapon;
				iType = GetItemBuyType_Weapon(iNo);
				iPrice = GetItemBuyPrice_Weapon(iNo);
				if (iNo > 300)
					iNo -= 300;
				break;
			case 2:
				szTab = WebLink_Inventroy.m_szTabName_Dress;
				iType = GetItemBuyType_Wear(iNo);
				iPrice = GetItemBuyPrice_Wear(iNo);
				break;
			case 3:
				szTab = WebLink_Inventroy.m_szTabName_Costume;
				iType = GetItemBuyType_Costume(iNo);
				iPrice = GetItemBuyPrice_Costume(iNo);
				break;
			case 4:
				szTab = WebLink_Inventroy.m_szTabName_Consumption;
				iType = GetItemBuyType_Used(iNo);
				iPrice = GetItemBuyPrice_Used(iNo);
				break;
			case 5:
				szTab = WebLink_Inventroy.m_szTabName_Etc;
				iType = GetItemBuyType_Etc(iNo);
				iPrice = GetItemBuyPrice_Etc(iNo);
				break;
			case 6:
				szTab = "crystal";
				iType = GetItemBuyType_Special(iNo);
				iPrice = GetItemBuyPrice_Special(iNo);
				iNo = iPrice / 1000;
				break;
			default:
				return;
		}

		if (WebLink_Shop.Instance.SetInventoryItem(WebLink_User.m_szToken, szTab, iNo, 1, (iType == 1) ? "crystal" : "gold", iPrice.ToString()))
		{
			if (m_iSelectTapIndex != 6)
				WebLink_Inventroy.Instance.GetInventory(szTab);
			if (m_iSelectTapIndex == 3)
				Global.SetCharmCostume(iNo);
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(210), "green");
		}
	}

	// 씬을 다시 불러오면 사려고 고른 아이템을 지운다.
	public static void SetItemBuyStateReset_Reload()
	{
		m_iSelectItemIndex = 0;
		m_iSelectTapIndex = 0;
		m_iSelectSlotIndex = 0;
		_secretShopItemBtn = null;
	}

	// 비밀 상점 값표 (데이터 없음). 지불 수단: 0 골드, 1 수정.
	// 무기, 옷, 코스튬은 수정 / 소비, 기타, 특별은 골드.
	public static int GetItemBuyType_Weapon(int index)	{ return 1; }
	public static int GetItemBuyType_Wear(int index)	{ return 1; }
	public static int GetItemBuyType_Costume(int index)	{ return 1; }
	public static int GetItemBuyType_Used(int index)	{ return 0; }
	public static int GetItemBuyType_Etc(int index)		{ return 0; }
	public static int GetItemBuyType_Special(int index)	{ return 0; }

	// 무기, 옷: 10 수정 × 제작 단계 (CraftWeaponList.GetCraftTier) / 코스튬: 50 수정
	public static int GetItemBuyPrice_Weapon(int index)	{ return 10 * CraftWeaponList.GetCraftTier(index); }
	public static int GetItemBuyPrice_Wear(int index)	{ return 10 * CraftWeaponList.GetCraftTier(index); }
	public static int GetItemBuyPrice_Costume(int index)	{ return 50; }

	// 소비 300 골드, 기타 500 골드
	public static int GetItemBuyPrice_Used(int index)	{ return 300; }
	public static int GetItemBuyPrice_Etc(int index)	{ return 500; }

	// 특별(17, 18, 19 = 수정 30, 50, 80개 묶음, SecretShopItemBTN.GetJewelName): 수정 1개에 1,000 골드
	public static int GetItemBuyPrice_Special(int index)
	{
		switch (index)
		{
			case 17: return 30000;
			case 18: return 50000;
			case 19: return 80000;
			default: return 0;
		}
	}
}
