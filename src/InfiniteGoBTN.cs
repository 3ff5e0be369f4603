/*
 * Handles the two entry buttons for InfiniteBattle, told apart by Index: 1 uses the daily entry
 * count and 2 needs jewels. On enable, the free button shows today's count out of 3 and reveals
 * the charged button when the count is zero or less. A click asks the daily service to record the
 * entry. It then clears any ridden vehicle, shows the loading UI, starts the scene load and closes
 * the window.
 */
using UnityEngine;


public class InfiniteGoBTN : MonoBehaviour 
{
	public int 		 Index;
	public GameObject 	 g_Window;
	public UILabel		 lbl_TodayCnt;	
	
	
	private bool 				  bFlag;
	private int					  currentEnterCnt;

	public  CommonInfo _commonInfo;
	public PlayerEquipManager  _playerEquipManager;
	public GameObject		          g_ChargedEnterBTN;



	public void RideClear()
	{			
		if( PlayerRideManager.m_iTempRideEquipIndex <=0 ) return;

		WebLink_Inventroy.Instance.SetClearItem_Cou( "vehicle" );

		_playerEquipManager.SetRideClear( PlayerRideManager.m_iTempRideEquipIndex );		
	}


	void    OnEnable()
	{
		WebLink_ResetDaily.Instance.GetResetInfo();

		bFlag 	  = false;

		if( Index == 1 )
		{
			currentEnterCnt = ( int )WebLink_ResetDaily.Instance._dailyInfo.infinite_battle_cnt;
			
			lbl_TodayCnt.text 				= Cs_Localization_MESSEGE.GetGameText(238,string.Empty, string.Empty, string.Empty ) +" : " + currentEnterCnt + "/3";
			lbl_TodayCnt.trueTypeFont 		= UserInfo.m_CurrentFont;
			
			g_ChargedEnterBTN.SetActive(false);

			if(currentEnterCnt <= 0)
			{	g_ChargedEnterBTN.SetActive(true);	}
		}

	}


	void    OnClick()
	{		
		if( Index == 2 )
	    {			
			// With fewer than 17 jewels, a toast is shown and the window stays open.
			if( Global.m_iCurrentJewel < 17 )
			{
				GlobalToast.Instance.ShowGlobalToast( 121, Cs_Localization_MESSEGE.GetGameText( 90, string.Empty, string.Empty, string.Empty ), "red" );				
				return;
			}

		}


		if( !bFlag )
		{
			if(Index == 1)
			{	
				// A false result returns early, so bFlag stays false and the window stays open for
				// another try.
				if( WebLink_ResetDaily.Instance.SetDailyEnter( "infinite_battle" , 0 ) )
				{

					RideClear(); //탈것을 했다면, 클리어 해준다.
					
					bFlag = true;

					LoadingUI.Instance.ShowLoading();
					
					Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT( "warp01__" );
					Application.LoadLevelAsync("InfiniteBattle");

				} else return;
			}
			else if(Index == 2)
			{
				if( WebLink_ResetDaily.Instance.SetDailyEnter( "infinite_battle" , 1 ) )
				{

					RideClear(); //탈것을 했다면, 클리어 해준다.
					
					bFlag = true;

					LoadingUI.Instance.ShowLoading();
					
					Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT( "warp01__" );
					Application.LoadLevelAsync("InfiniteBattle");

				} else return;
			}
		}
		
		g_Window.SetActive(false);
		NpcManager.m_bTalkState = false;
	}


}
