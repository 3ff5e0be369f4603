/*
 * Sells a number of one gathered item when its button is clicked, then refreshes the row that
 * opened the popup. collectType 0 works on rocks at inventory slot Index, and collectType 1 works
 * on trees at slot Index + 50. The sale goes through WebLink_Inventroy.SetInvenItemSell, and only
 * on success is the local count lowered and the labels of the static rock or tree list row
 * rewritten.
 */
using System;
using UnityEngine;

public class UI_Collect_Sell_BTN : MonoBehaviour
{
	public int collectType;

	public int SellCount;

	public int Index;

	public CommonInfo _commonInfo;

	public GameObject g_Popup;

	public UI_TreeSell_List_Btn[] _TreeListBTN = new UI_TreeSell_List_Btn[11];

	public UI_RockSell_List_Btn[] _RockListBTN = new UI_RockSell_List_Btn[11];

	private void OnClick()
	{
		int newCnt = 0;

        int iCurrentCnt = 0;
        // SellCount is clamped to what is owned: SellCount 10 with 4 owned sells 4.
        int iSellCnt = SellCount;

		int iTabIndex = 0;

        if (collectType == 0)
        {
            iTabIndex = Index;
            iCurrentCnt = WebLink_Inventroy.Instance.m_iItemGathering[iTabIndex];
        }
        else if (collectType == 1)
        {
            // Tree items are stored 50 slots after rocks, so tree Index 3 is slot 53.
            iTabIndex = Index + 50;
            iCurrentCnt = WebLink_Inventroy.Instance.m_iItemGathering[iTabIndex];
        }

        if (iCurrentCnt < iSellCnt)
        {
            iSellCnt = iCurrentCnt;
        }

        if (WebLink_Inventroy.Instance.SetInvenItemSell(WebLink_Inventroy.m_szTabName_Gathering, iTabIndex, iSellCnt))
        {
            Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
        	if (collectType == 0)
			{
				WebLink_Inventroy.Instance.m_iItemGathering [Index] -= iSellCnt;
				newCnt = WebLink_Inventroy.Instance.m_iItemGathering [Index];

				UI_RockSell_List_Btn.m_RockSellListBTN.lbl_TotalSellPrice.text = Utility.SetComma (newCnt * UI_RockSell_List_Btn.m_RockSellListBTN.GetChangePrice);
				// A gold colour tag marks a stock of one or more, and grey marks an empty stock.
				if (newCnt >= 1) {
					UI_RockSell_List_Btn.m_RockSellListBTN.lbl_NameOrHaveCnt.text = UI_Inventory.GetInvenCollectName (Index) + " `FDD42A`" + newCnt + "`FFFFFF`" + Cs_Localization_UITEXT.GetGameText (364, string.Empty, string.Empty, string.Empty);
				} else {
					UI_RockSell_List_Btn.m_RockSellListBTN.lbl_NameOrHaveCnt.text = UI_Inventory.GetInvenCollectName (Index) + " `8C8C8C`" + newCnt + "`FFFFFF`" + Cs_Localization_UITEXT.GetGameText (364, string.Empty, string.Empty, string.Empty);
				}
			}
        else if (collectType == 1)
			{
				WebLink_Inventroy.Instance.m_iItemGathering [Index + 50] -= iSellCnt;
				newCnt = WebLink_Inventroy.Instance.m_iItemGathering [Index + 50];
				UI_TreeSell_List_Btn.m_TreeSellListBTN.lbl_TotalSellPrice.text = Utility.SetComma (newCnt * UI_TreeSell_List_Btn.m_TreeSellListBTN.GetChangePrice);
				if (newCnt >= 1) {
					UI_TreeSell_List_Btn.m_TreeSellListBTN.lbl_NameOrHaveCnt.text = UI_Inventory.GetInvenCollectName (Index + 50) + " `FDD42A`" + newCnt + "`FFFFFF`" + Cs_Localization_UITEXT.GetGameText (364, string.Empty, string.Empty, string.Empty);
				} else {
					UI_TreeSell_List_Btn.m_TreeSellListBTN.lbl_NameOrHaveCnt.text = UI_Inventory.GetInvenCollectName (Index + 50) + " `8C8C8C`" + newCnt + "`FFFFFF`" + Cs_Localization_UITEXT.GetGameText (364, string.Empty, string.Empty, string.Empty);
				}
			}
        }

		_commonInfo.SetGold();
		// A clamped count of exactly 100 closes the popup, and so does an empty stock. newCnt
		// stays 0 when the sale fails, which also closes it. Otherwise the row is clicked again to
		// rebuild the popup; rows are 1-based, so Index 1 is element 0.
		if (iSellCnt == 100)
		{
			g_Popup.SetActive (false);
		}
		else if (newCnt <= 0)
		{
			g_Popup.SetActive (false);
		}
		else if (collectType == 0)
        {
			_RockListBTN [Index - 1].SetClick ();
		}
		else
		{
			_TreeListBTN [Index - 1].SetClick ();
		}
	}
}
