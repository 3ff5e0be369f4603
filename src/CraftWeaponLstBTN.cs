/*
 * Drives one entry in a crafting list. When the entry is shown, it fills up to three labels with
 * how many of each required material the player holds against how many the recipe needs. When it
 * is clicked, it records the entry as the shared selection and fills the CraftManager's detail
 * panel. Both paths key everything on the item index: InitMaterial maps it to inventory slots in
 * WebLink_Inventroy, while SetClick maps it to a sprite and size and, by numeric range, to the
 * stat tables and text lines to show. The selected index, grade and button live in static fields,
 * so every button writes to the same selection and the last click wins.
 */
using UnityEngine;

public class CraftWeaponLstBTN : MonoBehaviour
{
    /// <summary>
    /// Index of the entry last passed to SetClick. It is static, so all buttons share it and each
    /// click overwrites it.
    /// </summary>
    public static int m_iCraftWeaponSelectIndx;
    /// <summary>
    /// Grade of the last clicked entry. SetClick reads it back as a 1-based position into
    /// CraftManager.str_GradeImageName.
    /// </summary>
    public static int m_iCraftWeaponSelecGrade;

    /// <summary>
    /// Button that handled the most recent click, set in SetClick.
    /// </summary>
    public static CraftWeaponLstBTN m_craftWeaponListBtn;

    /// <summary>
    /// Item index this button stands for; OnEnable and OnClick pass it on. It must match one of the
    /// case values below, or the material counts stay 0 and the preview sprite is left as it was.
    /// </summary>
    public int Index;
    /// <summary>
    /// Grade passed to SetClick on click. It must be at least 1, since SetClick subtracts 1 from it
    /// to index the grade image names.
    /// </summary>
    public int ItemGrade;

    /// <summary>
    /// List and manager this button reports to; SetClick uses both without null checks.
    /// </summary>
    public CraftWeaponList _craftWeaponList;
    public CraftManager _craftManager;

    /// <summary>
    /// Material count labels. lbl_Mat01 and lbl_Mat02 are written unconditionally, but lbl_Mat03
    /// only when assigned, so two-material entries can leave it unset.
    /// </summary>
    public UILabel lbl_Mat01;
    public UILabel lbl_Mat02;
    public UILabel lbl_Mat03;

    /// <summary>
    /// Runs each time the object is enabled, so the counts are re-read from the inventory whenever
    /// the list is shown again, not just once at creation.
    /// </summary>
    void OnEnable()
    {
        InitMaterial(Index);
    }

    void Start()
    {
    }

