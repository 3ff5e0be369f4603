/*
 * Handles the confirm button of a mission tip window. It reads the current mission rating as the
 * mission number minus one and picks a target scene for the tip that UILevelMissionTip_PopupGo
 * last passed in through iButtonIndex. It then writes the static spawn and reset values for that
 * scene, closes the window and talk state, and starts an async scene load behind the loading
 * screen. bFlag is cleared on each enable, so only one load starts per enable even if the button
 * is clicked again.
 */
using UnityEngine;

public class UILevelMissionTip_GO : MonoBehaviour 
{
    public UILevelMissionManager _uiLevelMissionManager;
    public GameObject g_Window;
    /// <summary>
    /// Set by UILevelMissionTip_PopupGo before the window opens; 2 and 3 select the switches below,
    /// while 1 and any other value do nothing.
    /// </summary>
    public int iButtonIndex = 0;
    /// <summary>
    /// True once a scene load has started; it blocks further loads until OnEnable clears it.
    /// </summary>
    bool bFlag;
    // Use this for initialization
    void OnEnable()
    {
        bFlag = false;
    }
    void OnClick()
    {
        SetClick();
    }
    void SetClick()
    {
        // The rating is zero-based here: every case below compares against iMissionIndex + 1, so a
        // rating of 3 means mission 4.
        int iMissionIndex = WebLink_Mission.Instance.m_iLevelMissionRating;

        if (iButtonIndex == 1)
        {
           
        }
        if (iButtonIndex == 2)
        {
            // Mission numbers with no case, such as 1, 2 or 6, give this click no effect. For
            // example, rating 3 reaches case 4, which sets crossroad respawn index 2 and reset
            // type 0, then loads CrossRoad01.
            switch (iMissionIndex + 1)
            {
                case 4:
                    CrossRoad01.m_iCrossroadReswanIndex = 2;
                    VillageManager01.m_iPlayerResetType = 0;

                    // The window and talk state close on every click that reaches a case, even
                    // when bFlag has already blocked the load.
                    NpcManager.m_bTalkState = false;
                    g_Window.SetActive(false);

                    if (bFlag == false)
                    {
                        bFlag = true;
                        // The mission number is kept in a static so it outlives the scene change;
                        // tip slot 1 belongs to button 2, as slot 2 belongs to button 3 below.
                        UILevelMissionManager.MISSION_TIP_02 = iMissionIndex + 1;
                        _uiLevelMissionManager.g_MissionTip[1].SetActive(false);
                        LoadingUI.Instance.ShowLoading();
                        Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
                        Application.LoadLevelAsync("CrossRoad01");
                    }
                    break;
                case 5:
                    VillageManager01.m_iPlayerResetType = 5;
                    NpcManager.m_bTalkState = false;
                    g_Window.SetActive(false);

                    if (bFlag == false)
                    {
                        bFlag = true;
                        UILevelMissionManager.MISSION_TIP_02 = iMissionIndex + 1;
                        _uiLevelMissionManager.g_MissionTip[1].SetActive(false);
                        LoadingUI.Instance.ShowLoading();
                        Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
                        Application.LoadLevelAsync("Village01");
                    }
                    break;
                case 9:
                    CrossRoad01.m_iCrossroadReswanIndex = 1;
                    VillageManager01.m_iPlayerResetType = 0;

                    NpcManager.m_bTalkState = false;
                    g_Window.SetActive(false);

                    if (bFlag == false)
                    {
                        bFlag = true;
                        UILevelMissionManager.MISSION_TIP_02 = iMissionIndex + 1;
                        _uiLevelMissionManager.g_MissionTip[1].SetActive(false);
                        LoadingUI.Instance.ShowLoading();
                        Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
                        Application.LoadLevelAsync("CrossRoad01");
                    }
                    break;

            }
        }
        if (iButtonIndex == 3)
        {
            // Mission 2 has no action for tip 3; in that case the popup script replays a button
            // effect instead of opening this window.
            if (iMissionIndex + 1 == 2)
            {
                return;
            }
            switch (iMissionIndex + 1)
            {
                case 1:
                    g_Window.SetActive(false);
                    VillageManager01.m_iPlayerResetType = 2;
                    NpcManager.m_bTalkState = false;

                    if (bFlag == false)
                    {
                        bFlag = true;
                        UILevelMissionManager.MISSION_TIP_03 = iMissionIndex + 1;
                        _uiLevelMissionManager.g_MissionTip[2].SetActive(false);
                        // Tip-3 travel copies fCurrentHP into the static m_fPlayerCurrentHP before
                        // leaving, which the tip-2 cases do not do.
                        myPlayer.m_fPlayerCurrentHP = myPlayer.fCurrentHP;
                        LoadingUI.Instance.ShowLoading();
                        Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
                        // Field01 is reached only from tip 3 of mission 1.
                        Application.LoadLevelAsync("Field01");
                    }
                    break;
                case 3:
                    // Cases 3, 4 and 5 all load Village01 and differ only in the reset type they
                    // leave in VillageManager01.
                    VillageManager01.m_iPlayerResetType = -200;
                    NpcManager.m_bTalkState = false;
                    g_Window.SetActive(false);

                    if (bFlag == false)
                    {
                        bFlag = true;
                        UILevelMissionManager.MISSION_TIP_03 = iMissionIndex + 1;
                        _uiLevelMissionManager.g_MissionTip[2].SetActive(false);
                        myPlayer.m_fPlayerCurrentHP = myPlayer.fCurrentHP;
                        LoadingUI.Instance.ShowLoading();
                        Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
                        Application.LoadLevelAsync("Village01");
                    }
                    break;
                case 4:
                    VillageManager01.m_iPlayerResetType = 4;
                    NpcManager.m_bTalkState = false;
                    g_Window.SetActive(false);

                    if (bFlag == false)
                    {
                        bFlag = true;
                        UILevelMissionManager.MISSION_TIP_03 = iMissionIndex + 1;
                        _uiLevelMissionManager.g_MissionTip[2].SetActive(false);
                        myPlayer.m_fPlayerCurrentHP = myPlayer.fCurrentHP;
                        LoadingUI.Instance.ShowLoading();
                        Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
                        Application.LoadLevelAsync("Village01");
                    }
                    break;
                case 5:
                    VillageManager01.m_iPlayerResetType = 2;
                    NpcManager.m_bTalkState = false;
                    g_Window.SetActive(false);

                    if (bFlag == false)
                    {
                        bFlag = true;
                        UILevelMissionManager.MISSION_TIP_03 = iMissionIndex + 1;
                        _uiLevelMissionManager.g_MissionTip[2].SetActive(false);
                        myPlayer.m_fPlayerCurrentHP = myPlayer.fCurrentHP;
                        LoadingUI.Instance.ShowLoading();
                        Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
                        Application.LoadLevelAsync("Village01");
                    }
                    break;
            }
        }
    }
}
