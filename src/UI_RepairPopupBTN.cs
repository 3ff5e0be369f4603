using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UI_RepairPopupBTN : MonoBehaviour 
{
	public int iRapairType = 0;

	public GameObject g_Window;
	public GameObject g_Window2;
	public UI_RepairBTN	_repairBTN;

	public static List<string> lst_RepairItem = new List<string>();
	public static string m_szRepairItems;
	public int m_iRepairPrice;

	void OnClick()
	{
		SetClick();
	}
	void SetClick()
	{
		UI_RepairBTN.m_iRepairType = iRapairType;
		_repairBTN.lbl_RepairPrice.text = string.Empty;
		
		if(iRapairType == 1) 
		{	
			// 수리 창 활성화.
			g_Window.SetActive(true);

			// 수리 아이템을 설정.

			SetRepairItem_One();
		}
		else if(iRapairType == 100)
		{
			// 수리 아이템을 설정.
			SetRepairItem_ALL();
		}
	}

	void SetRepairItem_One()
	{
		m_szRepairItems		= string.Empty;
		m_iRepairPrice		= 0;

		int iInvenIndex		= 0;
		int iInvenItemSelect	= 0;

		if(Inventory_Tap.m_iSelectTapIndex == (int)EINVEN_TAB.WEAPON + 1) // 무기 목도리
		{
			int iDurValue		= 0;

			iInvenItemSelect	= InvenBTN_Weapon.m_iInvenItemSelectIdx;
			iInvenIndex 		= InvenBTN_Weapon.m_iInvenItemSelectIndex;

			if(iInvenIndex <= 300)
			{
				m_szRepairItems += "weapon" + ":" +  iInvenItemSelect + ":" + WebLink_Inventroy.Instance._itemInfo_WEAPON[iInvenItemSelect].no;
				iDurValue		 = UI_Inventory.GetWeaponDurability[WebLink_Inventroy.Instance._itemInfo_WEAPON[iInvenItemSelect].no] - WebLink_Inventroy.Instance._itemInfo_WEAPON[iInvenItemSelect].durability;
				m_iRepairPrice 	+= UI_Inventory.GetWeaponRepairPrice[WebLink_Inventroy.Instance._itemInfo_WEAPON[iInvenItemSelect].no] * iDurValue;
			}
			else 
			{
				m_szRepairItems	+= "shield" + ":" +  iInvenItemSelect + ":" + WebLink_Inventroy.Instance._itemInfo_SHIELD[iInvenItemSelect].no;
				iDurValue		 = UI_Inventory.GetWeaponDurability[WebLink_Inventroy.Instance._itemInfo_SHIELD[iInvenItemSelect].no + 300] - WebLink_Inventroy.Instance._itemInfo_SHIELD[iInvenItemSelect].durability;
				m_iRepairPrice 	+= UI_Inventory.GetWeaponRepairPrice[WebLink_Inventroy.Instance._itemInfo_SHIELD[iInvenItemSelect].no + 300] * iDurValue;
			}
		}
		else if(Inventory_Tap.m_iSelectTapIndex == (int)EINVEN_TAB.WEAR + 1) // 옷 
		{
			iInvenItemSelect	= InvenBTN_Wear.m_iInvenItemSelectIdx;
			iInvenIndex 		= InvenBTN_Wear.m_iSelectIndex;

			m_szRepairItems 	= "dress" + ":" +  iInvenItemSelect + ":" + WebLink_Inventroy.Instance._itemInfo_WEAR[iInvenItemSelect].no;
			int iDurValue		= UI_Inventory.GetWearDurability[WebLink_Inventroy.Instance._itemInfo_WEAR[iInvenItemSelect].no] - WebLink_Inventroy.Instance._itemInfo_WEAR[iInvenItemSelect].durability;
			m_iRepairPrice 	   += UI_Inventory.GetWearRepairPrice[WebLink_Inventroy.Instance._itemInfo_WEAR[iInvenItemSelect].no] * iDurValue;
		}
		
		_repairBTN.lbl_RepairPrice.text = "x " + Utility.SetComma(m_iRepairPrice);
	}
	
	void SetRepairItem_ALL()
	{
		StopAllCoroutines();
		StartCoroutine(_setRepairItem_ALL());
	}

	IEnumerator _setRepairItem_ALL()
	{
		lst_RepairItem.Clear();

		m_szRepairItems		= string.Empty;
		m_iRepairPrice		= 0;

		int iInvenIndex		= 0;
		
		// 1.무기 리스트 읽기

		WebLink_Inventroy.Instance.GetInventory("weapon");

		yield return new WaitForSeconds(0.075f);

		for(int a = 1; a <= WebLink_Inventroy.Instance.m_iWeaponTotalCount; a++)
		{
			iInvenIndex		= WebLink_Inventroy.Instance._itemInfo_WEAPON[a].idx;

			if(WebLink_Inventroy.Instance._itemInfo_WEAPON[iInvenIndex].durability < UI_Inventory.GetWeaponDurability[WebLink_Inventroy.Instance._itemInfo_WEAPON[iInvenIndex].no])
			{
				lst_RepairItem.Add("weapon" + ":" +  iInvenIndex + ":" + WebLink_Inventroy.Instance._itemInfo_WEAPON[iInvenIndex].no);
				int iDurValue			= UI_Inventory.GetWeaponDurability[WebLink_Inventroy.Instance._itemInfo_WEAPON[iInvenIndex].no] - WebLink_Inventroy.Instance._itemInfo_WEAPON[iInvenIndex].durability;
				m_iRepairPrice 		   += UI_Inventory.GetWeaponRepairPrice[WebLink_Inventroy.Instance._itemInfo_WEAPON[iInvenIndex].no] * iDurValue;
			}
		}
		
		// 2.목도리 리스트 읽기
		
		WebLink_Inventroy.Instance.GetInventory("shield");
		
		yield return new WaitForSeconds(0.07f);
		
		for(int b = 1; b <= WebLink_Inventroy.Instance.m_iShieldTotalCount; b++)
		{
			iInvenIndex		= WebLink_Inventroy.Instance._itemInfo_SHIELD[b].idx;
			
			if(WebLink_Inventroy.Instance._itemInfo_SHIELD[iInvenIndex].durability < UI_Inventory.GetWeaponDurability[WebLink_Inventroy.Instance._itemInfo_SHIELD[iInvenIndex].no + 300])
			{
				lst_RepairItem.Add("shield" + ":" +  iInvenIndex + ":" + WebLink_Inventroy.Instance._itemInfo_SHIELD[iInvenIndex].no);
				int iDurValue				= UI_Inventory.GetWeaponDurability[WebLink_Inventroy.Instance._itemInfo_SHIELD[iInvenIndex].no + 300] - WebLink_Inventroy.Instance._itemInfo_SHIELD[iInvenIndex].durability;
				m_iRepairPrice 			   += UI_Inventory.GetWeaponRepairPrice[WebLink_Inventroy.Instance._itemInfo_SHIELD[iInvenIndex].no + 300] * iDurValue;
			}
		}
		
		// 3.옷 리스트 읽기
		
		WebLink_Inventroy.Instance.GetInventory("dress");
		
		yield return new WaitForSeconds(0.07f);

		for(int c = 1; c <= WebLink_Inventroy.Instance.m_iDressTotalCount; c++)
		{
			iInvenIndex		= WebLink_Inventroy.Instance._itemInfo_WEAR[c].idx;
			
			if(WebLink_Inventroy.Instance._itemInfo_WEAR[iInvenIndex].durability < UI_Inventory.GetWearDurability[WebLink_Inventroy.Instance._itemInfo_WEAR[iInvenIndex].no])
			{
				lst_RepairItem.Add("dress" + ":" +  iInvenIndex + ":" + WebLink_Inventroy.Instance._itemInfo_WEAR[iInvenIndex].no);
				int iDurValue			= UI_Inventory.GetWearDurability[WebLink_Inventroy.Instance._itemInfo_WEAR[iInvenIndex].no] - WebLink_Inventroy.Instance._itemInfo_WEAR[iInvenIndex].durability;
				m_iRepairPrice 		   += UI_Inventory.GetWearRepairPrice[WebLink_Inventroy.Instance._itemInfo_WEAR[iInvenIndex].no] * iDurValue;
			}
		}

		// 리스트에서 전송할 문자열을 만든다.

		if(lst_RepairItem.Count > 0)
		{
			for(int a = 0; a < lst_RepairItem.Count; a++)
			{
				if(a == lst_RepairItem.Count - 1)
				{
					m_szRepairItems += lst_RepairItem[a];
				}
				else
				{
					m_szRepairItems += (lst_RepairItem[a] + ",");
				}
			}
		}

		_repairBTN.lbl_RepairPrice.text = "x " + Utility.SetComma(m_iRepairPrice);

		g_Window.SetActive(true);
		g_Window2.SetActive(false);
	}
}