    /// <summary>
    /// Reads the player's held amount of up to three materials for _index and writes each as
    /// held/needed. The held number is put in the `FF4747` tag when it is below the need.
    /// </summary>
    public void InitMaterial(int _index)
    {
        // Counts default to 0, so an index with no case, or a recipe with only two materials,
        // compares 0 against the required amount.
        int _iMAT01 = 0;
        int _iMAT02 = 0;
        int _iMAT03 = 0;

        // Each case picks slots from the inventory's m_iItemEtc, m_iItemGathering or m_iItemFish
        // arrays. Adding a craftable item means adding a case here and a matching sprite case in
        // SetClick.
        switch (_index)
        {
            // Indexes 1 and 21 read the same two materials.
            case 1:
            case 21:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[1];
                break;
            case 22:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[2];
                break;
            case 23:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemEtc[12];
                break;

            case 41:
            case 42:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[126];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[3];
                break;
            case 43:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[126];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemFish[26];
                break;

            // Cases 61 to 64 and 66 also read a third material from m_iItemEtc.
            case 61:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[127];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[4];
                _iMAT03 = WebLink_Inventroy.Instance.m_iItemEtc[181];
                break;
            case 62:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[127];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[5];
                _iMAT03 = WebLink_Inventroy.Instance.m_iItemEtc[182];
                break;
            case 63:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[127];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[6];
                _iMAT03 = WebLink_Inventroy.Instance.m_iItemEtc[184];
                break;
            case 64:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[127];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[7];
                _iMAT03 = WebLink_Inventroy.Instance.m_iItemEtc[183];
                break;
            // 65 takes its first material from m_iItemEtc slot 81 rather than 127 and has no third
            // material, so _iMAT03 stays 0 for it.
            case 65:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[81];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[8];
                break;
            case 66:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[127];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[11];
                _iMAT03 = WebLink_Inventroy.Instance.m_iItemEtc[36];
                break;

            case 111:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[2];
                break;
            case 112:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[5];
                break;

            case 121:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[126];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[8];
                break;

            case 161:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[2];
                break;
            case 162:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[5];
                break;

            case 171:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[126];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[8];
                break;

            case 211:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[2];
                break;
            case 212:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[5];
                break;
            case 221:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[126];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[8];
                break;

            case 261:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[8];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[4];
                break;

            case 271:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[20];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[6];
                break;

            case 281:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[25];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[7];
                _iMAT03 = WebLink_Inventroy.Instance.m_iItemEtc[181];
                break;

            case 282:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[127];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[57];
                _iMAT03 = WebLink_Inventroy.Instance.m_iItemEtc[184];
                break;

            case 283:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[127];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[61];
                _iMAT03 = WebLink_Inventroy.Instance.m_iItemEtc[38];
                break;

            case 321:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[5];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[52];
                break;

            case 341:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[3];
                break;
            case 342:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[5];
                break;

            case 343:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[23];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[8];
                break;

            case 361:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[32];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[10];
                break;

            case 362:
                _iMAT01 = WebLink_Inventroy.Instance.m_iItemEtc[39];
                _iMAT02 = WebLink_Inventroy.Instance.m_iItemGathering[11];
                break;
        }

        // A held count equal to the need counts as enough. With 5 held and 5 needed the label
        // reads `FFFFFF`5/5; with 3 held it reads `FF4747`3`FFFFFF`/5, restoring the tag before
        // the slash so only the count changes colour.
        if (_iMAT01 >= CraftWeaponList.GetNeedMat01_Weapon(_index))
            lbl_Mat01.text = "`FFFFFF`" + _iMAT01 + "/" + CraftWeaponList.GetNeedMat01_Weapon(_index);
        else
            lbl_Mat01.text = "`FF4747`" + _iMAT01 + "`FFFFFF`/" + CraftWeaponList.GetNeedMat01_Weapon(_index);

        // Same held/needed check and formatting as the first material, against
        // GetNeedMat02_Weapon.
        if (_iMAT02 >= CraftWeaponList.GetNeedMat02_Weapon(_index))
            lbl_Mat02.text = "`FFFFFF`" + _iMAT02 + "/" + CraftWeaponList.GetNeedMat02_Weapon(_index);
        else
            lbl_Mat02.text = "`FF4747`" + _iMAT02 + "`FFFFFF`/" + CraftWeaponList.GetNeedMat02_Weapon(_index);

        // The third label is optional. When it is assigned and the recipe has no third material,
        // _iMAT03 is 0 and shows in the plain tag only if GetNeedMat03_Weapon returns 0 or less.
        if (lbl_Mat03 != null)
        {
            if (_iMAT03 >= CraftWeaponList.GetNeedMat03_Weapon(_index))
                lbl_Mat03.text = "`FFFFFF`" + _iMAT03 + "/" + CraftWeaponList.GetNeedMat03_Weapon(_index);
            else
                lbl_Mat03.text = "`FF4747`" + _iMAT03 + "`FFFFFF`/" + CraftWeaponList.GetNeedMat03_Weapon(_index);
        }
    }

    /// <summary>
    /// Click handler. It forwards this button's own Index and ItemGrade, so a click and a direct
    /// SetClick call with those values behave the same.
    /// </summary>
    void OnClick()
    {
        SetClick(Index, ItemGrade);
    }

