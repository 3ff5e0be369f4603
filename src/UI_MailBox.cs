/*
 * Builds the mailbox list when the panel is enabled. InitMailBox asks the message web link for the
 * mailbox list and starts a coroutine only if that call returns true. The coroutine creates one
 * row per mail from the g_MailList prefab under t_Parent and fills the row's get-button with the
 * mail number, tab, index or amount, labels and icon. It waits 0.03 seconds per row and enables
 * the grid once every row exists. Each mail's info string is colon-separated: the tab, then an
 * index or currency name, then an amount.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UI_MailBox : MonoBehaviour 
{
    /// <summary>
    /// Set to this component on every enable, giving other scripts a static handle to the open
    /// mailbox.
    /// </summary>
    public static UI_MailBox m_uiMailBox;

	public GameObject g_MailList;
    UI_MailGetBTN _mailListGetBTN;
	public Transform t_Parent;

	public UIGrid _grid;

    private void OnEnable()
    {
        m_uiMailBox = GetComponent<UI_MailBox>();

        InitMailBox();
    }

    /// <summary>
    /// Shared across rows and overwritten by each mail, so after the loop they hold the last parsed
    /// values.
    /// </summary>
    private int itemValue = 0;
    private int itemIndex = 0;

	void InitMailBox()
	{
		if(WebLink_Message.Instance.GetMailboxList())
		{
			StartCoroutine(GetItemList());
		}
	}
	
	IEnumerator GetItemList()
	{	
		// Entries are read from index 1 through the total count inclusive, so the list is 1-based.
		// A count of 0 creates no rows and only enables the grid.
		for (int i = 1; i <= WebLink_Message.Instance.m_iItemTotalCount; ++i)
		{
			GameObject _item = null;
			_item = Instantiate(g_MailList) as GameObject;
			_item.transform.parent = t_Parent;
			// Setting transform.parent keeps the world scale, so the local scale is reset to one
			// to show the row at the prefab's size.
			_item.transform.localScale = Vector3.one;

            _mailListGetBTN = _item.GetComponent<UI_MailList>()._mailGetBTN;

            _mailListGetBTN.mailIndex = WebLink_Message.Instance._itemInfo[i].item_no;

            // For example, "fish:12:3" splits into tab "fish", index 12 and amount 3, and
            // "currency:gold:1500" gives tab "currency", name "gold" and amount 1500.
            string[] str_mailInfo = WebLink_Message.Instance._itemInfo[i].str_itemInfo.Split(':');

			// The wait comes after the row is created but before its fields are filled, so each
			// row briefly exists with the prefab's defaults.
			yield return new WaitForSeconds(0.03f);

            _mailListGetBTN.str_itemTab = str_mailInfo[0];

            _mailListGetBTN.lbl_itemName.trueTypeFont = UserInfo.m_CurrentFont;
            _mailListGetBTN.lbl_itemText01.trueTypeFont = UserInfo.m_CurrentFont;
            _mailListGetBTN.lbl_itemText02.trueTypeFont = UserInfo.m_CurrentFont;

			// 마지막 문자열이 null일때, itemText01은 null로 설정.
            if (string.IsNullOrEmpty(WebLink_Message.Instance._itemInfo[i].m_szText) || WebLink_Message.Instance._itemInfo[i].m_szText == "null")
            {
                _mailListGetBTN.lbl_itemText01.text = string.Empty;
            }
            else
            {
                _mailListGetBTN.lbl_itemText01.text = WebLink_Message.Instance._itemInfo[i].m_szText;
            }

            _mailListGetBTN.lbl_itemText02.text = WebLink_Message.Instance._itemInfo[i].m_szRemainTime;

            // The tabs weapon, shield, dress, vehicle and costume need at least two parts; fish,
            // gathering, currency, consumption and etc need three. int.Parse throws on a
            // non-numeric part, and a tab with no case leaves the name label as the prefab had it.
            switch (str_mailInfo[0])			
			{
            case "weapon":
                    itemIndex = int.Parse(str_mailInfo[1]);

                    _mailListGetBTN.itemIndex = int.Parse(str_mailInfo[1]);

                    _mailListGetBTN.lbl_itemName.text = UI_Inventory.GetInvenWeaponName(itemIndex);
                    break;

            case "shield":
                    itemIndex = int.Parse(str_mailInfo[1]);

                    _mailListGetBTN.itemIndex = int.Parse(str_mailInfo[1]);
                    
                    // Shields are looked up in the weapon name table with an offset of 300, so
                    // "shield:5" reads weapon name 305.
                    _mailListGetBTN.lbl_itemName.text = UI_Inventory.GetInvenWeaponName(itemIndex + 300);
                    break;

            case "dress":
                    itemIndex = int.Parse(str_mailInfo[1]);

                    _mailListGetBTN.itemIndex = int.Parse(str_mailInfo[1]);

                    _mailListGetBTN.lbl_itemName.text = UI_Inventory.GetInvenWearName(itemIndex);
                    break;

            case "vehicle":
                    itemIndex = int.Parse(str_mailInfo[1]);

                    _mailListGetBTN.itemIndex =  int.Parse(str_mailInfo[1]);
                    
                    _mailListGetBTN.lbl_itemName.text = UI_Inventory.GetInvenRideName(itemIndex);
                    break;

            case "fish":
                    itemIndex = int.Parse(str_mailInfo[1]);
                    itemValue =int.Parse(str_mailInfo[2]);

                    _mailListGetBTN.itemIndex =  int.Parse(str_mailInfo[1]);
                    _mailListGetBTN.itemValue = int.Parse(str_mailInfo[2]);
                    
                    // The amount is passed as an argument to a contents text, not appended as " x
                    // " the way gathering, consumption and etc do it.
                    _mailListGetBTN.lbl_itemName.text = UI_Inventory.GetInvenFishName(itemIndex)+ " " + Cs_Localization_CONTENTS.GetGameText(81, itemValue.ToString());
                    break;

            case "gathering":
                    itemIndex = int.Parse(str_mailInfo[1]);
                    itemValue =int.Parse(str_mailInfo[2]);
			
                    _mailListGetBTN.itemIndex =  int.Parse(str_mailInfo[1]);
                    _mailListGetBTN.itemValue = int.Parse(str_mailInfo[2]);
                    
                    _mailListGetBTN.lbl_itemName.text = UI_Inventory.GetInvenCollectName(itemIndex)+ " " +" x "+ itemValue;
                    break;

            case "costume":
                    itemIndex = int.Parse(str_mailInfo[1]);
                    
                    _mailListGetBTN.itemIndex =  int.Parse(str_mailInfo[1]);

                    _mailListGetBTN.lbl_itemName.text = UICostumeManager.GetCostumeName(itemIndex);

                    _mailListGetBTN.itemIndex = int.Parse(str_mailInfo[1]);
                    break;


            case "currency":
                    itemValue = int.Parse(str_mailInfo[2]);
                    
                    _mailListGetBTN.itemValue = int.Parse(str_mailInfo[2]);
                    
                    // Only the five listed currency names set a label; any other name leaves the
                    // prefab text.
                    if(str_mailInfo[1] == "crystal")
                    {
                    	_mailListGetBTN.lbl_itemName.text = Cs_Localization_UITEXT.GetGameText(312, Utility.SetComma(itemValue));
                    }

                    else if(str_mailInfo[1] == "gold")
                    {
                    	_mailListGetBTN.lbl_itemName.text = Cs_Localization_UITEXT.GetGameText(313, Utility.SetComma(itemValue));
                    }
                    else if(str_mailInfo[1] == "medal")
                    {
                    	_mailListGetBTN.lbl_itemName.text = Cs_Localization_UITEXT.GetGameText(314, Utility.SetComma(itemValue));
                    }
                    else if(str_mailInfo[1] == "dragon")
                    {
                    	_mailListGetBTN.lbl_itemName.text = Cs_Localization_UITEXT.GetGameText(315, Utility.SetComma(itemValue));
                    }
                    else if(str_mailInfo[1] == "affection")
                    {
                    	_mailListGetBTN.lbl_itemName.text = Cs_Localization_UITEXT.GetGameText(316, Utility.SetComma(itemValue));
                    }

                    break;

            case "consumption":
                    itemIndex = int.Parse(str_mailInfo[1]);
                    itemValue =int.Parse(str_mailInfo[2]);
			
                    _mailListGetBTN.itemIndex =  int.Parse(str_mailInfo[1]);
                    _mailListGetBTN.itemValue = int.Parse(str_mailInfo[2]);
                    
                    
                    _mailListGetBTN.lbl_itemName.text = UI_Inventory.GetInvenUsedName(itemIndex)+ " " +" x "+ itemValue;        

                    break;	

            case "etc":
                    itemIndex = int.Parse(str_mailInfo[1]);
                    itemValue =int.Parse(str_mailInfo[2]);
			
                    _mailListGetBTN.itemIndex =  int.Parse(str_mailInfo[1]);
                    _mailListGetBTN.itemValue = int.Parse(str_mailInfo[2]);
                    
                    _mailListGetBTN.lbl_itemName.text = UI_Inventory.GetInvenEtctName(itemIndex)+ " " +" x "+ itemValue;        

                    break;			
            }

			// Only crystal and gold mails change the icon, each with its own size, and other
			// currencies keep the prefab icon. Every non-currency mail gets the letter-box icon at
			// 48 by 50.
			if(str_mailInfo[0] == "currency")
			{
				if(str_mailInfo[1] == "crystal")
				{
					_mailListGetBTN.sprite_ItemIcon.spriteName = "crystal_04";
					_mailListGetBTN.sprite_ItemIcon.width = 48;
					_mailListGetBTN.sprite_ItemIcon.height = 40;
				}
				if(str_mailInfo[1] == "gold")
				{
					_mailListGetBTN.sprite_ItemIcon.spriteName = "gold_04";
					_mailListGetBTN.sprite_ItemIcon.width = 50;
					_mailListGetBTN.sprite_ItemIcon.height = 46;
				}
			}
			else
			{
				_mailListGetBTN.sprite_ItemIcon.spriteName = "thumb_box_letter";
				_mailListGetBTN.sprite_ItemIcon.width = 48;
                _mailListGetBTN.sprite_ItemIcon.height = 50;
			}
		}

        // Enabled after the last row is parented, so its layout covers the whole list.
        _grid.enabled = true;
	}
}
