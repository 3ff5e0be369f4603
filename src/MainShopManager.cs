/*
 * Holds the shop's static configuration: the in-app product codes, the parallel price and amount
 * tables, and flags stored in EncryptedPlayerPrefs. MainShopBuyPopup and MainShopBuyBTN read these
 * statics. Each time the shop object is enabled it refreshes the sold-out markers of the limited
 * packages from WebLink_Shop and WebLink_GirlFriend state. Each time it is disabled it asks the
 * inventory link to recount held items.
 */
using UnityEngine;

public class MainShopManager : MonoBehaviour {

    public UIGrid _grid;

    public GameObject[] g_PremiumList = new GameObject[10];
    public GameObject[] g_PackageList = new GameObject[10];
    public GameObject[] g_EventJewelx2 = new GameObject[6];
    public GameObject[] g_EventGoldx2 = new GameObject[6];
    /// <summary>
    /// Only slots 0–4 are used: slots 0–3 for packages 2–5 and slot 4 for index 200.
    /// MainShopBuyPopup reads their activeSelf to refuse sold-out items.
    /// </summary>
    public GameObject[] g_PackageBuyComplete = new GameObject[10];
    /// <summary>
    /// Shows the remaining purchases for package 2.
    /// </summary>
    public UILabel lbl_UpstoneBuyCnt;

    /// <summary>
    /// Each of these properties reads and writes an EncryptedPlayerPrefs key with the same name as
    /// the property, so values persist across sessions without a backing field.
    /// </summary>
    public static int BUY_STATE_PREMIUM01
    {
        set
        {
            EncryptedPlayerPrefs.SetInt("BUY_STATE_PREMIUM01", value);
        }
        get
        {
            return EncryptedPlayerPrefs.GetInt("BUY_STATE_PREMIUM01");
        }
    }

    public static int BUY_STATE_PREMIUM02
    {
        set
        {
            EncryptedPlayerPrefs.SetInt("BUY_STATE_PREMIUM02", value);
        }
        get
        {
            return EncryptedPlayerPrefs.GetInt("BUY_STATE_PREMIUM02");
        }
    }
    public static int FIRST_BUY_JEWEL // 첫구매 확인 플레그
    {
        set
        {
            EncryptedPlayerPrefs.SetInt("FIRST_BUY_JEWEL", value);
        }
        get
        {
            return EncryptedPlayerPrefs.GetInt("FIRST_BUY_JEWEL");
        }
    }
    public static int FIRST_BUY_GOLD
    {
        set
        {
            EncryptedPlayerPrefs.SetInt("FIRST_BUY_GOLD", value);
        }
        get
        {
            return EncryptedPlayerPrefs.GetInt("FIRST_BUY_GOLD");
        }
    }

    /// <summary>
    /// JEWEL01..06 are requested by MainShopBuyBTN cases 11–16, in order.
    /// </summary>
    public static string SHOP_INAPP_CODE_JEWEL01 = "com.galsatra.pw.iap006";// 요정 상덤 구매시도
    public static string SHOP_INAPP_CODE_JEWEL02 = "com.galsatra.pw.iap007";// 요정 상덤 구매시도
    public static string SHOP_INAPP_CODE_JEWEL03 = "com.galsatra.pw.iap008";// 요정 상덤 구매시도
    public static string SHOP_INAPP_CODE_JEWEL04 = "com.galsatra.pw.iap009";// 요정 상덤 구매시도
    public static string SHOP_INAPP_CODE_JEWEL05 = "com.galsatra.pw.iap010";// 요정 상덤 구매시도
    public static string SHOP_INAPP_CODE_JEWEL06 = "com.galsatra.pw.iap011";// 요정 상덤 구매시도

    public static string SHOP_INAPP_CODE_PREMIUM01 = "";// 프리미엄 공장
    public static string SHOP_INAPP_CODE_PREMIUM02 = "";// 프리미엄 전투



    /// <summary>
    /// Requested by MainShopBuyBTN cases 2, 3, 4 and 5, in order.
    /// </summary>
    public static string SHOP_INAPP_CODE_UPSTONEPACK = "com.galsatra.pw.iap002";// 요정 상덤 구매시도
    public static string SHOP_INAPP_CODE_PACKAGE01 = "com.galsatra.pw.iap003";// 요정 상덤 구매시도
    public static string SHOP_INAPP_CODE_PACKAGE02 = "com.galsatra.pw.iap004";// 요정 상덤 구매시도
    public static string SHOP_INAPP_CODE_PACKAGE03 = "com.galsatra.pw.iap005";// 요정 상덤 구매시도

    public static string SHOP_INAPP_CODE_MEDALPACK01 = "com.galsatra.pw.iap012";
    public static string SHOP_INAPP_CODE_MEDALPACK02 = "com.galsatra.pw.iap013";
    public static string SHOP_INAPP_CODE_MEDALPACK03 = "com.galsatra.pw.iap014";

