/*
 * Holds references for a reward pop-up's labels and for its recipe, item, worn-item, fish and
 * notice graphics. It plays a notice sound every time it is enabled, and it maps an item grade to
 * the sprite names used for item and recipe backgrounds.
 */
using UnityEngine;

public class UIRewardItemManager : MonoBehaviour 
{

    public CommonInfo _commonInfo;

    public UILabel lbl_TitleName;
    public UILabel lbl_ItemName;
    public UILabel lbl_ItemDetail;

    // 레시피.
    public GameObject g_Recipe;
    public UISprite sprite_RecipePaper;
    public UISprite sprite_RecipeIcon;

    // 아이템 배경 보상.
    public GameObject g_Item;
    public UISprite sprite_ItemBG;
    public UISprite sprite_ItemImage;

    public GameObject g_Item_wear;
    public UISprite sprite_ItemBG_Wear;
    public UISprite sprite_ItemImage_Wear;

    // 물고기.
    public GameObject g_Fish;
    public UISprite sprite_FishBG;
    public UISprite sprite_FishImage;

    // 신규 알림 NEW.
    public GameObject g_Menu_NewNotice;
    public GameObject g_AtlasUI_New;

    // 기타 아이템 NEW.
    public GameObject g_AtlasEtctUI_New;

    // 신기록 아이템 NEW.
    public GameObject g_NewRocorde;

    public UIRewardItemExit _rewardItemExit;
    public int EtcItemIndex;

    void OnEnable()
    {
        Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("Notice");
    }

    /// <summary>
    /// Grades 1 to 5 map to numbered "craft_" sprites, and grades 6 and 11 both give
    /// "craft_special". Any other grade, including 0, gives an empty name.
    /// </summary>
    public static string GetItemBgName(int itemGrade)
    {
        switch (itemGrade)
        {
            //grade, //0 일반 1 매직 2 레어 3 유니크 4 에픽 5 전설 6 소모품
            case 1:
                return "craft_01";
            case 2:
                return "craft_02";
            case 3:
                return "craft_03";
            case 4:
                return "craft_04";
            case 5:
                return "craft_05";
            case 6:
                return "craft_special";

            case 11:
                return "craft_special";

            default:

                return string.Empty;
        }
    }

    /// <summary>
    /// Uses the same scheme with "recipe_" names, but grade 6 has no case here and returns an empty
    /// name, unlike GetItemBgName.
    /// </summary>
    public static string GetRecipeBgName(int itemGrade)
    {
        switch (itemGrade)
        {
            case 1:
                return "recipe_01";
            case 2:
                return "recipe_02";
            case 3:
                return "recipe_03";
            case 4:
                return "recipe_04";
            case 5:
                return "recipe_05";

            case 11:
                return "recipe_special";

            default:

                return string.Empty;
        }
    }
}
