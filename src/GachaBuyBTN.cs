/*
 * Handles the gacha buy button. On click it checks free bag space and the jewel balance for a
 * 1-pull or a 10-pull, then asks WebLink_Shop.Instance.SetGacha to perform the pull. On success it
 * opens the gacha panel and calls GachaItemSetting. GachaItemSetting walks the result entries in
 * WebLink_Shop.Instance._boxItemInfo and fills the matching result slot with a grade frame, an
 * icon and a name. It also writes each gain into the shared WebLink_Inventroy arrays and turns on
 * the character's new-item badges. The static m_bBestCheck is cleared on every click and raised
 * whenever a costume or vehicle result is shown.
 */
using UnityEngine;
using System;

public class GachaBuyBTN : MonoBehaviour
{
    /// <summary>
    /// Shared by every instance because it is static. OnClick resets it to false, and
    /// GachaItemSetting sets it to true only in the costume and vehicle cases. Fish, etc,
    /// consumption and currency results leave it false, so after a pull it tells whether any
    /// high-grade reward came out.
    /// </summary>
    public static bool m_bBestCheck = false;    //좋은 아이템이냐
    
    /// <summary>
    /// Result panel that SetClick activates after a successful pull. GachaResetExit deactivates it
    /// again.
    /// </summary>
    public GameObject g_Gacha;
    
    /// <summary>
    /// Set per button in the inspector. A value of 1 uses the single-pull bag rule and price. Any
    /// other value uses the stricter bag rule, but only 10 gets a price; any other count leaves the
    /// price at 0.
    /// </summary>
    public int iPickCount;
    /// <summary>
    /// Jewel costs checked against Global.m_iCurrentJewel: 50 for one pull and 450 for ten.
    /// </summary>
    readonly int iGachaPrice01 = 50;     //1회
    readonly int iGachaPrice11 = 450;     //10회

    /// <summary>
    /// Ten result slots, indexed 0 to 9. GachaItemSetting writes slot i-1 for result entry i, so a
    /// pull can fill at most ten slots.
    /// </summary>
    public UISprite[] sprite_GradeBG = new UISprite[10];
    public UISprite[] sprite_ItemImage = new UISprite[10];
    public UILabel[] lbl_ItemNameCnt = new UILabel[10];

    #region 코스츔
    /// <summary>
    /// Icon sizes in pixels, applied to the slot's UISprite width and height after a truncating
    /// cast to int, so 80f becomes 80. They are public static and mutable, so a change here affects
    /// every later pull.
    /// </summary>
    public static Vector2 v2_Costume_23 = new Vector2(80f, 80f);    //헬게이트 가디언
    public static Vector2 v2_Costume_165 = new Vector2(82f, 61f);    //블랙 존 펫 프레임

    public static Vector2 v2_Costume_75 = new Vector2(85f, 43f);    //VMD 요 - 그자리 그대로
    public static Vector2 v2_Costume_106 = new Vector2(82f, 38f);   //블랙 존 커스텀북

    public static Vector2 v2_Costume_22 = new Vector2(80f, 80f);   //26 라오허슈헬게이트-차원맹장-표권 - 그자리 그대로
    public static Vector2 v2_Costume_74 = new Vector2(82f, 39f);     //뮤지안 요 - 그자리 그대로
    public static Vector2 v2_Costume_105 = new Vector2(82f, 35f);    //뮤지안 커스텀북 - 그자리 그대로

    public static Vector2 v2_Ride_13 = new Vector2(82f, 40f);    //근장호버보드 
    #endregion

    #region 자전거 정보
    public static Vector2 v2_Ride_31 = new Vector2(78f, 83f);   //스포츠용 자전거 - 그자리 그대로
    public static Vector2 v2_Ride_32 = new Vector2(78f, 83f);   //변신 자전거 - 그자리 그대로
    #endregion

