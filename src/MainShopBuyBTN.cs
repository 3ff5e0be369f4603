/*
 * Handles the confirm button of the shop purchase popup by branching on the product index that
 * MainShopBuyPopup stored in its static m_iCurrentIndex when it opened the popup. Indices 11–16
 * and the package indices 2–5, 101–103 and 200–202 start a platform in-app purchase through
 * AndroidManager. Indices 21–26, 32, 33, 36, 136 and 137 are paid with jewels through WebLink_Shop
 * calls that return true on success. A failed check shows a toast and returns with the popup still
 * open. A jewel purchase that succeeds updates local inventory counts and "new" markers, then
 * hides the popup.
 */
using UnityEngine;

public class MainShopBuyBTN : MonoBehaviour {

    /// <summary>
    /// Confirmation popup that every handled branch hides, either after a purchase request is sent
    /// or after a jewel purchase succeeds.
    /// </summary>
    public GameObject g_Popup;
    public CommonInfo _commonInfo;
    /// <summary>
    /// Refreshed after consumable-tab purchases (items 32, 33, 36) so the quick slots reflect the
    /// new local counts; the etc-tab items skip this step.
    /// </summary>
    public QuickSlotManager _quickSlotManager;
    public MainShopManager _mainShopManager;
/// <summary>
/// Inventory "new" indicator, switched on after jewel purchases of inventory items and, for
/// packages 2–5, as soon as the request is sent.
/// </summary>
public    GameObject g_InvenNewImage;
    /// <summary>
    /// Entry point for the button's click event; all logic lives in SetClick.
    /// </summary>
    void OnClick()
    {
        SetClick();
    }

    /// <summary>
    /// Reads the product index and runs the matching branch. Every failure path returns early and
    /// leaves g_Popup active, so the player stays on the same confirmation screen.
    /// </summary>
    void SetClick()
    {
        // The static index keeps its last value between popups. Until a MainShopBuyPopup click
        // sets it, it is 0, which matches no case and lands in default, doing nothing.
        int m_iIndex = MainShopBuyPopup.m_iCurrentIndex;

        switch (m_iIndex)
        {
            // Cases 11–16 map in order to SHOP_INAPP_CODE_JEWEL01..06. No jewel or inventory check
            // runs here, and the popup is hidden right after the request is made, without waiting
            // for the purchase result.
            case 11:// 요정 상덤 구매시도

                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_JEWEL01);

                g_Popup.SetActive(false);
                break;

            case 12:// 요정 상덤 구매시도

                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_JEWEL02);

                g_Popup.SetActive(false);
                break;

