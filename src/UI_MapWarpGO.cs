/*
 * Confirms a warp. It checks the gold price for WarpIndex, deducts it, and closes the map UI.
 * After 0.7 seconds it plays the warp sound and effect. After a further 0.95 seconds it shows the
 * loading screen and loads the destination scene asynchronously. Both Invoke steps name their
 * methods as strings, so renaming DelayWarp or DelayWarp2 breaks the chain without a compile
 * error.
 */
using UnityEngine;

public class UI_MapWarpGO : MonoBehaviour {
	
	public GameObject g_Window;
	public GameObject g_Map;
	public GameObject g_WarpEffect;
		
	public int WarpIndex;
	public CommonInfo _commonInfo;
	
	void OnClick(){
		SetClick();
	}
	
	void SetClick(){
		
		// The local gold check shows message 88 without calling the deduction. A false deduction
		// result returns with the window still open. An index other than 1, 201, 161 or 2 skips
		// payment.
		if(WarpIndex == 1){
			if(Global.m_iCurrentGold < UI_MapWarpBTN.GetWarpPrice01){
				GlobalToast.Instance.ShowGlobalToast(121,Cs_Localization_MESSEGE.GetGameText(88,"","",""),"red");
				return;
			}
			
			// Decrease GOLD
			if(!WebLink_Inventroy.Instance.SetCurrencyDeduction("gold",UI_MapWarpBTN.GetWarpPrice01)){
				return;
			}
		}
		else if(WarpIndex == 201){
			
			if(Global.m_iCurrentGold < UI_MapWarpBTN.GetWarpPrice201){
				GlobalToast.Instance.ShowGlobalToast(121,Cs_Localization_MESSEGE.GetGameText(88,"","",""),"red");
				return;
			}
			
			// Decrease GOLD
			if(!WebLink_Inventroy.Instance.SetCurrencyDeduction("gold",UI_MapWarpBTN.GetWarpPrice201)){
				return;
			}
		}
		else if(WarpIndex == 161){
			
			if(Global.m_iCurrentGold < UI_MapWarpBTN.GetWarpPrice161){
				GlobalToast.Instance.ShowGlobalToast(121,Cs_Localization_MESSEGE.GetGameText(88,"","",""),"red");
				return;
			}
			
			// Decrease GOLD
			if(!WebLink_Inventroy.Instance.SetCurrencyDeduction("gold",UI_MapWarpBTN.GetWarpPrice161)){
				return;
			}
		}
		else if(WarpIndex == 2){
			if(Global.m_iCurrentGold < UI_MapWarpBTN.GetWarpPrice02){
				GlobalToast.Instance.ShowGlobalToast(121,Cs_Localization_MESSEGE.GetGameText(88,"","",""),"red");
				return;
			}
			
			// Decrease GOLD
			if(!WebLink_Inventroy.Instance.SetCurrencyDeduction("gold",UI_MapWarpBTN.GetWarpPrice02)){
				return;
			}
		}
		
		// Window Disable
		g_Window.SetActive(false);
		g_Map.SetActive(false);
		// TALK STATE
		NpcManager.m_bTalkState = false;
		
		// Off Gate
		GateCollider.m_bGateState = true;
		
		// Effect
		
		Invoke("DelayWarp",0.7f);
		
	}
	
	void DelayWarp(){
		// 소리 출력
		Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
		// Turning the effect off and then on restarts it, even if it is still active from an
		// earlier warp.
		g_WarpEffect.SetActive(false);
		g_WarpEffect.SetActive(true);
		Invoke("DelayWarp2",0.95f);
	}
	
	void DelayWarp2(){
		// WARP
		VillageManager01.m_iPlayerWarpState = 1;
		VillageManager01.m_iPlayerResetType = 1;
		
		// LOADING UI VIEW
		LoadingUI.Instance.ShowLoading();	
		
		switch(WarpIndex){
			
			case 1:{
				Application.LoadLevelAsync("Village01");
			}	break;	
			
			case 201:{
				Application.LoadLevelAsync("Dungeon01");
			}	break;	
			
			case 161:{
				Application.LoadLevelAsync("Field61");
			}	break;	
			
			case 2:{
				Application.LoadLevelAsync("VillageIce");
			}	break;
		}
		
	}
}
