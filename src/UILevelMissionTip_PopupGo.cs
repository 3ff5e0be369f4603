/*
 * Opens the mission tip confirm window for one of three tip buttons, unless that tip's check arrow
 * is already showing. It first passes its button index to the UILevelMissionTip_GO that will act
 * on confirm. It then fills the window text with the matching mission detail for the current
 * mission number, in brackets, followed by localized text 284.
 */
using UnityEngine;

public class UILevelMissionTip_PopupGo : MonoBehaviour 
{
    public UILevelMissionManager _uiLevelMissionManager;
    public UILevelMissionTip_GO _uiLevelMissionTipGo;
    public UILabel lbl_Text;
    public GameObject g_WIndow;
    public GameObject g_CoreBtnEffect;
    public int iButtonIndex = 0;

    void OnClick()
    {
        SetClick();
    }
    void SetClick()
    {
        // iButtonIndex must be 1 to 3 here: button n checks arrow n-1, and an active arrow makes
        // the click do nothing.
        if (_uiLevelMissionManager.sprite_MissionCheckArrow[iButtonIndex - 1].gameObject.activeSelf)
            return;

        int iMissionIndex = WebLink_Mission.Instance.m_iLevelMissionRating;

        // Set before the window opens, so the confirm button inside it acts on this tip.
        _uiLevelMissionTipGo.iButtonIndex = iButtonIndex;
        if (iButtonIndex == 1)
        {
            lbl_Text.text = "[ " + _uiLevelMissionManager.GetMissionDetail01(iMissionIndex + 1) + " ]" + "\n" + Cs_Localization_CONTENTS.GetGameText(284);
            
            g_WIndow.SetActive(true);
        }
        if (iButtonIndex == 2)
        {
            lbl_Text.text = "[ " + _uiLevelMissionManager.GetMissionDetail02(iMissionIndex + 1) + " ]" + "\n" + Cs_Localization_CONTENTS.GetGameText(284);
            
            g_WIndow.SetActive(true);
        }
        if (iButtonIndex == 3)
        {
            if (iMissionIndex + 1 == 2)
            {
                // For mission 2, tip 3 only replays the effect: turning it off and on again
                // restarts it, and the window stays closed.
                if (g_CoreBtnEffect != null)
                {
                    g_CoreBtnEffect.SetActive(false);
                    g_CoreBtnEffect.SetActive(true);
                }
            }
            else
            {
                lbl_Text.text = "[ " + _uiLevelMissionManager.GetMissionDetail03(iMissionIndex + 1) + " ]" + "\n" + Cs_Localization_CONTENTS.GetGameText(284);
               
                g_WIndow.SetActive(true);
            }
        }
    }
}
