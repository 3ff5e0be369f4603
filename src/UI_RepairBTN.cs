/*
 * Confirms a repair on click by sending the item list chosen in UI_RepairPopupBTN. On success it
 * closes the window and updates durability in the local inventory and on screen.
 */
using UnityEngine;

public class UI_RepairBTN : MonoBehaviour {
	
	/// <summary>
	/// Set elsewhere before the window is shown. OnEnable reads it to pick the prompt text, and
	/// SetClick reads it to choose how to refresh.
	/// </summary>
	public static int 	m_iRepairType;		//100 인벤토리 아이템 수리		//1 gr
	
	public UILabel		lbl_text;
	public UILabel		lbl_RepairPrice;
	public UILabel		lbl_InvenItemLife;
	
	public UI_Inventory _inventory;
	public GameObject 	g_Window;
	public MyCharacter _myCharacter;
	
	
	
	private void OnEnable()
	{
		lbl_text.trueTypeFont = UserInfo.m_CurrentFont;
		
		// Any type other than 1 or 100 leaves the label text unchanged.
		if(m_iRepairType == 1)
		{
			lbl_text.text = Cs_Localization_MESSEGE.GetGameText(283);
		}
		else if(m_iRepairType == 100)
		{
			lbl_text.text = Cs_Localization_UITEXT.GetGameText(331);
		}
	}
	
	private void OnClick()
	{
		SetClick();
	}
	
	
	private void SetClick()
	{
		
		// An empty or null list of items to repair sends no request.
		if(string.IsNullOrEmpty(UI_RepairPopupBTN.m_szRepairItems))
			return;
		
		if(WebLink_Inventroy.Instance.SetRepair(UI_RepairPopupBTN.m_szRepairItems))
		{
			
			Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
			
			_inventory.g_DurabilityNoticeHand.SetActive(false);
			
			g_Window.SetActive(false);
			
			// Turning this off ends the NPC talk state together with closing the window.
			NpcManager.m_bTalkState = false;
			
			//수리비 gr일때 update
			if(m_iRepairType == 1)
			{
					// With type 1, only the selected item on tab 1 (weapon or shield) or tab 2
					// (wear) is updated. Other tabs get no refresh.
					if(Inventory_Tap.m_iSelectTapIndex == 1)
					{
						// Both sides of the slash read the same GetWeaponDurability entry, so the
						// label shows that value twice, for example "100/100".
						lbl_InvenItemLife.text = Cs_Localization_UITEXT.GetGameText(198)+" "+UI_Inventory.GetWeaponDurability[InvenBTN_Weapon.m_iInvenItemSelectIndex]+"/"
																					+UI_Inventory.GetWeaponDurability[InvenBTN_Weapon.m_iInvenItemSelectIndex];
						lbl_InvenItemLife.trueTypeFont = UserInfo.m_CurrentFont;
						
						// A select index of 300 or less writes to the weapon list and fetches the
						// weapon tab. A larger index writes to the shield list and fetches the
						// shield tab.
						if(InvenBTN_Weapon.m_iInvenItemSelectIndex <= 300)
						{
							WebLink_Inventroy.Instance._itemInfo_WEAPON[InvenBTN_Weapon.m_iInvenItemSelectIdx].durability = UI_Inventory.GetWeaponDurability[InvenBTN_Weapon.m_iInvenItemSelectIndex];
							WebLink_Inventroy.Instance.GetInventory_Cou(WebLink_Inventroy.m_szTabName_Weapon);
						}
						else
						{
							WebLink_Inventroy.Instance._itemInfo_SHIELD[InvenBTN_Weapon.m_iInvenItemSelectIdx].durability = UI_Inventory.GetWeaponDurability[InvenBTN_Weapon.m_iInvenItemSelectIndex];
							WebLink_Inventroy.Instance.GetInventory_Cou(WebLink_Inventroy.m_szTabName_Shield);
						}
						
						// Numerator and denominator are the same entry, so the fill comes out as 1
						// (a full bar) on both the item button and its thumbnail.
						InvenBTN_Weapon.m_invenBTN_Weapon.sprite_Durability.fillAmount = (float)UI_Inventory.GetWeaponDurability[InvenBTN_Weapon.m_iInvenItemSelectIndex]
																							/ (float)UI_Inventory.GetWeaponDurability[InvenBTN_Weapon.m_iInvenItemSelectIndex];
						
						InvenBTN_Weapon.m_invenBTN_Weapon_Thumb.sprite_Durability.fillAmount = (float)UI_Inventory.GetWeaponDurability[InvenBTN_Weapon.m_iInvenItemSelectIndex]
																							/ (float)UI_Inventory.GetWeaponDurability[InvenBTN_Weapon.m_iInvenItemSelectIndex];
						
						Utility.ButtonDisable(_inventory.g_ItemLife);
					}
					else if(Inventory_Tap.m_iSelectTapIndex == 2)
					{
						lbl_InvenItemLife.text = Cs_Localization_UITEXT.GetGameText(198)+" "+UI_Inventory.GetWearDurability[InvenBTN_Wear.m_iSelectIndex]+"/"
																						+UI_Inventory.GetWearDurability[InvenBTN_Wear.m_iSelectIndex];
						lbl_InvenItemLife.trueTypeFont = UserInfo.m_CurrentFont;
						
						WebLink_Inventroy.Instance._itemInfo_WEAR[InvenBTN_Wear.m_iInvenItemSelectIdx].durability = UI_Inventory.GetWearDurability[InvenBTN_Wear.m_iSelectIndex];
						
						Utility.ButtonDisable(_inventory.g_ItemLife);
						
						InvenBTN_Wear.m_invenBTN_Wear.sprite_Durability.fillAmount = (float)UI_Inventory.GetWearDurability[InvenBTN_Wear.m_iSelectIndex] 
																						/ (float)UI_Inventory.GetWearDurability[InvenBTN_Wear.m_iSelectIndex];
						
						InvenBTN_Wear.m_invenBTN_Wear_Thumb.sprite_Durability.fillAmount = (float)UI_Inventory.GetWearDurability[InvenBTN_Wear.m_iSelectIndex]
																						/ (float)UI_Inventory.GetWearDurability[InvenBTN_Wear.m_iSelectIndex];
						
					}
			}
			
			else if(m_iRepairType == 100)
			{
				// A type 100 repair does no local edits. It fetches the weapon tab and the shield
				// tab again.
				WebLink_Inventroy.Instance.GetInventory_Cou(WebLink_Inventroy.m_szTabName_Weapon);
				WebLink_Inventroy.Instance.GetInventory_Cou(WebLink_Inventroy.m_szTabName_Shield);
			}
				
		}
	}
}
