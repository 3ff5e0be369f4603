/*
 * Opens the box reward popup on click, unless the inventory is already full.
 */
using UnityEngine;

public class UI_MonsterBoxOpenBTN : MonoBehaviour {
	public int 			iOpenCount;
	
	public GameObject 	UI_ItemListPopup;
	public Transform 	t_Parent;
	
	private void OnClick()
	{
		SetClick();
	}
	
	private void SetClick()
	{
		if(UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
		{
			 GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386),"red");	
			 return;
		}
		
		// An open count of 1 makes a new copy of the popup under t_Parent. A count of 15 shows the
		// existing popup object instead, and other counts do nothing.
		if(iOpenCount == 1)
		{
			GameObject g_a = Instantiate(UI_ItemListPopup) as GameObject;
			g_a.transform.parent = t_Parent;
		}
		else if(iOpenCount == 15)
		{
			UI_ItemListPopup.SetActive(true);
		}
	}
}
