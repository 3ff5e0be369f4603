/*
 * A click opens the buy-count popup and stores this button's Index in the shared static
 * m_iShopFoodSelectIndex. Enabling or disabling any instance resets that index to 0.
 */
using UnityEngine;

public class FoodMatBuyBTN : MonoBehaviour
{
    public static int m_iShopFoodSelectIndex;

    public int Index;

    public int buyCount;

    public CommonInfo _commonInfo;

    public InvenBuyPopup _invenBuyPopup;

    public GameObject g_BuyCountPopup;

    private void OnDisable()
    {
        m_iShopFoodSelectIndex = 0;
    }

    private void OnEnable()
    {
        m_iShopFoodSelectIndex = 0;
    }

    private void OnClick()
    {
        g_BuyCountPopup.SetActive(true);
        // The index is set before SetBuyText runs, so the popup text can read this button's
        // selection.
        m_iShopFoodSelectIndex = Index;
        _invenBuyPopup.SetBuyText(1);
    }
}
