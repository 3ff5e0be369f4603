/*
 * Runs one row of the fish selling list. It reads the owned count and unit price for fish Index
 * from WebLink_Inventroy and shows the total value and labels. On click, it opens the sell popup,
 * registers itself as the static m_FishSellListBTN and points the three UI_Fish_Sell_BTN buttons
 * at its Index, so they can sell and then refresh this row.
 */
using System;
using UnityEngine;

public class UI_FishSell_list_Btn : MonoBehaviour
{
	public int Index;

	public UILabel lbl_NameOrHaveCnt;

	public UILabel lbl_TotalSellPrice;

	public UILabel lbl_OriginalPrice;

	public GameObject g_Popup;

	public UILabel lbl_PopupText;

	public UI_Fish_Sell_BTN _fishSellBTN01;

	public UI_Fish_Sell_BTN _fishSellBTN10;

    public UI_Fish_Sell_BTN _fishSellBTNALL;

	public CommonInfo _commonInfo;

	/// <summary>
	/// Holds the last clicked row, whose labels the sell buttons rewrite. It is set only when a row
	/// with stock is clicked.
	/// </summary>
	public static UI_FishSell_list_Btn m_FishSellListBTN = null;

	public int GetChangePrice;

	private int HaveCount;

	private void Start()
	{
        // The first OnEnable runs before Start, so Start computes the total again once
        // GetChangePrice has been loaded.
        HaveCount = WebLink_Inventroy.Instance.m_iItemFish[Index];
        GetChangePrice = WebLink_Inventroy.Instance.iSellItemInfo_Price[Index];
        lbl_TotalSellPrice.text = Utility.SetComma(HaveCount * GetChangePrice);
	}

	private void OnEnable()
	{
		this.InitCollectList();
	}

	private void InitCollectList()
	{
        HaveCount = WebLink_Inventroy.Instance.m_iItemFish[Index];
        lbl_TotalSellPrice.text = Utility.SetComma(HaveCount * GetChangePrice);

		if (HaveCount >= 1)
		{
            lbl_NameOrHaveCnt.text = Global.ItemGradeColor[GetFishGradeIndex(Index)] + FishManager.GetFishName(Index) + " `FDD42A`" + "`FFFFFF`" + Cs_Localization_CONTENTS.GetGameText(81, HaveCount.ToString(), string.Empty, string.Empty);
			lbl_NameOrHaveCnt.trueTypeFont = UserInfo.m_CurrentFont;
		}
		else
		{
            lbl_NameOrHaveCnt.text = Global.ItemGradeColor[GetFishGradeIndex(Index)] + FishManager.GetFishName(Index) + " `8C8C8C`" + "`FFFFFF`" + Cs_Localization_CONTENTS.GetGameText(81, HaveCount.ToString(), string.Empty, string.Empty);
			lbl_NameOrHaveCnt.trueTypeFont = UserInfo.m_CurrentFont;		
		}
        lbl_OriginalPrice.text = Cs_Localization_CONTENTS.GetGameText(82, string.Empty, string.Empty, string.Empty) + " " + Utility.SetComma(FishSellShopManager.GetOriginalPrice[Index]);
        lbl_OriginalPrice.trueTypeFont = UserInfo.m_CurrentFont;
	}

	/// <summary>
	/// Grades come in bands of 20: 1 to 20 give 1, 21 to 40 give 2, and so on up to anything above
	/// 80, which gives 5. For example, 45 gives 3, and 0 or a negative index gives 1.
	/// </summary>
	public static int GetFishGradeIndex(int index)
	{
        if (index <= 20)
        {
            return 1;
        }
        else if (index <= 40)
        {
            return 2;
        }
        else if (index <= 60)
        {
            return 3;
        }
        else if (index <= 80)
        {
            return 4;
        }
        else
        {
            return 5;
        }
	}

	private void OnClick()
	{
		this.SetClick();
	}

	public void SetClick()
	{
        HaveCount = WebLink_Inventroy.Instance.m_iItemFish[Index];
        // A row with nothing owned opens no popup and leaves the previous m_FishSellListBTN in
        // place.
        if (HaveCount <= 0)
        {
            return;
        }

		m_FishSellListBTN = gameObject.GetComponent<UI_FishSell_list_Btn>();

		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		this.g_Popup.SetActive(true);

		int haveCount = 0;
		int SellPrice = 0;

		haveCount = WebLink_Inventroy.Instance.m_iItemFish[Index];
        SellPrice = haveCount * GetChangePrice;

		lbl_PopupText.trueTypeFont = UserInfo.m_CurrentFont;
        // Fish 99 uses its own message text; for it, the sell button refreshes jewels instead of
        // gold.
        if (Index == 99)
        {
            lbl_PopupText.text = "`31DF48`" + FishManager.GetFishName(Index) + "`FFFFFF` x" + Cs_Localization_MESSEGE.GetGameText(325, haveCount.ToString(), Utility.SetComma(GetChangePrice), string.Empty);
        }
        else
        {
            lbl_PopupText.text = "`31DF48`" + FishManager.GetFishName(Index) + "`FFFFFF` x" + Cs_Localization_MESSEGE.GetGameText(107, haveCount.ToString(), Utility.SetComma(GetChangePrice), string.Empty);
        }

		_fishSellBTN01.Index = Index;
        _fishSellBTN10.Index = Index;
        _fishSellBTNALL.Index = Index;
	}
}
