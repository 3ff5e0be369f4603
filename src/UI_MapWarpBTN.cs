/*
 * Opens the warp confirmation popup for one destination. Clicking the current map shows a toast
 * instead. Otherwise the button hands its WarpIndex to the UI_MapWarpGO confirm button and fills
 * in the destination text and price.
 */
using UnityEngine;

public class UI_MapWarpBTN : MonoBehaviour {
	
	public int WarpIndex;
	
	public GameObject g_Popup;
	public UILabel lbl_PopupText;

	public UILabel lbl_Price;
	/// <summary>
	/// These prices are read here for display and by UI_MapWarpGO for the gold check and deduction,
	/// so a change applies to both.
	/// </summary>
	public static int GetWarpPrice01 = 800;
	public static int GetWarpPrice201 = 1300;
	public static int GetWarpPrice161 = 2300;
	public static int GetWarpPrice02 = 3500;
	
	public UI_MapWarpGO _mapWarpGo;
	
	void OnClick(){
		SetClick();
	}
	
	void SetClick(){
		
		// Returns before the popup or the sound, so clicking the current map does nothing else.
		if(WarpIndex == Global.m_iCurrentMapIndex){
			GlobalToast.Instance.ShowGlobalToast(121,Cs_Localization_MESSEGE.GetGameText(234,"","",""),"red");
			return;
		}

		// Activate Popup
		g_Popup.SetActive(true);
		// Must be set before the player confirms, because UI_MapWarpGO charges and loads by this
		// value.
		_mapWarpGo.WarpIndex = WarpIndex;
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
		switch(WarpIndex){
			
			case 1:{
				lbl_PopupText.text = Cs_Localization_MESSEGE.GetGameText(235,Cs_Localization_ITEM.GetGameText(514,"","",""),"","");
				lbl_PopupText.trueTypeFont = UserInfo.m_CurrentFont;
				lbl_Price.text = Utility.SetComma(GetWarpPrice01);
			}	break;	
			
			case 201:{
				// Indices 201 and 161 append "1" to the item-table name before it goes into
				// message 235. Indices 1 and 2 use the name as is, and 2 takes it from the NPC
				// table.
				lbl_PopupText.text = Cs_Localization_MESSEGE.GetGameText(235,Cs_Localization_ITEM.GetGameText(522,"","","") + "1","","");
				lbl_PopupText.trueTypeFont = UserInfo.m_CurrentFont;
				lbl_Price.text = Utility.SetComma(GetWarpPrice201);
			}	break;	
			
			case 161:{
				lbl_PopupText.text = Cs_Localization_MESSEGE.GetGameText(235,Cs_Localization_ITEM.GetGameText(520,"","","") + "1","","");
				lbl_PopupText.trueTypeFont = UserInfo.m_CurrentFont;
				lbl_Price.text = Utility.SetComma(GetWarpPrice161);
			}	break;	
			
			case 2:{
				lbl_PopupText.text = Cs_Localization_MESSEGE.GetGameText(235,Cs_Localization_NPC.GetGameText(248,"","",""),"","");
				lbl_PopupText.trueTypeFont = UserInfo.m_CurrentFont;
				lbl_Price.text = Utility.SetComma(GetWarpPrice02);
			}	break;	
			
			
		}
		
	}
}
