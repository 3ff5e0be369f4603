/*
 * Handles a travel button. A click hides its window, records the chosen destination in static
 * state that VillageManager01.InitPlayer reads, and starts an asynchronous scene load behind the
 * loading UI. A mapIndex of -200 loads the scene selected by Global.SAVE_MAP_INDEX and sets
 * GameStart.m_v3_StartPosition for it. Any other mapIndex loads Village01, where InitPlayer uses
 * the stored value to place the player. bFlag allows one load per enable, and OnEnable clears it.
 */
using UnityEngine;

public class VillageGoBTN : MonoBehaviour {

    /// <summary>
    /// Hidden on every click, including clicks that bFlag ignores.
    /// </summary>
    public GameObject g_Window;
    /// <summary>
    /// Copied into VillageManager01.m_iPlayerResetType. -200 takes the saved-map route and every
    /// other value takes the direct Village01 load. For example, 2 loads Village01, where
    /// InitPlayer puts the player at (-11, 0, -55.5) facing -177 degrees.
    /// </summary>
    public int mapIndex;

    /// <summary>
    /// Set on the first accepted click, so repeated clicks during the load don't show the loading
    /// UI, play the sound or start another load.
    /// </summary>
    bool bFlag = false;
    void OnEnable()
    {
        // Re-enabling the object makes the button usable again.
        bFlag = false;
    }
    
