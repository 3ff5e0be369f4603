/*
 * Supplies a weapon-shop panel with slot highlighting and with the text and price for each shop
 * slot. One integer slot index from 0 to 69 is shared by the highlight arrays, the static price
 * and third-value tables, and the switch-based text getters. Only indices 1, 2, 5, 11, 21, 31, 41,
 * 42, 43, 51, 61 and 62 have texts, and each of them has a non-zero price: GetItemPrice[2] is 2800
 * and GetItemPrice[41] is 12. Every getter returns an empty string for an index it does not list.
 * Enabling the panel resets the selection to slot 0 and shows the not-selected object; disabling
 * it resets the selection again and calls the inventory web link.
 */
using UnityEngine;

public class WeaponShopManager : MonoBehaviour 
{
    /// <summary>
    /// Static, so other scripts see the last selection; both OnEnable and OnDisable set it back to
    /// 0.
    /// </summary>
    public static int m_iWeaponShopSelectIndex = 0;

    /// <summary>
    /// One highlight object per slot; ButtonSelect leaves at most one of them active and skips null
    /// entries.
    /// </summary>
    public GameObject[] g_ButtonEnable = new GameObject[70];

    /// <summary>
    /// Sized to the same 70 slots as the highlights and the price table.
    /// </summary>
    public GameObject[] g_BuyComplete = new GameObject[70];

    public GameObject g_BuyBTN;
    public GameObject g_ItemDetail;
    public GameObject g_ItemNotSelect;

    public UILabel lbl_ItemName;
    public UILabel lbl_ItemPrice;
    public UILabel lbl_ItemValueTitle;
    public UILabel lbl_ItemValue01;
    public UILabel lbl_ItemValue02;
    public UILabel lbl_ItemValue03;
    public UILabel lbl_ItemValue04;
    public UILabel lbl_ItemEffectTitle;
    public UILabel lbl_ItemEffectText;
    public UILabel lbl_ItemDetailText;

	private void OnDisable()
	{
        m_iWeaponShopSelectIndex = 0;

        // Runs after the index reset, so anything reading the static index during this call sees
        // 0.
        WebLink_Inventroy.Instance.GetHaveItemCount_Cou();
	}

    private void OnEnable()
    {
        m_iWeaponShopSelectIndex = 0;

        // Starts in the empty state, with the detail view and buy button hidden and the
        // placeholder shown.
        g_BuyBTN.SetActive(false);
        g_ItemDetail.SetActive(false);
        g_ItemNotSelect.SetActive(true);

        // Highlights slot 0 to match the index reset above; slot 0 has no text and a price of 0.
        ButtonSelect(0); 
    }

    /// <summary>
    /// Deactivates every highlight, then activates the one at _index, so each call moves the single
    /// highlight. _index must be below the array length, and if that entry is null no highlight
    /// stays on.
    /// </summary>
    public void ButtonSelect(int _index)
    {
        for (int i = 0; i < g_ButtonEnable.Length; ++i)
        {
            if( null!= g_ButtonEnable[i] )
            {
                g_ButtonEnable[i].SetActive(false);
            }
        }

        if( null!= g_ButtonEnable[_index] )
        {
            g_ButtonEnable[_index].SetActive(true);
        }

    }

    /// <summary>
    /// These helpers wrap the localization tables. cs_item and cs_item_stat read the item table,
    /// with the stat version passing a second string argument, and cs_uitext reads the UI table.
    /// </summary>
    public static string cs_item(int value1)
    {
        string textValue = "";
        textValue = Cs_Localization_ITEM.GetGameText(value1);
        return textValue;
    }
    public static string cs_item_stat(int value1, string value2)
    {
        string textValue = "";
        textValue = Cs_Localization_ITEM.GetGameText(value1, value2);
        return textValue;
    }
    public static string cs_uitext(int value1)
    {
        string textValue = "";
        textValue = Cs_Localization_UITEXT.GetGameText(value1);
        return textValue;
    }
    /// <summary>
    /// Appends value2 directly after the looked-up text with no separator, so a suffix such as "
    /// +11" must carry its own leading space.
    /// </summary>
    public static string cs_uitext_uitext(int value1, string value2)
    {
        string textValue = "";
        textValue = Cs_Localization_UITEXT.GetGameText(value1) + value2;
        return textValue;
    }

    /// <summary>
    /// Each listed slot uses its own item key, and any index without a case, including 0, yields an
    /// empty string.
    /// </summary>
    public static string GetItemName(int index)
    {
        switch (index)
        {
            //	퇴마록 소드
            case 1:
                return cs_item(561);
            //	퇴마록 건틀릿
            case 2:
                return cs_item(562);
            // 캐쉬 아이템 (스틸 소드)
            case 5:
                return cs_item(89);

            //	기본 의상 무도가 (남)	
            case 11:
                return cs_item(61);
            //	기본 의상 정령술사 (남)	
            case 21:
                return cs_item(71);
            //	기본 의상 해결사 (남)	
            case 31:
                return cs_item(81);

            //	붉은 머리띠 (남)	
            case 41:
                return cs_item(414);
            //	노란 머리띠 (남)	
            case 42:
                return cs_item(416);
            //	보라 머리띠 (남)	
            case 43:
                return cs_item(417);
            // 캐쉬 아이템 (반다나)
            case 51:
                return cs_item(563);
            //	무도가 갑옷 3	
            case 61:
                return cs_item(342);
            //	바이킹 장비 5	
            case 62:
                return cs_item(337);

            default:

                return string.Empty;
        }
    }

