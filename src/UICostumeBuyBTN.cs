/*
 * Confirms the purchase of the costume whose index is held in UICostume_ListBTN.m_iSelectIndex.
 * Each time the window is enabled, its label is filled with that costume's name. On click, the
 * code checks the player's balance in the costume's currency and asks WebLink_Shop to add one of
 * the item to the costume tab. On success it closes the window, reloads the inventory, rebuilds a
 * costume list and swaps the Buy button for Equip.
 */
using UnityEngine;

public class UICostumeBuyBTN : MonoBehaviour
{
	public GameObject g_Window;	// 코스튬 구매 팝업 창 오브젝트
	public UILabel lbl_buyText;

	public UICostumeBuyBTN()
	{
		
	}

	void OnEnable()
	{
		// Runs on every enable, so the text follows the current selection.
		InitPopup();
	}
	
	void InitPopup()
	{
		// 구매 팝업 내용
		lbl_buyText.text = Cs_Localization_MESSEGE.GetGameText(174, "`FFE34A`" + UICostumeManager.GetCostumeName(UICostume_ListBTN.m_iSelectIndex) + "\n`FFFFFF`");
	}

	// 구매 OK 버튼
	void OnClick()
	{
		SetClick();
	}


	void SetClick()
	{
		// Stays empty if the costume type is not 1 to 4; the balance check is then skipped and the
		// request is sent with an empty type.
		string szType = string.Empty;

		int costumeindex = UICostume_ListBTN.m_iSelectIndex;
		// 재료가 보석이면
		if (UICostumeManager.GetCostumeType[costumeindex] == 1)
		{
			szType = "crystal";
			// 보석이 부족하다면.
			if (Global.m_iCurrentJewel < UICostumeManager.GetCostumePrice[costumeindex])
			{
				// 보석 부족 메시지 창 띄우고..
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90), "red");
				// A short balance ends here, before any request is sent.
				return;
			}
		}
		else if( UICostumeManager.GetCostumeType[costumeindex] == 2)
		{
			// 재료가 메달이면 
			szType	= "medal";
			// 메달이 부족하다면.
			if (Global.m_iCurrentMedal < UICostumeManager.GetCostumePrice[costumeindex])
			{
				// 메달 부족 메시지 창 띄우고..
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(182), "red");
				return;
			}
		}
		else if( UICostumeManager.GetCostumeType[costumeindex] == 3)
		{		// 재료가 골드이면 
			szType	= "gold";				
			// 골드가 부족하다면.
			if (Global.m_iCurrentGold < UICostumeManager.GetCostumePrice[costumeindex])
			{		
				// 골드 부족 메시지 창 띄우고..
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(88), "red");
				return;
			}
		}
		else if( UICostumeManager.GetCostumeType[costumeindex] == 4)
		{
			// 재료가 애정도이면 
			szType	= "affection";
			// 애정도가 부족하다면.
			if (Global.m_iCurrentLovePoint < UICostumeManager.GetCostumePrice[costumeindex])
			{
				// 애정도 부족 메시지 창 띄우고..
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(89), "red");
				return;
			}
		}

		// The refresh steps run only when this call returns true; on false the window stays open.
		if(WebLink_Shop.Instance.SetInventoryItem(WebLink_User.m_szToken, 
		                                         WebLink_Inventroy.m_szTabName_Costume, 
		                                         UICostume_ListBTN.m_iSelectIndex,
		                                         1,
		                                         szType))
		{
			// 구매 효과음
			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT ("jewel");
			
			g_Window.SetActive(false);
			WebLink_Inventroy.Instance.GetInventory(WebLink_Inventroy.m_szTabName_Costume);
			// The list rebuilt depends on the index: 0–50 wear, 51–100 head, 101–150 deco, 151–240
			// wing or etc; above 240 none.
			Global.SetCharmCostume(costumeindex);

			// 구매 성공이면 목록 갱신.
			if (costumeindex <= 50)
				MyCharacter.m_myCharacter._uiCostumeManager._wearList.ListInit();
			else if (costumeindex <= 100)
				MyCharacter.m_myCharacter._uiCostumeManager._headList.ListInit();
			else if (costumeindex <= 150)
				MyCharacter.m_myCharacter._uiCostumeManager._decoList.ListInit();
			else if (costumeindex <= 200)
				MyCharacter.m_myCharacter._uiCostumeManager._wingList.ListInit();
			else if (costumeindex <= 220)
				MyCharacter.m_myCharacter._uiCostumeManager._etcList.ListInit();
			else if (costumeindex <= 240)
				MyCharacter.m_myCharacter._uiCostumeManager._etcList.ListInit();

			// 버튼 갱신..
			MyCharacter.m_myCharacter._uiCostumeManager.g_EquipBTN.SetActive(true);
			// The selected costume can now be equipped instead of bought.
			MyCharacter.m_myCharacter._uiCostumeManager.g_BuyBTN.SetActive(false);
		}
	}
}
