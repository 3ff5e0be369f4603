using UnityEngine;

// The count popup of the bait and food-material shops: a count chosen by slot buttons (1-4) and up/down.
public class InvenBuyPopup : MonoBehaviour
{
	// counts of the slot buttons 1-4: no file holds them, 1, 5, 10, 20
	private static int[] SLOT_COUNT = { 0, 1, 5, 10, 20 };

	public int m_iBuyCount;

	public int m_iSelectSlot;

	public UILabel lbl_BuyCount;

	public GameObject[] g_SlotSelect = new GameObject[5];

	public GameObject g_ValueUpBTN;

	public GameObject g_ValueDownBTN;

	public void SetBuyText(int _count)
	{
		m_iBuyCount = _count;
		lbl_BuyCount.text = m_iBuyCount.ToString();
	}

	public void SetSelect(int _slot)
	{
		m_iSelectSlot = _slot;
		for (int i = 1; i < g_SlotSelect.Length; i++)
		{
			g_SlotSelect[i].SetActive(i == _slot);
		}
		SetBuyText(SLOT_COUNT[_slot]);
	}

	// down is off at a count of 1
	public void ValueBTNEnable()
	{
		g_ValueUpBTN.SetActive(true);
		g_ValueDownBTN.SetActive(m_iBuyCount > 1);
	}

	public void ValueUp()
	{
		SetBuyText(m_iBuyCount + 1);
		ValueBTNEnable();
	}

	public void ValueDown()
	{
		if (m_iBuyCount > 1)
		{
			SetBuyText(m_iBuyCount - 1);
		}
		ValueBTNEnable();
	}

	// the popup's buy button: the chosen count of the bait (FishFoodBuyBTN: consumption items 16-19, the bait
	// number + 15, as FishFoodOpenBTN reads them) or food material (FoodMatBuyBTN: 1 is etc item 1, 2 is etc item
	// 133, as FoodManager reads them), paid in gold at the price of UIFishFoodManager/FoodManager a piece
	public void BuyConfirm()
	{
		string szTab;
		int[] have;
		int iItem;
		int iPrice;
		if (FishFoodBuyBTN.m_iShopFishFoodSelectIndex > 0)
		{
			szTab = WebLink_Inventroy.m_szTabName_Consumption;
			have = WebLink_Inventroy.Instance.m_iItemUsed;
			iItem = FishFoodBuyBTN.m_iShopFishFoodSelectIndex + 15;
			iPrice = UIFishFoodManager.iFishFoodPrice[FishFoodBuyBTN.m_iShopFishFoodSelectIndex];
		}
		else if (FoodMatBuyBTN.m_iShopFoodSelectIndex > 0)
		{
			szTab = WebLink_Inventroy.m_szTabName_Etc;
			have = WebLink_Inventroy.Instance.m_iItemEtc;
			iItem = (FoodMatBuyBTN.m_iShopFoodSelectIndex == 1) ? 1 : 133;
			iPrice = FoodManager.iFoodMatPrice[FoodMatBuyBTN.m_iShopFoodSelectIndex];
		}
		else
		{
			return;
		}

		if (WebLink_Shop.Instance.SetInventoryItem(WebLink_User.m_szToken, szTab, iItem, m_iBuyCount, "gold", (iPrice * m_iBuyCount).ToString()))
		{
			if (have[iItem] <= 0)
			{
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			have[iItem] += m_iBuyCount;
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(210), "green");
		}
	}
}
