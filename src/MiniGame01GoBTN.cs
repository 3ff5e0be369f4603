/*
 * Entry button for the mini game. Index 1 is the free entry: OnEnable shows today's count out of 3
 * and reveals the charged button once it reaches zero. Index 2 is the charged entry and first
 * requires at least 17 jewels. A successful SetDailyEnter clears any ride, shows loading and loads
 * MiniGame01 asynchronously; bFlag blocks a second load.
 */
using UnityEngine;

public class MiniGame01GoBTN : MonoBehaviour {

	public int Index;

	public GameObject g_Window;
	
	public UILabel lbl_TodayCnt;
	public UILabel lbl_TodayJewelCnt;
	public UILabel lbl_GoStage;
	
	private bool bFlag;
	
	private int currentEnterCnt;
	private int currentJewelEnterCnt;

	public CommonInfo _commonInfo;
	
	public PlayerEquipManager _playerEquipManager;
	public GameObject g_ChargedEnterBTN;
	
	public void RideClear()
	{
		// Acts only when a ride is equipped (index above zero).
		if(PlayerRideManager.m_iTempRideEquipIndex <= 0)
			return;
		
		WebLink_Inventroy.Instance.SetClearItem_Cou("vehicle");		
		_playerEquipManager.SetRideClear(PlayerRideManager.m_iTempRideEquipIndex);
	}

	void OnEnable ()
	{
		bFlag = false;
		
		if(Index == 1)
		{
			currentEnterCnt = (int)WebLink_ResetDaily.Instance._dailyInfo.mini_game1_cnt;
			lbl_TodayCnt.text = Cs_Localization_MESSEGE.GetGameText(238,string.Empty,string.Empty,string.Empty)+" : "+currentEnterCnt+"/3";
			lbl_TodayCnt.trueTypeFont = UserInfo.m_CurrentFont;
			g_ChargedEnterBTN.SetActive(false);
			if(currentEnterCnt <= 0)
			{
				g_ChargedEnterBTN.SetActive(true);
			}
		}
	}

	void OnClick()
	{
		if(Index == 2)
		{
			// Below 17 jewels, a red toast appears and the window stays open.
			if(Global.m_iCurrentJewel < 17)
			{
				GlobalToast.Instance.ShowGlobalToast(121,Cs_Localization_MESSEGE.GetGameText(90,string.Empty,string.Empty,string.Empty),"red");
				return;
			}
		}
		
		
		if(bFlag == false)
			
		{
			if(Index == 1)
			{					
				// Passes 0 for the free entry and 1 for the charged one; a false result returns
				// without closing the window.
				if(WebLink_ResetDaily.Instance.SetDailyEnter("mini_game1",0))
				{
					bFlag = true;
					RideClear();
					LoadingUI.Instance.ShowLoading();
					Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
					Application.LoadLevelAsync("MiniGame01");						
				}
				else
				{
					return;
				}
			}
			else if(Index == 2)
			{
				if(WebLink_ResetDaily.Instance.SetDailyEnter("mini_game1",1))
				{
					bFlag = true;
					RideClear();
					LoadingUI.Instance.ShowLoading();
					Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
					Application.LoadLevelAsync("MiniGame01");						
				}
				else
				{
					return;
				}
			}	
		}	
		
		// Reached after a successful start, or on later clicks once bFlag is set.
		g_Window.SetActive(false);
		NpcManager.m_bTalkState = false;
		
	}
}
