/*
 * Fills in and acts on the resolve window for the item selected in the inventory. When the window
 * is enabled, it reads the active tab from Inventory_Tap and the selection statics of
 * InvenBTN_Weapon or InvenBTN_Wear. If that item is currently worn, it closes the window with a
 * toast; otherwise it writes the item's name and enchant level into the label. On click it sends
 * the resolve request. When that returns true, it swaps the window for a reward popup showing
 * m_iGetUpStoneCount.
 */
using UnityEngine;

public class ItemResolveBTN : MonoBehaviour 
{
	public UI_Inventory _inventory;
	
	public UILabel lbl_itemText;
	
	public GameObject g_Window;
	
	public GameObject g_RewardPopup;
	public UILabel lbl_RewardCnt;
	public QuickSlotManager _quickSlotManager;
	
	void OnEnable()
	{
		if (Inventory_Tap.m_iSelectTapIndex == 1)
		{
			int id = InvenBTN_Weapon.m_iInvenItemSelectIndex;
			
			// Ids up to 300 are handled as weapons and higher ids as shields, both here and in
			// SetClick. The worn check needs both the slot index and the item number to match.
			if (id <= 300)
			{
				if (WebLink_User.Instance._wear.weapon_idx == InvenBTN_Weapon.m_iInvenItemSelectIdx &&
				    WebLink_User.Instance._wear.weaponNo == InvenBTN_Weapon.m_iInvenItemSelectIndex)
				{
					GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(121, "", "", ""), "red");
					g_Window.SetActive(false);
					return;
				}	
			}
			else
			{
				if (WebLink_User.Instance._wear.shield_idx == InvenBTN_Weapon.m_iInvenItemSelectIdx &&
				    WebLink_User.Instance._wear.shieldNo == InvenBTN_Weapon.m_iInvenItemSelectIndex)
				{
					GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(121, "", "", ""), "red");
					g_Window.SetActive(false);
					return;
				}
			}
			
			int enchant = 0;
			
			if (id <= 300)
			{
				enchant = WebLink_Inventroy.Instance._itemInfo_WEAPON[InvenBTN_Weapon.m_iInvenItemSelectIdx].enchant;
			}	
			else
			{
				enchant = WebLink_Inventroy.Instance._itemInfo_SHIELD[InvenBTN_Weapon.m_iInvenItemSelectIdx].enchant;
			}
			
		    // Builds "[name +enchant]" followed by message 122; an item at enchant 3 reads "[name
		    // +3]".
		    lbl_itemText.text = "`FFF07D`[" + UI_Inventory.GetInvenWeaponName(id) + " +" + enchant + "]`FFFFFF` " + Cs_Localization_MESSEGE.GetGameText(122, "", "", "");
		    lbl_itemText.trueTypeFont = UserInfo.m_CurrentFont;
		}
		else if (Inventory_Tap.m_iSelectTapIndex == 2)
		{
			int id = InvenBTN_Wear.m_iSelectIndex;
			
			// Dress is treated as worn on a slot-index match alone, unlike weapons and shields.
			if (WebLink_User.Instance._wear.dress_idx == InvenBTN_Wear.m_iInvenItemSelectIdx)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(121, "", "", ""), "red");
				g_Window.SetActive(false);
				return;
			}
			
			int enchant = WebLink_Inventroy.Instance._itemInfo_WEAR[InvenBTN_Wear.m_iInvenItemSelectIdx].enchant;
						
			lbl_itemText.text = "`FFF07D`[" + UI_Inventory.GetInvenWearName(id) + " +" + enchant + "]`FFFFFF` " + Cs_Localization_MESSEGE.GetGameText(122, "", "", "");
			lbl_itemText.trueTypeFont = UserInfo.m_CurrentFont;
		}

		// Reached only when the window stays open, since the worn-item branches return before
		// this.
		_quickSlotManager.CompleteQuickSlot();
	}
	
	void OnClick()
	{
		SetClick();
	}
	
	void SetClick()
	{
		// When the held count is at or above the maximum, the resolve is refused unless
		// m_iItemEtc[140] is above zero.
		if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
		{
			if (WebLink_Inventroy.Instance.m_iItemEtc[140] <= 0)
			{
				GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386, "", "", ""), "red");
				return;
			}
		}

		if (Inventory_Tap.m_iSelectTapIndex == 1)
		{
			int id = InvenBTN_Weapon.m_iInvenItemSelectIndex;
			int SelectIdx = InvenBTN_Weapon.m_iInvenItemSelectIdx;
			string equipCate = string.Empty;
			
			if (id <= 300)
			{
				equipCate = "weapon";
			}
			else
			{
				equipCate = "shield";
			}
			
			// The bool result gates every UI change. On false the window stays open and nothing
			// else happens.
			if (WebLink_Inventroy.Instance.SetResolve(WebLink_User.m_szToken, equipCate, SelectIdx))
			{
				// Only this weapon and shield branch refreshes the quick slots; the dress branch
				// does not.
				_quickSlotManager.WeaponItemQuickRefash();
				
				g_Window.SetActive(false);
				g_RewardPopup.SetActive(true);
						
				lbl_RewardCnt.text = Cs_Localization_ITEM.GetGameText(508, "", "", "") + " x " + WebLink_Inventroy.Instance.m_iGetUpStoneCount;
				lbl_RewardCnt.trueTypeFont = UserInfo.m_CurrentFont;
				
				Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
			}
		}
		else if (Inventory_Tap.m_iSelectTapIndex == 2)
		{
			int id = InvenBTN_Wear.m_iSelectIndex;
			int SelectIdx = InvenBTN_Wear.m_iInvenItemSelectIdx;
			
			if (WebLink_Inventroy.Instance.SetResolve(WebLink_User.m_szToken, "dress", SelectIdx))
			{
				g_Window.SetActive(false);
				g_RewardPopup.SetActive(true);
						
				lbl_RewardCnt.text = Cs_Localization_ITEM.GetGameText(508, "", "", "") + " x " + WebLink_Inventroy.Instance.m_iGetUpStoneCount;
				lbl_RewardCnt.trueTypeFont = UserInfo.m_CurrentFont;
				
				Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
			}
		}
	}
}