    /// <summary>
    /// Slots 41 to 43 use the same item key 415 and differ only in the argument passed ("3", "5" or
    /// "8"). Slots 51 and 62 read the UI table instead.
    /// </summary>
    public static string GetItemDetailText(int index)
    {
        switch (index)
        {
            //한국명	[퇴마록]커다란 대검
            case 1:
                return cs_item(102);
            //한국명	[퇴마록]커다란 건틀릿
            case 2:
                return cs_item(104);
            //한국명	강화된 검
            case 5:
                return cs_item(90);

            //한국명	켄빌의 팔찌
            case 11:
                return cs_item(62);
            //한국명	티피카의 팔찌
            case 21:
                return cs_item(72);
            //한국명	페르노의 팔찌
            case 31:
                return cs_item(82);

            //한국명	불꽃의 머리띠 R
            case 41:
                return cs_item_stat(415,"3");
            //한국명	대지 머리띠 R
            case 42:
                return cs_item_stat(415,"5");
            //한국명	어둠 머리띠 R
            case 43:
                return cs_item_stat(415,"8");
            // 한국명	바이킹 반다나
            case 51:
                return cs_uitext(344);
            //한국명	무도가의 갑옷 3
            case 61:
                return cs_item_stat(343,"10");
            //한국명	바이킹 갑옷 5        
            case 62:
                return cs_uitext(330);
            default:

                return string.Empty;
        }
    }

    /// <summary>
    /// Slots 1, 2 and 5 pass their stat number as an argument to item key 21 (for slot 2, "12").
    /// Slots 11, 21 and 31 append " +11" to a UI text, key 18 for the first two and key 19 for slot
    /// 31.
    /// </summary>
    public static string GetItemValue01(int index)
    {
        switch (index)
        {
            //한국명	착용 시 방패 방어력 +11
            //공격력		||  +9
            //방어력		||  1
            case 1:
                return cs_item_stat(21,"9");

            //한국명	착용시 방패 방어력 +11
            //공격력		||  +12
            //방어력		||  2
            case 2:
                return cs_item_stat(21,"12");

            //한국명	착용 시 방패 방어력 +11
            //공격력		||  +6
            //방어력		||  0
            case 5:
                return cs_item_stat(21,"6");

            //방어력		||  +11
            case 11:
                return cs_uitext_uitext(18, " +11");

            //방어력		||  +11
            case 21:
                return cs_uitext_uitext(18, " +11");

            //방어력		||  +11
            case 31:
                return cs_uitext_uitext(19, " +11");

            //한국명	방어력 +66
            case 51:
                // Built from live state when called: the UI text, then " +", then the shield
                // defence table entry [1,0], so the shown number follows that table.
                return Cs_Localization_UITEXT.GetGameText(21) +" +"+(PlayerShieldManager.m_iShieldUpDefence[1,0]);

            default:

                return string.Empty;
        }
    }

    /// <summary>
    /// Assembled from several localized pieces with backtick-wrapped hex runs placed between them.
    /// Slots 2 and 5 share item key 389 but use different UI keys and numbers.
    /// </summary>
    public static string GetItemValue02(int index)
    {
        switch (index)
        {
            // <무기 공격력> 키워드의 수치 1
            case 1:
                return "( "  +cs_uitext(16)+" `77DCE1`"+cs_item(387)+"  `FFFFFF`"+ cs_uitext(17) +" `77DCE1`1 `FFFFFF`) ";

            // <무기 공격력> 키워드의 수치 2
            case 2:
                return "( "  +cs_uitext(16)+" `77DCE1`"+cs_item(389)+"  `FFFFFF`"+ cs_uitext(17) +" `77DCE1`2 `FFFFFF`) ";

            // <무기 공격력> 키워드의 수치 3
            case 5:
                return "( "  +cs_uitext(16)+" `77DCE1`"+cs_item(389)+"  `FFFFFF`"+ cs_uitext(20) +" `77DCE1`28 `FFFFFF`) ";

                // 공격력		||  +66
            case 51:
                // Read live from the inventory damage table at entry 301 each time the text is
                // requested.
                return Cs_Localization_UITEXT.GetGameText(22) +" +"+ (UI_Inventory.GetWeaponDamage[301]);

            default:

                return string.Empty;
        }
    }

    /// <summary>
    /// Slots 1, 2 and 5 all return UI key 127, so changing that entry changes all three texts.
    /// </summary>
    public static string GetItemEffectText(int index)
    {
        switch (index)
        {
            // <퇴마록 장비 마스터리> 설명
            case 1:
                return cs_uitext(127);

            // <퇴마록 장비 마스터리> 설명
            case 2:
                return cs_uitext(127);

            // <강철 장비 마스터리> 설명
            case 5:
                return cs_uitext(127);


            default:

                return string.Empty;
        }
    }

    // 강화 캐쉬 아이템 추가.
    public static int[] GetItemPrice = { 0, 700, 2800, 0, 0, 1000, 0, 0, 0, 0, 0, 2400, 0,0,0,0,0,0,0,0,0,
        2400, 0, 0, 0, 0,0,0,0,0,0,2400, 0, 0, 0, 0, 0, 0, 0, 0, 0, 12,  130, 380, 0, 0, 0, 0, 0, 0,0,
        2200, 0, 0, 0, 0,0,0,0,0,0,1700,300,0,0,0,0,0,0,0 };

    /// <summary>
    /// Seventy empty entries, one per slot, so any slot index from 0 to 69 returns an empty string
    /// rather than failing.
    /// </summary>
    public static string[] GetItemValue03 = { string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,
        string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,
        string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,
        string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,
        string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,
        string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,
        string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty};

	
}