    /// <summary>
    /// The three steps before the branch run on every click, even ones that bFlag blocks.
    /// </summary>
    void OnClick()
    {
        g_Window.SetActive(false);
        // Written before the load starts so that InitPlayer in Village01 finds it. InitPlayer
        // handles 0 to 5 and -200, and sets each handled non-zero value back to 0.
        VillageManager01.m_iPlayerResetType = mapIndex;
        // Clears the flag that WarpManager sets when it opens the warp map, so warp clicks are
        // accepted again.
        NpcManager.m_bTalkState = false;

        if (mapIndex == -200)
        {
            if (!bFlag)
            {
                bFlag = true;

                LoadingUI.Instance.ShowLoading();
                Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");

                // VillageManager01.InitPlayer sets Global.SAVE_MAP_INDEX to 1, so after a
                // Village01 start this switch takes case 1. A value that matches no case loads
                // nothing and leaves the start position unchanged, while the loading UI is already
                // shown and bFlag stays set.
                switch (Global.SAVE_MAP_INDEX)
                {
                    // All of these village entries share one body: Village01 with the start
                    // position at the origin.
                    case 0:
                        // LoadLevelAsync returns at once, so the start position assigned next is
                        // already in place before the new scene's scripts run.
                        Application.LoadLevelAsync("Village01");
                        GameStart.m_v3_StartPosition = Vector3.zero;
                        break;
                    case 1:
                        Application.LoadLevelAsync("Village01");
                        GameStart.m_v3_StartPosition = Vector3.zero;
                        break;
                    case 2:
                        // The only village case with a non-zero start position.
                        Application.LoadLevelAsync("VillageIce");
                        GameStart.m_v3_StartPosition = new Vector3(32, 0, 16.2f);
                        break;
                    case -1:
                        Application.LoadLevelAsync("Village01");
                        GameStart.m_v3_StartPosition = Vector3.zero;
                        break;
                    case -94:
                        Application.LoadLevelAsync("Village01");
                        GameStart.m_v3_StartPosition = Vector3.zero;
                        break;
                    case -95:
                        Application.LoadLevelAsync("Village01");
                        GameStart.m_v3_StartPosition = Vector3.zero;
                        break;
                    case -96:
                        Application.LoadLevelAsync("Village01");
                        GameStart.m_v3_StartPosition = Vector3.zero;
                        break;
                    case -51:
                        Application.LoadLevelAsync("Village01");
                        GameStart.m_v3_StartPosition = Vector3.zero;
                        break;
                    case -52:
                        Application.LoadLevelAsync("Village01");
                        GameStart.m_v3_StartPosition = Vector3.zero;
                        break;
                    case -53:
                        Application.LoadLevelAsync("Village01");
                        GameStart.m_v3_StartPosition = Vector3.zero;
                        break;
                    case -11:
                        Application.LoadLevelAsync("Village01");
                        GameStart.m_v3_StartPosition = Vector3.zero;
                        break;
                    case -12:
                        Application.LoadLevelAsync("Village01");
                        GameStart.m_v3_StartPosition = Vector3.zero;
                        break;
                    case -13:
                        Application.LoadLevelAsync("Village01");
                        GameStart.m_v3_StartPosition = Vector3.zero;
                        break;
                    case -100:
                        Application.LoadLevelAsync("Village01");
                        GameStart.m_v3_StartPosition = Vector3.zero;
                        break;
                    case 101://101일경우
                        // Each field and dungeon case pairs its scene with its own fixed start
                        // position.
                        Application.LoadLevelAsync("Field01"); 
                        GameStart.m_v3_StartPosition = new Vector3(42f, 0, -6f);
                        break;
                    case 102://102일경우
                        Application.LoadLevelAsync("Field02"); 
                        GameStart.m_v3_StartPosition = new Vector3(0f, 0, -42f);
                        break;
                    case 103://103일경우
                        Application.LoadLevelAsync("Field03"); 
                        GameStart.m_v3_StartPosition = new Vector3(54f, 0, 6f);
                        break;
                    case 151:
                        Application.LoadLevelAsync("Field51");
                        GameStart.m_v3_StartPosition = new Vector3(12f, 0f, -66f);
                        break;
                    case 152:
                        Application.LoadLevelAsync("Field52");
                        GameStart.m_v3_StartPosition = new Vector3(11.79f, 24f, -43.71f); 
                        break;
                    case 153:
                        Application.LoadLevelAsync("Field53"); 
                        GameStart.m_v3_StartPosition = new Vector3(6.76f, 24, -43.13f);
                        break;
                    case 161:
                        Application.LoadLevelAsync("Field61");
                        GameStart.m_v3_StartPosition = new Vector3(7f, 24.06f, -80f); 
                        break;
                    case 162:
                        Application.LoadLevelAsync("Field62"); 
                        GameStart.m_v3_StartPosition = new Vector3(6, 0.1f, -81.24f);
                        break;
                    case 163:
                        Application.LoadLevelAsync("Field63");
                        GameStart.m_v3_StartPosition = new Vector3(6.7f, 0.12f, -97.09f); 
                        break;
                    case 171:
                        Application.LoadLevelAsync("Field71"); 
                        GameStart.m_v3_StartPosition = new Vector3(0, 0, -75);
                        break;
                    case 172:
                        Application.LoadLevelAsync("Field72");
                        GameStart.m_v3_StartPosition = new Vector3(0, 0, -71.24f);
                        break;
                    case 173:
                        Application.LoadLevelAsync("Field73"); 
                        GameStart.m_v3_StartPosition = new Vector3(251, 0, -71.7f);
                        break;
                    case 181:
                        Application.LoadLevelAsync("Field81"); 
                        GameStart.m_v3_StartPosition = new Vector3(65.15f, 0, -84);
                        break;
                    case 182:
                        Application.LoadLevelAsync("Field82"); 
                        GameStart.m_v3_StartPosition = new Vector3(150, 0, -86);
                        break;
                    case 183:
                        Application.LoadLevelAsync("Field83");
                        GameStart.m_v3_StartPosition = new Vector3(137.3f, 0, -93);
                        break;
                  
                    case 201:
                        Application.LoadLevelAsync("Dungeon01"); 
                        GameStart.m_v3_StartPosition = new Vector3(0, 0, -96f);
                        break;
                    case 202:
                        Application.LoadLevelAsync("Dungeon02"); 
                        GameStart.m_v3_StartPosition = new Vector3(0, 0, -234f);
                        break;
                    case 203:
                        Application.LoadLevelAsync("Dungeon03"); 
                        GameStart.m_v3_StartPosition = new Vector3(0, 0, -246f);
                        break;
                    
                 }

            }
           
        }
        else
        {
            if (!bFlag)
            {
                bFlag = true;

                LoadingUI.Instance.ShowLoading();
                Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");

                // No start position is written on this path. Placement in Village01 comes from
                // m_iPlayerResetType as read by InitPlayer.
                Application.LoadLevelAsync("Village01");
            }
        }
       
    }

}