    #region 재화 정보
    /// <summary>
    /// Currency icon sizes. These entries only resize the icon; GachaItemSetting adds no currency
    /// to the inventory arrays.
    /// </summary>
    public static Vector2 v2_GoldSize = new Vector2(67f, 67f);  //골드
    public static Vector2 v2_JewelSize = new Vector2(67f, 56f);  //수정
    public static Vector2 v2_MedalSize = new Vector2(47f, 66f);  //메달
    #endregion

    #region 재료 정보
    public static Vector2 v2_upStoneSize = new Vector2(58f, 71f);    //강화석
    public static Vector2 v2_TripodSize = new Vector2(72f, 65f);  //트라이포드
    #endregion

    #region 소비 아이템 정보
    public static Vector2 v2_Used_53 = new Vector2(82f, 44f);   //버프
    public static Vector2 v2_Used_60 = new Vector2(39f, 82f);   //1분 버프 - 그자리 그대로
    public static Vector2 v2_Used_61 = new Vector2(46f, 81f);  //5분 버프 - 그자리 그대로
    public static Vector2 v2_Used_62 = new Vector2(70f, 71f);    //20분 버프 - 그자리 그대로
    #endregion

    #region 물고기
    public static Vector2 v2_Fish_99 = new Vector2(74f, 47f); //잉어 수정
    #endregion

    /// <summary>
    /// Clears the best-reward flag before the checks run, so a pull rejected for space or jewels
    /// still leaves it false.
    /// </summary>
    void OnClick()
    {
        m_bBestCheck = false;
        SetClick();
    }