            case 13:// 요정 상덤 구매시도

                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_JEWEL03);

                g_Popup.SetActive(false);
                break;

            case 14:// 요정 상덤 구매시도

                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_JEWEL04);

                g_Popup.SetActive(false);
                break;

            case 15:// 요정 상덤 구매시도

                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_JEWEL05);

                g_Popup.SetActive(false);
                break;

            case 16:// 요정 상덤 구매시도

                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_JEWEL06);

                g_Popup.SetActive(false);
                break;

            // Cases 21–26 buy gold with jewels. The price comes from m_iGoldBuyPrice[m_iIndex -
            // 21]; for example, index 23 reads entry 2, a price of 100, and the gold amount shown
            // in the popup is m_iGoldBuyValue[2] = 28000.
            case 21:// 요정 상정 골드구매

                // The empty branch means "enough jewels, continue". Only the else path acts,
                // showing a toast and returning when the balance is below the price.
                if (Global.m_iCurrentJewel >= MainShopManager.m_iGoldBuyPrice[m_iIndex - 21])
                {

                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90));
                    return;
                }

                // The server call receives the index itself as the product id and "crystal" as the
                // currency. Global.m_iCurrentJewel is not lowered here. On success the popup
                // closes and a green toast and sound play; on false the method returns with the
                // popup still open.
                if (WebLink_Shop.Instance.SetBuyStore(WebLink_User.m_szToken, 21, "crystal", "", "") == true)
                {
                    g_Popup.SetActive(false);

                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(210), "green");

                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                }
                else
                {
                    return;
                }

                break;
            // Same flow as case 21, with price entry 1 (50 jewels).
            case 22:

                if (Global.m_iCurrentJewel >= MainShopManager.m_iGoldBuyPrice[m_iIndex - 21])
                {

                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90));
                    return;
                }

                if (WebLink_Shop.Instance.SetBuyStore(WebLink_User.m_szToken, 22, "crystal", "", "") == true)
                {
                    g_Popup.SetActive(false);

                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(210), "green");

                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                }
                else
                {
                    return;
                }
                break;
            // Same flow, with price entry 2 (100 jewels).
            case 23:

                if (Global.m_iCurrentJewel >= MainShopManager.m_iGoldBuyPrice[m_iIndex - 21])
                {

                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90));
                    return;
                }

                if (WebLink_Shop.Instance.SetBuyStore(WebLink_User.m_szToken, 23, "crystal", "", "") == true)
                {
                    g_Popup.SetActive(false);

                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(210), "green");

                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                }
                else
                {
                    return;
                }
                break;
            // Same flow, with price entry 3 (300 jewels).
            case 24:

                if (Global.m_iCurrentJewel >= MainShopManager.m_iGoldBuyPrice[m_iIndex - 21])
                {

                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90));
                    return;
                }

                if (WebLink_Shop.Instance.SetBuyStore(WebLink_User.m_szToken, 24, "crystal", "", "") == true)
                {
                    g_Popup.SetActive(false);

                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(210), "green");

                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                }
                else
                {
                    return;
                }
                break;
            // Same flow, with price entry 4 (500 jewels).
            case 25:

                if (Global.m_iCurrentJewel >= MainShopManager.m_iGoldBuyPrice[m_iIndex - 21])
                {

                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90));
                    return;
                }

                if (WebLink_Shop.Instance.SetBuyStore(WebLink_User.m_szToken, 25, "crystal", "", "") == true)
                {
                    g_Popup.SetActive(false);

                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(210), "green");

                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                }
                else
                {
                    return;
                }
                break;
            // Same flow, with price entry 5 (1000 jewels), the last entry of the six-element price
            // table; any index above 26 would be out of range for this formula.
            case 26:

                if (Global.m_iCurrentJewel >= MainShopManager.m_iGoldBuyPrice[m_iIndex - 21])
                {

                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90));
                    return;
                }

                if (WebLink_Shop.Instance.SetBuyStore(WebLink_User.m_szToken, 26, "crystal", "", "") == true)
                {
                    g_Popup.SetActive(false);

                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(210), "green");

                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                }
                else
                {
                    return;
                }
                break;


            // Consumable item 36 has a fixed threshold of 80 jewels written inline rather than
            // read from a table, so a price change has to be made here and in any server data
            // separately.
            case 36:
                if (Global.m_iCurrentJewel >= 80)
                {

                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90));
                    return;
                }

                // A full inventory blocks the purchase only when the player holds none of this
                // item. With, for example, 50 of 50 slots used and m_iItemUsed[36] = 2, the
                // purchase goes ahead; with a count of 0 it is refused.
                if ((UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount) && WebLink_Inventroy.Instance.m_iItemUsed[36] <= 0)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386));
                    return;
                }

                // Asks the server to add one item 36 to the consumption tab, paid in crystal.
                // Every following step runs only when this returns true.
                if (WebLink_Shop.Instance.SetInventoryItem(WebLink_User.m_szToken, WebLink_Inventroy.m_szTabName_Consumption, 36, 1, "crystal", "", "") == true)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(210), "green");

                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");


                    // Mirrors the grant in the local count, which the full-inventory check above
                    // reads on the next purchase attempt.
                    WebLink_Inventroy.Instance.m_iItemUsed[36]++;

                    // Runs after the count increment so the quick slot refresh sees the new value.
                    _quickSlotManager.UsedItemQuickRefash();

                    MyCharacter.m_myCharacter.g_InvenUsedNew.SetActive(true);

                    g_InvenNewImage.SetActive(true);

                    g_Popup.SetActive(false);
                }
                else
                {
                    return;
                }

                break;

            // Consumable item 32: same flow as item 36, with an inline threshold of 15 jewels.
            case 32:
                if (Global.m_iCurrentJewel >= 15)
                {

                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90));
                    return;
                }

                // The same full-inventory rule as item 36, keyed on m_iItemUsed[32].
                if ((UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount) && WebLink_Inventroy.Instance.m_iItemUsed[32] <= 0)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386));
                    return;
                }

                if (WebLink_Shop.Instance.SetInventoryItem(WebLink_User.m_szToken, WebLink_Inventroy.m_szTabName_Consumption, 32, 1, "crystal", "", "") == true)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(210), "green");

                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");


                    WebLink_Inventroy.Instance.m_iItemUsed[32]++;

                    _quickSlotManager.UsedItemQuickRefash();
                    g_InvenNewImage.SetActive(true);

                    MyCharacter.m_myCharacter.g_InvenUsedNew.SetActive(true);

                    g_Popup.SetActive(false);
                }
                else
                {
                    return;
                }

                break;

            // Consumable item 33: same flow as item 36, with an inline threshold of 25 jewels.
            case 33:
                if (Global.m_iCurrentJewel >= 25)
                {

                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90));
                    return;
                }

                if ((UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount) && WebLink_Inventroy.Instance.m_iItemUsed[33] <= 0)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386));
                    return;
                }

                if (WebLink_Shop.Instance.SetInventoryItem(WebLink_User.m_szToken, WebLink_Inventroy.m_szTabName_Consumption, 33, 1, "crystal", "", "") == true)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(210), "green");

                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");


                    WebLink_Inventroy.Instance.m_iItemUsed[33]++;

                    _quickSlotManager.UsedItemQuickRefash();
                    g_InvenNewImage.SetActive(true);

                    MyCharacter.m_myCharacter.g_InvenUsedNew.SetActive(true);

                    g_Popup.SetActive(false);
                }
                else
                {
                    return;
                }

                break;

            // Item 136 goes to the etc tab: it is checked and counted in m_iItemEtc, sets the
            // character's etc "new" marker, and does not refresh the quick slots. The threshold is
            // 25 jewels.
            case 136:
                if (Global.m_iCurrentJewel >= 25)
                {

                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90));
                    return;
                }

                if ((UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount) && WebLink_Inventroy.Instance.m_iItemEtc[136] <= 0)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386));
                    return;
                }

                // Same server call as the consumables, but with the etc tab name, so the item
                // lands in the other inventory tab.
                if (WebLink_Shop.Instance.SetInventoryItem(WebLink_User.m_szToken, WebLink_Inventroy.m_szTabName_Etc, 136, 1, "crystal", "", "") == true)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(210), "green");

                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");


                    WebLink_Inventroy.Instance.m_iItemEtc[136]++;

                    g_InvenNewImage.SetActive(true);

                    MyCharacter.m_myCharacter.g_InvenEtcNew.SetActive(true);

                    g_Popup.SetActive(false);
                }
                else
                {
                    return;
                }

                break;

            // Item 137: same etc-tab flow as 136, with an inline threshold of 45 jewels.
            case 137:
                if (Global.m_iCurrentJewel >= 45)
                {

                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90));
                    return;
                }

                if ((UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount) && WebLink_Inventroy.Instance.m_iItemEtc[137] <= 0)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386));
                    return;
                }

                if (WebLink_Shop.Instance.SetInventoryItem(WebLink_User.m_szToken, WebLink_Inventroy.m_szTabName_Etc, 137, 1, "crystal", "", "") == true)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(210), "green");

                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");


                    WebLink_Inventroy.Instance.m_iItemEtc[137]++;

                    g_InvenNewImage.SetActive(true);

                    MyCharacter.m_myCharacter.g_InvenEtcNew.SetActive(true);

                    g_Popup.SetActive(false);
                }
                else
                {
                    return;
                }

                break;

            // Packages 2–5 require at least two free slots, because the check uses max − 1. With a
            // maximum of 50, a count of 49 is refused and 48 is allowed. Unlike the consumables,
            // holding the item does not bypass this check.
            case 2:// 요정 상덤 구매시도
                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount - 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386));
                    return;
                }
                // The popup is hidden and the inventory "new" marker is set right after the
                // request, before any purchase result is known.
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_UPSTONEPACK);

                g_Popup.SetActive(false);
                g_InvenNewImage.SetActive(true);
                break;

            case 3:// 요정 상덤 구매시도
                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount - 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386));
                    return;
                }
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_PACKAGE01);

                g_Popup.SetActive(false);
                g_InvenNewImage.SetActive(true);
                break;

            case 4:// 요정 상덤 구매시도
                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount - 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386));
                    return;
                }
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_PACKAGE02);

                g_Popup.SetActive(false);
                g_InvenNewImage.SetActive(true);
                break;

            case 5:// 요정 상덤 구매시도
                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount - 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386));
                    return;
                }
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_PACKAGE03);

                g_Popup.SetActive(false);
                g_InvenNewImage.SetActive(true);
                break;

            // Medal packs 101–103 use the same two-free-slot check as the packages but do not set
            // the inventory "new" marker.
            case 101:// 요정 상덤 구매시도
                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount - 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386));
                    return;
                }
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_MEDALPACK01);

                g_Popup.SetActive(false);
                break;

            case 102:// 요정 상덤 구매시도
                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount - 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386));
                    return;
                }
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_MEDALPACK02);

                g_Popup.SetActive(false);
                break;
            case 103:// 요정 상덤 구매시도
                if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount - 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386));
                    return;
                }
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_MEDALPACK03);

                g_Popup.SetActive(false);
                break;

            // Cases 200–202 send the in-app request with no inventory check. The sold-out state
            // for 200 is enforced earlier, in MainShopBuyPopup, before this popup opens.
            case 200:// 요정 상덤 구매시도
            AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_LOVERECEIVEPACK);

            g_Popup.SetActive(false);
            break;


            case 201:// 요정 상덤 구매시도

                // 구매 하자.  
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_MONTHCRYSTALPACK);



                g_Popup.SetActive(false);

                break;

            case 202:// 요정 상덤 구매시도

                // 구매 하자.  
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_MONTHMEDALPACK);


                g_Popup.SetActive(false);

                break;

            // Any index without a case falls through here with no effect and the popup stays open.
            // This includes 31 and 40, which MainShopBuyPopup can store.
            default:

                break;
        }
    }
}