    public static string SHOP_INAPP_CODE_RIDE21 = "com.galsatra.pw.iap015";// 요정 상덤 구매시도
    public static string SHOP_INAPP_CODE_RIDE22 = "com.galsatra.pw.iap016";// 요정 상덤 구매시도
    public static string SHOP_INAPP_CODE_RIDE23 = "com.galsatra.pw.iap017";// 요정 상덤 구매시도
    public static string SHOP_INAPP_CODE_RIDE24 = "com.galsatra.pw.iap018";// 요정 상덤 구매시도


    public static string SHOP_INAPP_CODE_LOVERECEIVEPACK = "com.galsatra.pw.iap100";
    public static string SHOP_INAPP_CODE_MONTHCRYSTALPACK = "com.galsatra.pw.iap101";
    public static string SHOP_INAPP_CODE_MONTHMEDALPACK = "com.galsatra.pw.iap102";


    /// <summary>
    /// The three tables are indexed 0–5. m_iJewelBuyValue is shown for indices 11–16. For indices
    /// 21–26, entry i of m_iGoldBuyValue is what the popup shows and entry i of m_iGoldBuyPrice is
    /// the jewel balance required, for example 13000 gold at 50 jewels.
    /// </summary>
    public static int[] m_iJewelBuyValue = { 110, 190, 400, 1430, 2100, 4950};// 요정상점 가격
    public static int[] m_iGoldBuyValue = { 2000, 13000, 28000, 90000, 160000, 340000 }; //골드 가격설정
    public static int[] m_iGoldBuyPrice = { 10, 50, 100, 300, 500, 1000 }; //골드 구매가격

    /// <summary>
    /// Refreshes every limited-package marker each time the shop becomes active, so the popup's
    /// sold-out checks use current server state.
    /// </summary>
    void OnEnable( )
    {
        Success_BUY_PREMIUM( 2 );

        Success_BUY_PREMIUM( 3 );
        Success_BUY_PREMIUM( 4 );
        Success_BUY_PREMIUM( 5 );
        Success_BUY_PREMIUM( 200 );

    }

    /// <summary>
    /// Triggers the inventory item recount when the shop closes, after any purchases made while it
    /// was open.
    /// </summary>
    void OnDisable( )
    {
        WebLink_Inventroy.Instance.GetHaveItemCount_Cou( );
    }
    /// <summary>
    /// Sets one sold-out marker from purchase-limit state. An index without a case changes no
    /// marker but still reaches the grid line.
    /// </summary>
    public void Success_BUY_PREMIUM( int index )
    {
        switch(index)
        {
            case 2: // 업그레이드석 3개 구매
                // Package 2 can be bought 3 times. With a state of 1 the label shows 2 remaining
                // and the marker is hidden; at 3, or any higher value, the remaining count is 0 or
                // below and the marker is shown.
                lbl_UpstoneBuyCnt.text = Cs_Localization_MESSEGE.GetGameText(180) + " : " + (3 - WebLink_Shop.Instance.m_iInappLimitBuyState[index]);
                lbl_UpstoneBuyCnt.trueTypeFont = UserInfo.m_CurrentFont;


                if ((3 - WebLink_Shop.Instance.m_iInappLimitBuyState[index]) <= 0)
                {
                    g_PackageBuyComplete[0].SetActive( true );
                }
                else
                {
                    g_PackageBuyComplete[0].SetActive( false );
                }

                break;

            case 3:

                // Packages 3–5 are one-time purchases: any state of 1 or more marks them sold out.
                if (WebLink_Shop.Instance.m_iInappLimitBuyState[index] >= 1)
                {
                    g_PackageBuyComplete[1].SetActive( true );
                }
                else
                {
                    g_PackageBuyComplete[1].SetActive( false );
                }
                break;

            case 4:
                if (WebLink_Shop.Instance.m_iInappLimitBuyState[index] >= 1)
                {
                    g_PackageBuyComplete[2].SetActive( true );
                }
                else
                {
                    g_PackageBuyComplete[2].SetActive( false );
                }

                break;

            case 5:

                if (WebLink_Shop.Instance.m_iInappLimitBuyState[index] >= 1)
                {
                    g_PackageBuyComplete[3].SetActive( true );
                }
                else
                {
                    g_PackageBuyComplete[3].SetActive( false );
                }
                break;

            case 200:

                // Index 200 is not driven by the shop purchase-limit table. Its marker follows the
                // girlfriend auto-receive value, cast to int, being 1 or more.
                if ((int)WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_LoveAutoReceive >= 1)
                {
                    g_PackageBuyComplete[4].SetActive( true );

                }
                else
                {
                    g_PackageBuyComplete[4].SetActive( false );


                }

                break;
        }

        // Runs for every index, so _grid is active again after any marker visibility change.
        _grid.enabled = true;
    }
}