    /// <summary>
    /// Makes _index the current selection and refills the CraftManager preview: grade background,
    /// sprite and size, name and detail text, up to three stat lines, effect option and price.
    /// </summary>
    public void SetClick(int _index, int _itemGrade)
    {
        // SetItemSelect runs before any field or label here is written.
        _craftManager.SetItemSelect();
        Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");

        // GetComponent returns the first CraftWeaponLstBTN on this object, which is this one when
        // the object holds a single such component.
        m_craftWeaponListBtn = this.GetComponent<CraftWeaponLstBTN>();

        // The static selection is set before ListBTNChk and the panel updates, so code reading it
        // during them sees the new values.
        m_iCraftWeaponSelectIndx = _index;
        m_iCraftWeaponSelecGrade = _itemGrade;

        _craftWeaponList.ListBTNChk(_index);

        // 폰트 선택
        _craftManager.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
        _craftManager.lbl_ItemDetail.trueTypeFont = UserInfo.m_CurrentFont;
        _craftManager.lbl_ItemValue01.trueTypeFont = UserInfo.m_CurrentFont;
        _craftManager.lbl_ItemValue02.trueTypeFont = UserInfo.m_CurrentFont;
        _craftManager.lbl_ItemValue03.trueTypeFont = UserInfo.m_CurrentFont;
        _craftManager.lbl_ItemEffectOption.trueTypeFont = UserInfo.m_CurrentFont;

        _craftManager.lbl_ItemName.text = UI_Inventory.GetInvenWeaponName(_index);

        // Grade is 1-based: grade 1 picks str_GradeImageName[0]. A grade of 0 would give index -1
        // and throw.
        _craftManager.sprite_WeaponImageBack.spriteName = CraftManager.str_GradeImageName[m_iCraftWeaponSelecGrade - 1];
        // Only the weapon image stays active. The wear, used item and etc images are hidden so the
        // preview shows this one image.
        _craftManager.sprite_WeaponImage.gameObject.SetActive(true);
        _craftManager.sprite_WearImage.gameObject.SetActive(false);
        _craftManager.sprite_UsedItemImage.gameObject.SetActive(false);
        _craftManager.sprite_EtcItemImage.gameObject.SetActive(false);

        // Sets the sprite and its pixel size per index. Width is 80 except for 361 and 362, which
        // are 68x100, and height follows each image. An index with no case keeps the previous
        // selection's sprite name and size.
        switch (_index)
        {
                // 검류
            case 1:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_01";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 80;
                break;

            case 21:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_21";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 68;
                break;

            case 22:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_22";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 81;
                break;

            case 23:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_23";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 78;
                break;

            case 41:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_41";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 81;
                break;

            case 42:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_42";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 81;
                break;

            case 43:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_43";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 84;
                break;

            case 61:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_61";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 80;
                break;

            case 62:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_62";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 81;
                break;

            case 63:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_63";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 80;
                break;

            case 64:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_64";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 80;
                break;

            case 65:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_65";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 80;
                break;

            case 66:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_66";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 80;
                break;


                // 방패류
            case 111:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_111";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 66;
                break;

            case 112:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_112";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 67;
                break;

            case 121:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_121";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 63;
                break;

            case 161:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_161";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 83;
                break;

            case 162:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_162";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 83;
                break;

            case 171:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_171";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 83;
                break;

            case 211:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_211";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 92;
                break;

            case 212:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_212";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 92;
                break;

            case 221:
                _craftManager.sprite_WeaponImage.spriteName = "weapon_221";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 92;
                break;

                // 활류
            case 261:
                // Bow sprites are named bow_ plus the full index.
                _craftManager.sprite_WeaponImage.spriteName = "bow_261";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 80;
                break;

            case 271:
                _craftManager.sprite_WeaponImage.spriteName = "bow_271";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 80;
                break;

            case 281:
                _craftManager.sprite_WeaponImage.spriteName = "bow_281";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 80;
                break;

            case 282:
                _craftManager.sprite_WeaponImage.spriteName = "bow_282";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 80;
                break;

            case 283:
                _craftManager.sprite_WeaponImage.spriteName = "bow_283";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 80;
                break;

                // 액세서리
            case 321:
                // Accessory indexes 321 to 362 use sprites named shield_ with the index minus 300;
                // for example, 341 shows shield_41.
                _craftManager.sprite_WeaponImage.spriteName = "shield_21";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 89;
                break;

            case 341:
                _craftManager.sprite_WeaponImage.spriteName = "shield_41";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 97;
                break;

            case 342:
                _craftManager.sprite_WeaponImage.spriteName = "shield_42";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 87;
                break;

            case 343:
                _craftManager.sprite_WeaponImage.spriteName = "shield_43";
                _craftManager.sprite_WeaponImage.width = 80;
                _craftManager.sprite_WeaponImage.height = 86;
                break;

            case 361:
                _craftManager.sprite_WeaponImage.spriteName = "shield_61";
                _craftManager.sprite_WeaponImage.width = 68;
                _craftManager.sprite_WeaponImage.height = 100;
                break;

            case 362:
                _craftManager.sprite_WeaponImage.spriteName = "shield_62";
                _craftManager.sprite_WeaponImage.width = 68;
                _craftManager.sprite_WeaponImage.height = 100;
                break;
        };

        // Detail text is filled for every index, before the range-specific stat lines.
        _craftManager.lbl_ItemDetail.text = UI_Inventory.GetInvenWeaponDetail(_index);

        // Extra option count for the selected item; only the weapon, bow and shield branches
        // assign and show it.
        int _iOption_Plus;

        // The index range picks the stat layout. Up to 100 uses the weapon tables. 101 to 200 and
        // 201 to 250 show one line from GetWeaponDamage under localized text 18 or 19. 251 to 300
        // uses the bow tables, and anything above 300 the shield tables.
        if (_index <= 100)
        {
            // Reads column 0 of m_iWeaponUpDamage, with the index itself as the row.
            _craftManager.lbl_ItemValue01.text = Cs_Localization_UITEXT.GetGameText(15, string.Empty, string.Empty, string.Empty) + " +" + PlayerWeaponManager.m_iWeaponUpDamage[_index, 0];
            // The second line wraps speed and range in parentheses, each value in the `77DCE1` tag
            // and the labels back in `FFFFFF`.
            _craftManager.lbl_ItemValue02.text = "( " + Cs_Localization_UITEXT.GetGameText(16, string.Empty, string.Empty, string.Empty) + "`77DCE1` " + UI_Inventory.GetWeaponAttackSpeedString(_index) + "`FFFFFF`  " + Cs_Localization_UITEXT.GetGameText(17, string.Empty, string.Empty, string.Empty) + "`77DCE1` " + UI_Inventory.GetWeaponATRANGE[_index] + " `FFFFFF`)";

            _iOption_Plus = CraftManager.GetItemGrade_WEAPON(_index);

            // Cleared first so a previous selection's option text does not remain when this item's
            // grade result is 0.
            _craftManager.lbl_ItemValue03.text = string.Empty;

            if (_iOption_Plus != 0)
            {
                // The shown count is capped at 3: a result of 5 prints x 3, 2 prints x 2, and 0
                // leaves the line empty.
                if (_iOption_Plus >= 4)
                    _iOption_Plus = 3;

                _craftManager.lbl_ItemValue03.text = "`FACCE9` + " + Cs_Localization_UITEXT.GetGameText(124, string.Empty, string.Empty, string.Empty) + " x " + _iOption_Plus;
            }

            // The weapon layout shows the effect option heading and text; the next two layouts
            // hide and clear them.
            _craftManager.g_ItemEffectOptionTitle.SetActive(true);
            _craftManager.lbl_ItemEffectOption.text = UI_Inventory.GetInvenWeaponEFF_OPTION(_index);
        }
        else if (_index <= 200)
        {
            // These ranges show only the first value line. Lines two and three are cleared so text
            // from an earlier selection does not remain.
            _craftManager.g_ItemEffectOptionTitle.SetActive(false);
            _craftManager.lbl_ItemEffectOption.text = string.Empty;
            _craftManager.lbl_ItemValue01.text = Cs_Localization_UITEXT.GetGameText(18, string.Empty, string.Empty, string.Empty) + " +" + UI_Inventory.GetWeaponDamage[_index];
            _craftManager.lbl_ItemValue02.text = string.Empty;
            _craftManager.lbl_ItemValue03.text = string.Empty;

        }
        else if (_index <= 250)
        {
            _craftManager.g_ItemEffectOptionTitle.SetActive(false);
            _craftManager.lbl_ItemEffectOption.text = string.Empty;
            _craftManager.lbl_ItemValue01.text = Cs_Localization_UITEXT.GetGameText(19, string.Empty, string.Empty, string.Empty) + " +" + UI_Inventory.GetWeaponDamage[_index];
            _craftManager.lbl_ItemValue02.text = string.Empty;
            _craftManager.lbl_ItemValue03.text = string.Empty;
        }
        else if (_index <= 300)
        {
            // Bow rows start at 250, so index 261 reads m_iBowUpDamage[11, 0].
            _craftManager.lbl_ItemValue01.text = Cs_Localization_UITEXT.GetGameText(15, string.Empty, string.Empty, string.Empty) + " +" + PlayerWeaponManager.m_iBowUpDamage[_index - 250, 0];
            _craftManager.lbl_ItemValue02.text = "( " + Cs_Localization_UITEXT.GetGameText(16, string.Empty, string.Empty, string.Empty) + "`77DCE1` " + UI_Inventory.GetWeaponAttackSpeedString(_index) + "`FFFFFF`  " + Cs_Localization_UITEXT.GetGameText(17, string.Empty, string.Empty, string.Empty) + "`77DCE1` " + UI_Inventory.GetWeaponATRANGE[_index] + " `FFFFFF`)";

            // Same option capping as the weapon branch, using the bow grade lookup.
            _iOption_Plus = CraftManager.GetItemGrade_BOW(_index);

            _craftManager.lbl_ItemValue03.text = string.Empty;

            if (_iOption_Plus != 0)
            {
                if (_iOption_Plus >= 4)
                    _iOption_Plus = 3;

                _craftManager.lbl_ItemValue03.text = "`FACCE9` + " + Cs_Localization_UITEXT.GetGameText(124, string.Empty, string.Empty, string.Empty) + " x " + _iOption_Plus;
            }

            // The effect option heading is turned back on here because the two middle ranges may
            // have hidden it on an earlier click.
            _craftManager.g_ItemEffectOptionTitle.SetActive(true);
            _craftManager.lbl_ItemEffectOption.text = UI_Inventory.GetInvenWeaponEFF_OPTION(_index);
        }
        else
        {
            // Shield rows start at 300, so index 341 reads m_iShieldUpDefence[41, 0]. The second
            // line takes GetWeaponDamage for the same index.
            _craftManager.lbl_ItemValue01.text = Cs_Localization_UITEXT.GetGameText(21, string.Empty, string.Empty, string.Empty) + " +" + PlayerShieldManager.m_iShieldUpDefence[_index - 300, 0];
            _craftManager.lbl_ItemValue02.text = Cs_Localization_UITEXT.GetGameText(22, string.Empty, string.Empty, string.Empty) + " +" + UI_Inventory.GetWeaponDamage[_index];

            // The option count comes from the shield grade lookup and is capped at 3 as above.
            _iOption_Plus = CraftManager.GetItemGrade_SHIELD(_index);

            _craftManager.lbl_ItemValue03.text = string.Empty;

            if (_iOption_Plus != 0)
            {
                if (_iOption_Plus >= 4)
                    _iOption_Plus = 3;

                _craftManager.lbl_ItemValue03.text = "`FACCE9` + " + Cs_Localization_UITEXT.GetGameText(124, string.Empty, string.Empty, string.Empty) + " x " + _iOption_Plus;
            }

            _craftManager.g_ItemEffectOptionTitle.SetActive(true);
            _craftManager.lbl_ItemEffectOption.text = UI_Inventory.GetInvenWeaponEFF_OPTION(_index);
        }

        // Price is formatted by Utility.SetComma and is set for every index, including ones with
        // no sprite case.
        _craftManager.lbl_CraftPrice.text = Utility.SetComma(CraftWeaponList.GetCraftPrice_Weapon(_index));
    }
}
