/*
 * Each shop product button prepares the shared confirmation popup and records which product it
 * stands for. On click it writes a localized description into lbl_Text, formatting the amount from
 * MainShopManager's tables where one applies. It then stores its Index in the static
 * m_iCurrentIndex, which MainShopBuyBTN reads when the player confirms. Limited packages whose
 * sold-out marker in MainShopManager.g_PackageBuyComplete is active show a toast instead and never
 * open the popup.
 */
using UnityEngine;

public class MainShopBuyPopup : MonoBehaviour {

    /// <summary>
    /// 11 = 11보석 , 21 = 21골드
    /// </summary>
    public int Index;
    /// <summary>
    /// Shared by every instance and read by MainShopBuyBTN. It holds the index of the last button
    /// that actually opened the popup, because the sold-out early returns skip the assignment.
    /// </summary>
    public static int m_iCurrentIndex;

    /// <summary>
    /// The same confirmation popup that MainShopBuyBTN hides; here it is only switched on.
    /// </summary>
    public GameObject g_Popup;
    public GameObject g_Eventx2Notice;
    public UILabel lbl_Text;

    void OnClick( )
    {
        SetClick( );
    }

    /// <summary>
    /// The order matters: the text is set first, then the index is stored, then the popup is shown.
    /// An early return therefore leaves both the index and the popup as they were.
    /// </summary>
    void SetClick( )
    {
        // The font is applied before the text so the label renders with the player's current font.
        lbl_Text.trueTypeFont = UserInfo.m_CurrentFont;
        switch(Index)
        {
            // Cases 11–16 read m_iJewelBuyValue[Index - 11]; for example, index 13 reads entry 2
            // and shows 400, comma-formatted by Utility.SetComma.
            case 11:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(175, Utility.SetComma(MainShopManager.m_iJewelBuyValue[Index - 11]));
                break;

            case 12:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(175, Utility.SetComma(MainShopManager.m_iJewelBuyValue[Index - 11]));
                break;

            case 13:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(175, Utility.SetComma(MainShopManager.m_iJewelBuyValue[Index - 11]));
                break;

            case 14:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(175, Utility.SetComma(MainShopManager.m_iJewelBuyValue[Index - 11]));
                break;

            case 15:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(175, Utility.SetComma(MainShopManager.m_iJewelBuyValue[Index - 11]));
                break;

            case 16:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(175, Utility.SetComma(MainShopManager.m_iJewelBuyValue[Index - 11]));
                break;


            // Cases 21–26 read the gold amount from m_iGoldBuyValue[Index - 21]; for example,
            // index 26 shows 340,000. The jewel price charged for it is checked separately in
            // MainShopBuyBTN.
            case 21:

                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(176, Utility.SetComma(MainShopManager.m_iGoldBuyValue[Index - 21]));
                break;

            case 22:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(176, Utility.SetComma(MainShopManager.m_iGoldBuyValue[Index - 21]));
                break;

            case 23:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(176, Utility.SetComma(MainShopManager.m_iGoldBuyValue[Index - 21]));
                break;

            case 24:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(176, Utility.SetComma(MainShopManager.m_iGoldBuyValue[Index - 21]));
                break;

            case 25:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(176, Utility.SetComma(MainShopManager.m_iGoldBuyValue[Index - 21]));
                break;

            case 26:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(176, Utility.SetComma(MainShopManager.m_iGoldBuyValue[Index - 21]));
                break;


            // The fixed-item cases show a plain message with no amount inserted.
            case 40:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(158);
                break;

            case 31:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(159);
                break;

            case 36:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(160);
                break;

            case 32:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(161);
                break;

            case 33:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(162);
                break;

            case 136:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(163);
                break;

            case 137:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(164);
                break;


            // Packages 2, 3, 4 and 5 check g_PackageBuyComplete slots 0, 1, 2 and 3, the same
            // slots MainShopManager.Success_BUY_PREMIUM sets from the server purchase limits.
            case 2:

                if (MyCharacter.m_myCharacter._mainShopManager.g_PackageBuyComplete[0].activeSelf == true)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(87));
                    return;
                }
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(167);
                break;
            case 3:
                if (MyCharacter.m_myCharacter._mainShopManager.g_PackageBuyComplete[1].activeSelf == true)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(87));
                    return;
                }
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(168);
                break;

            case 4:
                if (MyCharacter.m_myCharacter._mainShopManager.g_PackageBuyComplete[2].activeSelf == true)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(87));
                    return;
                }
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(169);
                break;

            case 5:
                if (MyCharacter.m_myCharacter._mainShopManager.g_PackageBuyComplete[3].activeSelf == true)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(87));
                    return;
                }
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(170);
                break;

            case 101:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(171);
                break;

            case 102:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(172);
                break;

            case 103:
                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(173);
                break;

            // Index 200 uses slot 4. Its text embeds a localized tip line plus a newline as the
            // message argument.
            case 200:

                if (MyCharacter.m_myCharacter._mainShopManager.g_PackageBuyComplete[4].activeSelf == true)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(87));

                    return;
                }
                else
                {
                    lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(174, Cs_Localization_TIP.GetGameText(202) + "\n");
                }
                break;

            // Indices 201 and 202 reuse message 171, the same text as index 101.
            case 201:

                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(171);

                break;

            case 202:

                lbl_Text.text = Cs_Localization_MESSEGE.GetGameText(171);

                break;

        }

        // This is reached only through a break. An index with no case still plays the sound,
        // records the index and opens the popup, with lbl_Text keeping whatever text it last had.
        Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
        m_iCurrentIndex = Index;
        g_Popup.SetActive(true);
    }
}
