/*
 * Closes the item detail view on click: hides it, shows the max-count object, destroys the shared
 * detail image and reactivates the item list for the tab in Inventory_Tap.m_iSelectTapIndex.
 */
using UnityEngine;

public class g_Inven_InfoExit : MonoBehaviour
{	
	public GameObject g_ItemInfo;
	public UI_Inventory _inventory;
	
	void OnClick()
	{
		Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("itemSelect");
		SetClick();
	}
	
	public void SetClick()
	{
		g_ItemInfo.SetActive(false);	
		_inventory.g_ItemGetMaxCnt.SetActive(true);
		
		GameObject.Destroy(UI_Inventory.g_Current_ItemInfo_Image);
	
		// Tabs 1 to 7 map to the weapon, wear, used, collect, fish, etc and ride lists; any other
		// index reopens no list.
		switch(Inventory_Tap.m_iSelectTapIndex)
		{
			case 1:
				_inventory.g_ItemListChild_Weapon.SetActive(true);
			break;
			
			case 2:
				_inventory.g_ItemListChild_Wear.SetActive(true);
			break;
			
			case 3:
				_inventory.g_ItemListChild_Used.SetActive(true);
			break;

			case 4:
				_inventory.g_ItemListChild_Collect.SetActive(true);
			break;
			
			case 5:
				_inventory.g_ItemListChild_Fish.SetActive(true);
			break;
			
			case 6:
				_inventory.g_ItemListChild_Etc.SetActive(true);
			break;
			
			case 7:
				_inventory.g_ItemListChild_Ride.SetActive(true);
			break;
		}
	}
}