    /// <summary>
    /// Runs the checks in order: bag space, then jewel balance, then the server pull. It stops at
    /// the first failure with a red toast, so nothing is charged or shown when a check fails.
    /// </summary>
    void SetClick()
    {
        //가방 칸이 다 차있을경우...
        if (iPickCount == 1)
        {
            // A single pull needs at least one free slot. The pull is refused when the held count
            // has already reached the maximum.
            if (UI_Inventory.m_iInvenHaveGetCount >= UI_Inventory.m_iInvenHaveMaxCount)
            {
                string szMessage = Cs_Localization_UITEXT.GetGameText(386, string.Empty);
                GlobalToast.Instance.ShowGlobalToast(121, szMessage, "red");
                return;
            }
        }
        else
        {
            // A multi-pull needs more than five free slots. For example, with a maximum of 100, a
            // held count of 95 is refused here (95 >= 95), while a single pull would still pass.
            if (UI_Inventory.m_iInvenHaveGetCount >= (UI_Inventory.m_iInvenHaveMaxCount - 5))
            {
                string szMessage = Cs_Localization_UITEXT.GetGameText(386, string.Empty);
                GlobalToast.Instance.ShowGlobalToast(121, szMessage, "red");
                return;
            } 
        }
        // The price starts at 0 and is set only for counts 1 and 10. For example, iPickCount 10
        // gives 450, and Global.m_iCurrentJewel must be at least 450 to continue.
        int iPrice = 0;
        if (iPickCount == 1)
            iPrice = iGachaPrice01;
        else if (iPickCount == 10)
            iPrice = iGachaPrice11;
        //보유 젬보다 사야할 젬이 크다면..
        if (Global.m_iCurrentJewel < iPrice)
        {
            // Reached when the balance is below the price. The toast uses the same code and colour
            // as the bag-full message but a different text.
            GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90), "red");
            return;
        }
        else
        {
            //젬도 있고...상자 정보도 받고 났다면...
            if (WebLink_Shop.Instance.SetGacha(iPickCount))
            {
                // Runs only when SetGacha returns true. Its result data must already be in
                // WebLink_Shop.Instance when GachaItemSetting runs next.
                Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("jewel");
                g_Gacha.SetActive(true);
                // The panel is activated first so its slot widgets exist and are visible while
                // they are filled.
                GachaItemSetting();
            }
        }
    }

    /// <summary>
    /// Fills the result slots and applies each reward to the client-side inventory. For each entry
    /// it parses a "type:number:count" string, switches on the type and then on the number, and
    /// sets the slot's frame sprite, icon sprite and size, and label text and font. Entries whose
    /// number has no case leave that slot showing whatever it held before. It also updates slots
    /// only up to m_iItemTotalCount, so unused slots keep their old content.
    /// </summary>
    public void GachaItemSetting()
    {
        // Result entries are 1-based in _boxItemInfo, while the UI arrays are 0-based, hence the
        // i-1 index. m_iItemTotalCount must not exceed 10, the length of the slot arrays.
        for (int i = 1; i <= WebLink_Shop.Instance.m_iItemTotalCount; i++)
        {
            string szTemp = WebLink_Shop.Instance._boxItemInfo[i].m_szBoxItemList;
            // Every entry needs at least three ':'-separated fields, and the third must be an
            // integer, or Int32.Parse throws. For example, "etc:140:3" gives type "etc", number
            // "140" and count 3.
            string[] vtemp = szTemp.Split(':');
            string szType = vtemp[0];
            string szNumber = vtemp[1];
            int iRecvCount = System.Int32.Parse(vtemp[2]);

            switch (szType)
            {
                // Costumes use a fixed amount: iRecvCount is ignored. Each case marks the costume
                // as owned by setting m_iCostume[id] to 1, calls Global.SetCharmCostume with the
                // same id, shows the costume new-badge, and recalculates costume buffs. Ids 23,
                // 165, 75 and 106 get grade frame 7; ids 22, 105 and 74 get frame 6.
                case "costume":
                    switch (System.Int32.Parse(szNumber))
                    {
                        case 23:    //헬게이트 가디언 - 이무기게이트
                            m_bBestCheck = true;
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[7];
                            sprite_ItemImage[(i - 1)].spriteName = "costume28_thumb";
                            sprite_ItemImage[(i - 1)].width = (int)v2_Costume_23.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_Costume_23.y;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_ITEM.GetGameText(582));
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;

                            Global.SetCharmCostume(23); //aroundCharacter
                            WebLink_Inventroy.Instance.m_iCostume[23] = 1;
                            MyCharacter.m_myCharacter.g_CostumeNewImage.SetActive(true);
                            PlayerEquipManager.SetCostumeBuff();
                            break;

                        case 165: //블랙 존 펫 프레임 - 범임강
                            m_bBestCheck = true;
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[7];
                            sprite_ItemImage[(i - 1)].spriteName = "thumb_back_165";
                            sprite_ItemImage[(i - 1)].width = (int)v2_Costume_165.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_Costume_165.y;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_ITEM.GetGameText(588));
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                            Global.SetCharmCostume(165);
                            WebLink_Inventroy.Instance.m_iCostume[165] = 1;
                            MyCharacter.m_myCharacter.g_CostumeNewImage.SetActive(true);
                            PlayerEquipManager.SetCostumeBuff();
                            break;

                        case 75: //VMD 요 - 에롱야오
                            m_bBestCheck = true;
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[7];
                            sprite_ItemImage[(i - 1)].spriteName = "thumb_costume75_hat";
                            sprite_ItemImage[(i - 1)].width = (int)v2_Costume_75.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_Costume_75.y;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_ITEM.GetGameText(584));
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                            Global.SetCharmCostume(75);
                            WebLink_Inventroy.Instance.m_iCostume[75] = 1;
                            PlayerEquipManager.SetCostumeBuff();
                            MyCharacter.m_myCharacter.g_CostumeNewImage.SetActive(true);
                            break;

                        case 106: //블랙 존 커스텀 북 - 기계가면

                            m_bBestCheck = true;
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[7];
                            sprite_ItemImage[(i - 1)].spriteName = "thumb_deco_106";
                            sprite_ItemImage[(i - 1)].width = (int)v2_Costume_106.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_Costume_106.y;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_ITEM.GetGameText(586));
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                            Global.SetCharmCostume(106);
                            WebLink_Inventroy.Instance.m_iCostume[106] = 1;
                            PlayerEquipManager.SetCostumeBuff();
                            MyCharacter.m_myCharacter.g_CostumeNewImage.SetActive(true);
                            break;

                        case 22: //26호 라오허슈 헬게이트-차원맹장-표권
                            m_bBestCheck = true;
                            // This id and the two after it use grade frame 6, one step below the
                            // frame-7 costumes above, but still raise m_bBestCheck.
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[6];
                            sprite_ItemImage[(i - 1)].spriteName = "costume26_thumb";
                            sprite_ItemImage[(i - 1)].width = (int)v2_Costume_22.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_Costume_22.y;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_ITEM.GetGameText(590));
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;

                            Global.SetCharmCostume(22); //aroundCharacter
                            WebLink_Inventroy.Instance.m_iCostume[22] = 1;
                            PlayerEquipManager.SetCostumeBuff();
                            MyCharacter.m_myCharacter.g_CostumeNewImage.SetActive(true);
                            break;

                        case 105:   //뮤지안 커스텀북 - 코스츔165은하늘빛정령
                            m_bBestCheck = true;
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[6];
                            sprite_ItemImage[(i - 1)].spriteName = "thumb_deco_105";
                            sprite_ItemImage[(i - 1)].width = (int)v2_Costume_105.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_Costume_105.y;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_ITEM.GetGameText(594));
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                            Global.SetCharmCostume(105);
                            WebLink_Inventroy.Instance.m_iCostume[105] = 1;
                            MyCharacter.m_myCharacter.g_CostumeNewImage.SetActive(true);
                            PlayerEquipManager.SetCostumeBuff();
                            break;
                            
                        case 74: //뮤지안 요 - 마카롱
                            m_bBestCheck = true;
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[6];
                            sprite_ItemImage[(i - 1)].spriteName = "thumb_costume74_hat";
                            sprite_ItemImage[(i - 1)].width = (int)v2_Costume_74.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_Costume_74.y;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_ITEM.GetGameText(592));
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                            Global.SetCharmCostume(74);
                            WebLink_Inventroy.Instance.m_iCostume[74] = 1;
                            MyCharacter.m_myCharacter.g_CostumeNewImage.SetActive(true);
                            PlayerEquipManager.SetCostumeBuff();
                            break;
                    }
                    break;
                case "vehicle":
                    // Ownership is recorded before the inner switch, so any vehicle number is
                    // marked owned even when no case below fills its slot.
                    WebLink_Inventroy.Instance.m_iVehicle[System.Int32.Parse(szNumber)] = 1;
                    switch (System.Int32.Parse(szNumber))
                    {
                        case 13: //전설포핑이호버보드. 근만도쓰리보

                            // Each vehicle case shows the inventory and ride new-badges and calls
                            // Global.SetCharmRide with its id. As with costumes, the received
                            // count is not used.
                            m_bBestCheck = true;
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[6];
                            sprite_ItemImage[(i - 1)].spriteName = "board04";
                            sprite_ItemImage[(i - 1)].width = (int)v2_Ride_13.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_Ride_13.y;
                            lbl_ItemNameCnt[(i - 1)].text = Cs_Localization_ITEM.GetGameText(596);
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                            MyCharacter.m_myCharacter.g_InvenNewImage.SetActive(true);
                            MyCharacter.m_myCharacter.g_InvenRideNew.SetActive(true);
                            Global.SetCharmRide(13);
                            break;

                        case 31:    //스포츠용 자전거 - 평범한자전거
                            m_bBestCheck = true;
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[6];
                            sprite_ItemImage[(i - 1)].spriteName = "bicycle01";
                            sprite_ItemImage[(i - 1)].width = (int)v2_Ride_31.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_Ride_31.y;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_ITEM.GetGameText(598));
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                            MyCharacter.m_myCharacter.g_InvenNewImage.SetActive(true);
                            MyCharacter.m_myCharacter.g_InvenRideNew.SetActive(true);
                            Global.SetCharmRide(31);
                            break;

                        case 32:    //변신 자전거 - 루나 바이크
                            m_bBestCheck = true;
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[6];
                            sprite_ItemImage[(i - 1)].spriteName = "bicycle02";
                            sprite_ItemImage[(i - 1)].width = (int)v2_Ride_32.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_Ride_32.y;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_ITEM.GetGameText(598));
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                            MyCharacter.m_myCharacter.g_InvenNewImage.SetActive(true);
                            MyCharacter.m_myCharacter.g_InvenRideNew.SetActive(true);
                            Global.SetCharmRide(32);
                            break;
                    }
                    break;
                // Fish add the received count to the stack, so repeated pulls accumulate. For
                // example, two pulls of "fish:99:2" raise m_iItemFish[99] by 4.
                case "fish":
                    switch (System.Int32.Parse(szNumber))
                    {
                        case 99:    //잉어
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[4];
                            sprite_ItemImage[(i - 1)].spriteName = "fish_99";
                            sprite_ItemImage[(i - 1)].width = (int)v2_Fish_99.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_Fish_99.y;
                            // The label shows the localized name followed by " x " and the raw
                            // count, with no thousands separators.
                            int iCount99 = iRecvCount;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_CONTENTS.GetGameText(79) + " x " + iCount99);
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                            //물고기 수 업데이트
                            WebLink_Inventroy.Instance.m_iItemFish[99] += iCount99;
                            break;
                    }
                    break;
                case "etc":
                    // The inventory and etc new-badges are turned on before the number switch, so
                    // they light up for any etc entry, even one with no case below.
                    MyCharacter.m_myCharacter.g_InvenNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_InvenEtcNew.SetActive(true);
                    switch (System.Int32.Parse(szNumber))//etc
                    {

                        case 140:   //강화석 - 강화석
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[0];
                            sprite_ItemImage[(i - 1)].spriteName = "thumb_upgrade_stone";
                            sprite_ItemImage[(i - 1)].width = (int)v2_upStoneSize.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_upStoneSize.y;

                            // The count is both shown in the label and added to m_iItemEtc, so
                            // "etc:140:3" shows " x 3" and adds 3 stones.
                            int iCount140 = iRecvCount;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_ITEM.GetGameText(508) + " x " + iCount140);
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                            //강화석 수 업데이트
                            WebLink_Inventroy.Instance.m_iItemEtc[140] += iCount140;
                            break;

                        case 137:   //트라이포드 - 트라이포드
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[0];
                            sprite_ItemImage[(i - 1)].spriteName = "thumb_tripod03";
                            sprite_ItemImage[(i - 1)].width = (int)v2_TripodSize.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_TripodSize.y;
                            int iCount137 = iRecvCount;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_ITEM.GetGameText(346) + " x " + iCount137);
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                            //트라이포드 수 업데이트
                            WebLink_Inventroy.Instance.m_iItemEtc[137] += iCount137;
                            break;
                    }
                    break;

                case "consumption":
                    // As with etc, the badges come on for any consumption entry. Each known case
                    // below adds its count to m_iItemUsed, then refreshes the quick slots so the
                    // new totals appear there.
                    MyCharacter.m_myCharacter.g_InvenNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_InvenUsedNew.SetActive(true);
                    switch (System.Int32.Parse(szNumber))
                    {
                        case 53:    //버프아이템 - 핫도그
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[0];
                            sprite_ItemImage[(i - 1)].spriteName = "food_13";
                            sprite_ItemImage[(i - 1)].width = (int)v2_Used_53.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_Used_53.y;
                            int iCount53 = iRecvCount;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_ITEM.GetGameText(449) + " x " + iCount53);
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                            //버프 수 업데이트
                            WebLink_Inventroy.Instance.m_iItemUsed[53] += iCount53;
                            //퀵슬롯 재 초기화
                            MyCharacter.m_myCharacter._quickSlotManager.UsedItemQuickRefash();
                            break;

                        case 60:    //1분버프 - 따뜻한고기스프
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[0];
                            sprite_ItemImage[(i - 1)].spriteName = "xmas_food01";
                            sprite_ItemImage[(i - 1)].width = (int)v2_Used_60.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_Used_60.y;
                            int iCount60 = iRecvCount;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_ITEM.GetGameText(451) + " x " + iCount60);
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                            //1분 버프 수 업데이트
                            WebLink_Inventroy.Instance.m_iItemUsed[60] += iCount60;
                            // The refresh must follow the count update, or the quick slot would
                            // show the old total.
                            MyCharacter.m_myCharacter._quickSlotManager.UsedItemQuickRefash();
                            break;
                        case 61:    //5분버프 - 향긋한다과차
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[0];
                            sprite_ItemImage[(i - 1)].spriteName = "xmas_food02";
                            sprite_ItemImage[(i - 1)].width = (int)v2_Used_61.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_Used_61.y;

                           int  iCount61 = iRecvCount;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_ITEM.GetGameText(452) + " x " + iCount61);
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                            //5분 버프 수 업데이트
                            WebLink_Inventroy.Instance.m_iItemUsed[61] += iCount61;
                            MyCharacter.m_myCharacter._quickSlotManager.UsedItemQuickRefash();
                            break;
                        case 62:    //20분 버프 - 갓지은팝콘
                            sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[0];
                            sprite_ItemImage[(i - 1)].spriteName = "xmas_food03";
                            sprite_ItemImage[(i - 1)].width = (int)v2_Used_62.x;
                            sprite_ItemImage[(i - 1)].height = (int)v2_Used_62.y;

                            int iCount62 = iRecvCount;
                            lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_ITEM.GetGameText(453) + " x " + iCount62);
                            lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                            //20분 버프 수 업데이트
                            WebLink_Inventroy.Instance.m_iItemUsed[62] += iCount62;
                            MyCharacter.m_myCharacter._quickSlotManager.UsedItemQuickRefash();
                            break;

                    }
                    break;
                case "currency":
                    // The number field is a name here, not an integer, and it is compared as a
                    // string. An unknown name matches no branch and leaves the slot unchanged.
                    // None of these branches changes a held balance.
                    if (szNumber == "gold")
                    {
                        sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[0];
                        sprite_ItemImage[(i - 1)].spriteName = "gold_04";
                        sprite_ItemImage[(i - 1)].width = (int)v2_GoldSize.x;
                        sprite_ItemImage[(i - 1)].height = (int)v2_GoldSize.y;

                        // Only gold formats its count through Utility.SetComma; crystal and medal
                        // labels print the raw integer.
                        lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_UITEXT.GetGameText(210) + " x " + Utility.SetComma(iRecvCount));
                        lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                    }
                    else if (szNumber == "crystal")
                    {
                        sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[0];
                        sprite_ItemImage[(i - 1)].spriteName = "crystal_04";
                        sprite_ItemImage[(i - 1)].width = (int)v2_JewelSize.x;
                        sprite_ItemImage[(i - 1)].height = (int)v2_JewelSize.y;
                        int iDia01 = iRecvCount;
                        lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_UITEXT.GetGameText(317) + " x " + iDia01);
                        lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                    }
                    else if (szNumber == "medal")
                    {
                        sprite_GradeBG[(i - 1)].spriteName = CraftManager.str_GradeImageName[0];
                        sprite_ItemImage[(i - 1)].spriteName = "medal_icon";
                        sprite_ItemImage[(i - 1)].width = (int)v2_MedalSize.x;
                        sprite_ItemImage[(i - 1)].height = (int)v2_MedalSize.y;
                        int iMedal01 = iRecvCount;
                        lbl_ItemNameCnt[(i - 1)].text = string.Concat(Cs_Localization_UITEXT.GetGameText(318) + " x " + iMedal01);
                        lbl_ItemNameCnt[(i - 1)].trueTypeFont = UserInfo.m_CurrentFont;
                    }
                    break;
            }
        }
    }
}
