/*
 * Selects one weapon-shop item when clicked and shows its details in the shared WeaponShopManager
 * panel. It stores the index in the static m_iWeaponShopSelectIndex, highlights the button, and
 * fills the name, price, detail, value and effect labels from WeaponShopManager's static lookups.
 * Unlike the etc shop, it does not change the price icon.
 */
using UnityEngine;

public class ItemBTN_WeaponShop : MonoBehaviour 
{
    public int Index;
    public WeaponShopManager _weaponShopManager; 
      
    void OnClick()
    {
         InitText(Index);     
    }

    void InitText(int _index)
    {           
            Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
            _weaponShopManager.g_BuyBTN.SetActive(true);
            _weaponShopManager.g_ItemDetail.SetActive(true);
            _weaponShopManager.g_ItemNotSelect.SetActive(false);


        // Stored statically, so the selection stays readable after this button is gone and is
        // overwritten by the next click on any weapon item.
        WeaponShopManager.m_iWeaponShopSelectIndex = _index;

        _weaponShopManager.ButtonSelect(_index);
        _weaponShopManager.lbl_ItemName.text = WeaponShopManager.GetItemName(_index);
        _weaponShopManager.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
        _weaponShopManager.lbl_ItemPrice.text = Utility.SetComma(WeaponShopManager.GetItemPrice[_index]);

        _weaponShopManager.lbl_ItemDetailText.text = WeaponShopManager.GetItemDetailText(_index);
        _weaponShopManager.lbl_ItemDetailText.trueTypeFont = UserInfo.m_CurrentFont;

        _weaponShopManager.lbl_ItemValueTitle.text = Cs_Localization_UITEXT.GetGameText(90);
        _weaponShopManager.lbl_ItemValueTitle.trueTypeFont = UserInfo.m_CurrentFont;
        _weaponShopManager.lbl_ItemEffectTitle.text = Cs_Localization_UITEXT.GetGameText(91);
        _weaponShopManager.lbl_ItemEffectTitle.trueTypeFont = UserInfo.m_CurrentFont;

        // As in the etc shop, a title is blanked when its text is empty, so an empty value or
        // effect never shows a heading.
        if (WeaponShopManager.GetItemValue01(_index) == string.Empty)
        {
            _weaponShopManager.lbl_ItemValueTitle.text = string.Empty;
        }
        if (WeaponShopManager.GetItemEffectText(_index) == string.Empty)
        {
            _weaponShopManager.lbl_ItemEffectTitle.text = string.Empty;
        }

        _weaponShopManager.lbl_ItemValue01.text = WeaponShopManager.GetItemValue01(_index);
        _weaponShopManager.lbl_ItemValue01.trueTypeFont = UserInfo.m_CurrentFont;
        _weaponShopManager.lbl_ItemValue02.text = WeaponShopManager.GetItemValue02(_index);
        _weaponShopManager.lbl_ItemValue02.trueTypeFont = UserInfo.m_CurrentFont;
        // GetItemPrice and GetItemValue03 are bracket lookups, so _index must be a valid position
        // in both.
        _weaponShopManager.lbl_ItemValue03.text = WeaponShopManager.GetItemValue03[_index];
        _weaponShopManager.lbl_ItemValue03.trueTypeFont = UserInfo.m_CurrentFont;
        _weaponShopManager.lbl_ItemEffectText.text = WeaponShopManager.GetItemEffectText(_index);
        _weaponShopManager.lbl_ItemEffectText.trueTypeFont = UserInfo.m_CurrentFont;

    }

}
