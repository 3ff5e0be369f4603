/*
 * Claims one mail attachment when its button is clicked. The mail box call for mailIndex must
 * succeed first. The item described by str_itemTab, itemIndex and itemValue is then applied to
 * local inventory state. Finally the entry's g_Parent row is destroyed and the mail box grid is
 * re-enabled.
 */
using UnityEngine;

public class UI_MailGetBTN : MonoBehaviour {
	
	public int mailIndex;
	
	public string str_itemTab = "";
    public int itemValue;
    public int itemIndex;
	
	public GameObject g_Parent;
	public UISprite sprite_ItemIcon;
	public UILabel lbl_itemName;
	public UILabel lbl_itemText01;
	public UILabel lbl_itemText02;
	
	void OnClick(){
		SetClick();
	}
	
	void SetClick(){
		
		// Nothing happens on a false result: no sound, no inventory change, and the row stays.
		if(WebLink_Message.Instance.SetMailBox(mailIndex)){
			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
			// A tab not matched here changes no inventory, but the row is still destroyed.
			switch (str_itemTab) {
				case "weapon":
					MyCharacter.m_myCharacter.g_InvenNewImage.SetActive(true);
					MyCharacter.m_myCharacter.g_InvenWeapNew.SetActive(true);
				break;	
				case "shield":
					MyCharacter.m_myCharacter.g_InvenNewImage.SetActive(true);
					MyCharacter.m_myCharacter.g_InvenWeapNew.SetActive(true);
				break;	
				case "dress":
					MyCharacter.m_myCharacter.g_InvenNewImage.SetActive(true);
					MyCharacter.m_myCharacter.g_InvenWearNew.SetActive(true);
				break;	
				case "vehicle":
					MyCharacter.m_myCharacter.g_InvenNewImage.SetActive(true);
					MyCharacter.m_myCharacter.g_InvenRideNew.SetActive(true);
				break;	

				// 코스츔소유
				case "costume":
					MyCharacter.m_myCharacter.g_CostumeNewImage.SetActive(true);

					Global.SetCharmCostume(itemIndex);
					// Ownership is written before SetCostumeBuff is called below.
					WebLink_Inventroy.Instance.m_iCostume[itemIndex] = 1;
				
					PlayerEquipManager.SetCostumeBuff();
				break;
				
				case "fish":
					// Stackable tabs add itemValue to the stored count. For example, 3 fish at
					// itemIndex plus an itemValue of 2 gives 5.
					WebLink_Inventroy.Instance.m_iItemFish[itemIndex] = WebLink_Inventroy.Instance.m_iItemFish[itemIndex] + itemValue;
				break;
				
				case "gathering":
					WebLink_Inventroy.Instance.m_iItemGathering[itemIndex] = WebLink_Inventroy.Instance.m_iItemGathering[itemIndex] + itemValue;
				break;
				
				case "consumption":
					WebLink_Inventroy.Instance.m_iItemUsed[itemIndex] = WebLink_Inventroy.Instance.m_iItemUsed[itemIndex] + itemValue;
				break;
				
				case "etc":
					WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] = WebLink_Inventroy.Instance.m_iItemEtc[itemIndex] + itemValue;
				break;
				
			}
			Destroy(g_Parent);
				
			
			UI_MailBox.m_uiMailBox._grid.enabled = true;
			
		}
	}
}
