/*
 * Tree version of the sell list entry: it reads item counts and sell prices at slot Index+50. It
 * takes the original price from TreeSellShopManager.GetOriginalPrice[Index] and hands the
 * unshifted Index to the sell buttons. OnEnable fills in the name, count and original price.
 * Start, which runs after the first OnEnable, sets the sell price and total value. SetClick
 * ignores clicks when no items are held, stores this button in m_TreeSellListBTN, opens the popup,
 * and passes Index and icollectType to the three sell buttons.
 */
using UnityEngine;

public class UI_TreeSell_List_Btn : MonoBehaviour {
	public int icollectType;//광물 : 0  나무 : 1
	public int Index;
	public UILabel lbl_NameOrHaveCnt;
	public UILabel lbl_TotalSellPrice;
	public UILabel lbl_OriginalPrice;
	public GameObject g_Popup;
	public UILabel lbl_PopupText;
	public UI_Collect_Sell_BTN _collectSellBTN01;
	public UI_Collect_Sell_BTN _collectSellBTN10;
	public UI_Collect_Sell_BTN _collectSellBTNALL;
	public CommonInfo _commonInfo;
	
	public int GetChangePrice;
	public static UI_TreeSell_List_Btn m_TreeSellListBTN;
	int HaveCount;
	void Start () {
		GetChangePrice=WebLink_Inventroy.Instance.iSellItemInfo_Price[Index+50];
		// HaveCount here is the value read by OnEnable, so the total reflects the count when the
		// entry was first shown.
		lbl_TotalSellPrice.text=Utility.SetComma(HaveCount*GetChangePrice);
	}

	void OnEnable(){
		InitCollectList();
	}
	void InitCollectList(){
		HaveCount=WebLink_Inventroy.Instance.m_iItemGathering[Index+50];
		if(HaveCount>=1){
			lbl_NameOrHaveCnt.text=UI_Inventory.GetInvenCollectName(Index+50)+" `FDD42A`x " + HaveCount+"`FFFFFF`";
			lbl_NameOrHaveCnt.trueTypeFont =UserInfo.m_CurrentFont;
		}else{
			lbl_NameOrHaveCnt.text=UI_Inventory.GetInvenCollectName(Index+50)+" `8C8C8C`x " + HaveCount+"`FFFFFF`";
			lbl_NameOrHaveCnt.trueTypeFont = UserInfo.m_CurrentFont;
		}
		
		lbl_OriginalPrice.text=Cs_Localization_CONTENTS.GetGameText(82)+" "+Utility.SetComma(TreeSellShopManager.GetOriginalPrice[Index]);//"원가: "
		lbl_OriginalPrice.trueTypeFont =UserInfo.m_CurrentFont;
	}
	void OnClick(){
		SetClick();
	}
	public void SetClick(){
		// The count is reread rather than taken from OnEnable, so changes made since the entry was
		// enabled are seen.
		HaveCount=WebLink_Inventroy.Instance.m_iItemGathering[Index+50];
		if(HaveCount<=0){//0보다 작으면 클릭이 불가능
			return;
		}
		m_TreeSellListBTN=this.GetComponent<UI_TreeSell_List_Btn>();
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		g_Popup.SetActive(true);
		int Cnt=0;
		int Price=0;
		// Cnt takes the held count only when icollectType is 1. Otherwise the popup shows 0.
		if(icollectType==0){
		}else if(icollectType==1){
			Cnt=WebLink_Inventroy.Instance.m_iItemGathering[Index+50];
			Price=(int)(Cnt*GetChangePrice);
		}

		//아이템이름 + xN개 [total] G 에 팝니다.
		lbl_PopupText.text="`31DF48`"+UI_Inventory.GetInvenCollectName(Index+50)+"`FFFFFF` x"+ "" + Cs_Localization_MESSEGE.GetGameText(108,Cnt.ToString(),Utility.SetComma(GetChangePrice),string.Empty);
		lbl_PopupText.trueTypeFont = UserInfo.m_CurrentFont;

		_collectSellBTN01.Index=Index;
		_collectSellBTN10.Index=Index;
		_collectSellBTNALL.Index=Index;
		_collectSellBTN01.collectType=icollectType;
		_collectSellBTN10.collectType=icollectType;
		_collectSellBTNALL.collectType=icollectType;
	}

}
