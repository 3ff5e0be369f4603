/*
 * Selects one etc-shop item when clicked and shows its details in the shared EtcShopManager panel.
 * It stores the index in the static m_iEtcShopSelectIndex and highlights the button through
 * ButtonSelect. It then fills the name, price, detail, value and effect labels from
 * EtcShopManager's static lookups and picks the price icon by index range.
 */
using UnityEngine;

public class ItemBTN_EtcShop : MonoBehaviour
{
    public int Index;
    public EtcShopManager _efcShopManager;

    void OnClick()
    {
        InitText(Index);
    }

    void InitText(int _index)
    {
        Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
        _efcShopManager.g_BuyBTN.SetActive(true);
        _efcShopManager.g_ItemDetail.SetActive(true);
        _efcShopManager.g_ItemNotSelect.SetActive(false);

        EtcShopManager.m_iEtcShopSelectIndex = _index;

        _efcShopManager.ButtonSelect(_index);
        _efcShopManager.lbl_ItemName.text = EtcShopManager.GetItemName(_index);
        _efcShopManager.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
        _efcShopManager.lbl_ItemPrice.text = Utility.SetComma(EtcShopManager.GetItemPrice[_index]);

        _efcShopManager.lbl_ItemDetailText.text = EtcShopManager.GetItemDetailText(_index);
        _efcShopManager.lbl_ItemDetailText.trueTypeFont = UserInfo.m_CurrentFont;

        _efcShopManager.lbl_ItemValueTitle.text = Cs_Localization_UITEXT.GetGameText(90);
        _efcShopManager.lbl_ItemValueTitle.trueTypeFont = UserInfo.m_CurrentFont;
        _efcShopManager.lbl_ItemEffectTitle.text = Cs_Localization_UITEXT.GetGameText(91);
        _efcShopManager.lbl_ItemEffectTitle.trueTypeFont = UserInfo.m_CurrentFont;

        // The value and effect titles are set first and then blanked when their text is empty, so
        // a title never appears above an empty value.
        if (EtcShopManager.GetItemValue01(_index) == string.Empty)
        {
            _efcShopManager.lbl_ItemValueTitle.text = string.Empty;
        }
        if (EtcShopManager.GetItemEffectText(_index) == string.Empty)
        {
            _efcShopManager.lbl_ItemEffectTitle.text = string.Empty;
        }

        _efcShopManager.lbl_ItemValue01.text = EtcShopManager.GetItemValue01(_index);
        _efcShopManager.lbl_ItemValue01.trueTypeFont = UserInfo.m_CurrentFont;
        _efcShopManager.lbl_ItemValue02.text = EtcShopManager.GetItemValue02(_index);
        _efcShopManager.lbl_ItemValue02.trueTypeFont = UserInfo.m_CurrentFont;
        // GetItemPrice and GetItemValue03 are indexed with brackets, unlike the other lookups, so
        // _index must be within their bounds.
        _efcShopManager.lbl_ItemValue03.text = EtcShopManager.GetItemValue03[_index];
        _efcShopManager.lbl_ItemValue03.trueTypeFont = UserInfo.m_CurrentFont;

        _efcShopManager.lbl_ItemEffectText.text = EtcShopManager.GetItemEffectText(_index);
        _efcShopManager.lbl_ItemEffectText.trueTypeFont = UserInfo.m_CurrentFont;


        // Indices 31 to 59 are priced in crystals and all others in gold. For example, 30 gives
        // the gold icon at 42x40, 31 gives the crystal icon at 43x32, and 60 gives gold again.
        if (_index > 30 && _index < 60)
        {
            _efcShopManager.sprite_PriceIcon.spriteName = "crystal";
            _efcShopManager.sprite_PriceIcon.width = 43;
            _efcShopManager.sprite_PriceIcon.height = 32;
        }
        else
        {
            _efcShopManager.sprite_PriceIcon.spriteName = "gold";
            _efcShopManager.sprite_PriceIcon.width = 42;
            _efcShopManager.sprite_PriceIcon.height = 40;
        }
    }
}
