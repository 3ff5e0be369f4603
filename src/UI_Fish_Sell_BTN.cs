using System;
using UnityEngine;

public class UI_Fish_Sell_BTN : MonoBehaviour
{
	public int SellCount;

	public int Index;

	public CommonInfo _commonInfo;

	public GameObject g_Popup;

	public UI_FishSell_list_Btn[] _fishSellBTN = new UI_FishSell_list_Btn[100];

	private void OnClick()
	{
		int newCount = 0;
        int iCurrentCnt = 0;
        int iSellCount = SellCount;

        iCurrentCnt = WebLink_Inventroy.Instance.m_iItemFish[Index];
		if (iCurrentCnt < iSellCount)
		{
            iSellCount = iCurrentCnt;
		}

        if (WebLink_Inventroy.Instance.SetInvenItemSell(WebLink_Inventroy.m_szTabName_Fish, Index, iSellCount))
        {
            WebLink_Inventroy.Instance.m_iItemFish[Index] -= iSellCount;
            newCount = WebLink_Inventroy.Instance.m_iItemFish[Index];

            UI_FishSell_list_Btn.m_FishSellListBTN.lbl_TotalSellPrice.text = Utility.SetComma(newCount * UI_FishSell_list_Btn.m_FishSellListBTN.GetChangePrice);
            if (newCount >= 1)
            {
                UI_FishSell_list_Btn.m_FishSellListBTN.lbl_NameOrHaveCnt.text = Global.ItemGradeColor[UI_FishSell_list_Btn.GetFishGradeIndex(Index)] + FishManager.GetFishName(Index) + " `FDD42A`" + "`FFFFFF`" + Cs_Localization_CONTENTS.GetGameText(81, newCount.ToString(), string.Empty, string.Empty);
            }
            else
            {
                UI_FishSell_list_Btn.m_FishSellListBTN.lbl_NameOrHaveCnt.text = Global.ItemGradeColor[UI_FishSell_list_Btn.GetFishGradeIndex(Index)] + FishManager.GetFishName(Index) + " `8C8C8C`" + "`FFFFFF`" + Cs_Localization_CONTENTS.GetGameText(81, newCount.ToString(), string.Empty, string.Empty);
            }

            if (Index == 99)
            {
                _commonInfo.SetJewel();
                Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("jewel");
            }
            else
            {
                _commonInfo.SetGold();
                Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
            }
        }

		if (iSellCount == 100)
		{
			g_Popup.SetActive (false);
		}
		else if (newCount <= 0)
		{
			g_Popup.SetActive(false);
		}
		else
		{
			_fishSellBTN[Index].SetClick();
		}
	}
}
