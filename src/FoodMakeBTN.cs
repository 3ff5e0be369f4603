using UnityEngine;
using System.Collections;

public class FoodMakeBTN : MonoBehaviour {

	[HideInInspector]
	public int		Index;
	[HideInInspector]
	public int		makeCount;
	public CommonInfo	_commonInfo;
	public FoodManager	_foodManager;
	public QuickSlotManager _quickSlotManager;

	// 요리에 들어가는 재료개수
	private int haveMat01;
	private int haveMat02;

	public GameObject g_FoodSucceessImage; 

	void OnClick()
	{
		UserInfo.Instance.ShowWebLoading (true);
		StartCoroutine(delayMakeFood());
	}

	IEnumerator delayMakeFood()
	{
		yield return new WaitForSeconds(0.23f);

		MakeFood ();

	}
	void MakeFood()
	{
		UserInfo.Instance.ShowWebLoading (false);

		// 가방 공간 부족
		if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount && WebLink_Inventroy.Instance.m_iItemUsed[40+Index] <=0)
		{
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386,string.Empty,string.Empty,string.Empty), "red");
			return;
		}

		switch(Index)
		{
		// 자연산큰버섯 comsuption 001
		case 1:
		{
			haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[1];
			haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[133];
			if(haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(109,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			if(Global.m_iCurrentGold < FoodManager.m_iGetFoodMakePrice[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(88,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			break;
		}
		// 얼린연어정식 002
		case 2:
		{
			haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[3];
			haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[133];
			if(haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(109,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			if(Global.m_iCurrentGold < FoodManager.m_iGetFoodMakePrice[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(88,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			break;
		}
		// 철갑만두 003
		case 3:
		{
			haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[21];
			haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[4];
			if(haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(109,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			if(Global.m_iCurrentGold < FoodManager.m_iGetFoodMakePrice[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(88,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			break;
		}
		// 메혼치곱창구이 004
		case 4:
		{
			haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[23];
			haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[133];
			if(haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(109,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			if(Global.m_iCurrentGold < FoodManager.m_iGetFoodMakePrice[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(88,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			break;
		}
		// 두우바부속구이 005
		case 5:
		{
			haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[24];
			haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[134];
			if(haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(109,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			if(Global.m_iCurrentGold < FoodManager.m_iGetFoodMakePrice[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(88,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			break;
		}
		// 능이버섯전골 006
		case 6:
		{
			haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[22];
			haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[133];
			if(haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(109,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			if(Global.m_iCurrentGold < FoodManager.m_iGetFoodMakePrice[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(88,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			break;
		}
		// 메추리알학공치 007
		case 7:
		{
			haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[9];
			haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[134];
			if(haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(109,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			if(Global.m_iCurrentGold < FoodManager.m_iGetFoodMakePrice[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(88,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			break;
		}
		// 알탕 008
		case 8:
		{
			haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[27];
			haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[4];
			if(haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(109,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			if(Global.m_iCurrentGold < FoodManager.m_iGetFoodMakePrice[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(88,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			break;
		}
		// 상어고기샐러드 011
		case 11:
		{
			haveMat01 = WebLink_Inventroy.Instance.m_iItemEtc[13];
			haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[4];
			if(haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(109,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			if(Global.m_iCurrentGold < FoodManager.m_iGetFoodMakePrice[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(88,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			break;
		}
		// 분지장어탕  012
		case 12:
		{
			haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[42];
			haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[134];
			if(haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(109,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			if(Global.m_iCurrentGold < FoodManager.m_iGetFoodMakePrice[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(88,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			break;
		}
		// 백년가자도미찜 013
		case 13:
		{
			haveMat01 = WebLink_Inventroy.Instance.m_iItemFish[44];
			haveMat02 = WebLink_Inventroy.Instance.m_iItemEtc[126];
			if(haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(109,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			if(Global.m_iCurrentGold < FoodManager.m_iGetFoodMakePrice[Index]*makeCount)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(88,string.Empty,string.Empty,string.Empty), "red");
				return;
			}
			break;
		}
		}
		// 서버
		if( WebLink_Stage.Instance.SetCooking(WebLink_Inventroy.m_szTabName_Consumption,40+Index, makeCount,makeCount) ==true)
		{
			// 사용재료 감소
			switch(Index)
			{
			// 자연산큰버섯 comsuption 001
			case 1:
			{
				WebLink_Inventroy.Instance.m_iItemEtc[1]-= FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount;
				WebLink_Inventroy.Instance.m_iItemEtc[133]-= FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount;
				_foodManager.InitFoodList();
				break;
			}
				// 얼린연어정식 002
			case 2:
			{
				WebLink_Inventroy.Instance.m_iItemFish[3]-= FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount;
				WebLink_Inventroy.Instance.m_iItemEtc[133]-= FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount;
				_foodManager.InitFoodList();
				break;
			}
				// 철갑만두 003
			case 3:
			{
				WebLink_Inventroy.Instance.m_iItemFish[21]-= FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount;
				WebLink_Inventroy.Instance.m_iItemEtc[4]-= FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount;
				_foodManager.InitFoodList();
				break;
			}
				// 메혼치곱창구이 004
			case 4:
			{
				WebLink_Inventroy.Instance.m_iItemFish[23]-= FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount;
				WebLink_Inventroy.Instance.m_iItemEtc[133]-= FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount;
				_foodManager.InitFoodList();
				break;
			}
					// 두우바부속구이 005
			case 5:
			{
				WebLink_Inventroy.Instance.m_iItemFish[24]-= FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount;
				WebLink_Inventroy.Instance.m_iItemEtc[134]-= FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount;
				_foodManager.InitFoodList();
				break;
			}
					// 능이버섯전골 006
			case 6:
			{
				WebLink_Inventroy.Instance.m_iItemFish[22]-= FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount;
				WebLink_Inventroy.Instance.m_iItemEtc[133]-= FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount;
				_foodManager.InitFoodList();
				break;
			}
					// 메추리알학공치 007
			case 7:
			{
				WebLink_Inventroy.Instance.m_iItemEtc[9]-= FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount;
				WebLink_Inventroy.Instance.m_iItemEtc[134]-= FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount;
				_foodManager.InitFoodList();
				break;
			}
						// 알탕 008
			case 8:
			{
				WebLink_Inventroy.Instance.m_iItemFish[27]-= FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount;
				WebLink_Inventroy.Instance.m_iItemEtc[4]-= FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount;
				_foodManager.InitFoodList();
				break;
			}
							// 상어고기샐러드 011
			case 11:
			{
				WebLink_Inventroy.Instance.m_iItemEtc[13]-= FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount;
				WebLink_Inventroy.Instance.m_iItemEtc[4]-= FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount;
				_foodManager.InitFoodList();
				break;
			}
				// 분지장어탕  012
			case 12:
			{
				WebLink_Inventroy.Instance.m_iItemFish[42]-= FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount;
				WebLink_Inventroy.Instance.m_iItemEtc[134]-= FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount;
				_foodManager.InitFoodList();
				break;
			}
				// 백년가자도미찜 013
			case 13:
			{
				WebLink_Inventroy.Instance.m_iItemFish[44]-= FoodManager.m_iGetFoodMakeCnt_Mat01[Index]*makeCount;
				WebLink_Inventroy.Instance.m_iItemEtc[126]-= FoodManager.m_iGetFoodMakeCnt_Mat02[Index]*makeCount;
				_foodManager.InitFoodList();
				break;
			}
			}
		}
		else
		{
			return;
		}
		
		
		// 인벤토리 보유수 증가
		if(WebLink_Inventroy.Instance.m_iItemUsed[40+Index] <= 0)
			UI_Inventory.m_iInvenHaveGetCount++;
		
		// 인벤 보유수증가
		WebLink_Inventroy.Instance.m_iItemUsed[40+Index] += makeCount;
		WebLink_Stage.SetStageUpdateCounts();
		
		MyCharacter.m_myCharacter.g_InvenNewImage.SetActive (true);
		MyCharacter.m_myCharacter.g_InvenUsedNew.SetActive (true);
		
		_quickSlotManager.UsedItemQuickRefash ();


		g_FoodSucceessImage.SetActive(false);
		g_FoodSucceessImage.SetActive(true);

		// 사운드
		Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT ("itembuy");

		// 미션갱신
		WebLink_Mission.Instance.m_iStackMissionInfo_Value [7] ++;
		UIManager.m_UIManager._stackMission.SetMission10(WebLink_Mission.Instance.m_iStackMissionInfo_Value [7] );
		
		// 일일미션 갱신
		WebLink_Mission.Instance.m_iDailyMissionInfo_Value [5] ++;
		
		if(WebLink_Mission.Instance.m_iDailyMissionInfo_Value [5] >= UITodayMission.iMissionCondition[5] && WebLink_Mission.Instance.m_iDailyMissionInfo_Reward[5] <= 0)
		{
			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive (true);
			MyCharacter.m_myCharacter.g_MissionNewImage.SetActive (true);
			MyCharacter.m_myCharacter.g_MissionTodayNewImage.SetActive (true);
		}
	}
}
