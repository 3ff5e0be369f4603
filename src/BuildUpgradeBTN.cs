/*
 * Handles a click that spends two gathered materials to upgrade the building chosen in
 * BuildManager.m_iSelectIndex, then refreshes the village floor.
 */
using UnityEngine;

public class BuildUpgradeBTN : MonoBehaviour
{
    public GameObject g_Window;
    void OnClick()
    {
        SetClick();
    }

    BuildGroup _buildGroup;
    void SetClick()
    {
        // A selection of 0 or less means no building is chosen, and the price lookups below
        // subtract one from it.
        if (BuildManager.m_iSelectIndex <= 0)
        {
            return;
        }
        int a = 0;
        if (a == 0)
        {
            return;
        }
        // Both materials come from the gathering inventory, with the second one 50 slots after the
        // first.
        int iMat01 = WebLink_Inventroy.Instance.m_iItemGathering[0];  // 고대석재 = 해당 건물업그레이드하위인덱스
        int iMat02 = WebLink_Inventroy.Instance.m_iItemGathering[0 + 50];  // 고급목재 = 해당 건물업그레이드하위인덱스 + 50

        // Selection n reads price entry n-1, so selection 1 checks entry 0. A shortfall in either
        // material shows a red toast and returns before anything is deducted.
        if (iMat01 < UIBuildManager.iUpgradePriceMat01[BuildManager.m_iSelectIndex - 1])
        {
            GlobalToast.Instance.ShowGlobalToast((int)GlobalToastMgr.TOAST_TYPE.NORMAL_FONT, Cs_Localization_MESSEGE.GetGameText((int)BUILD.NEED_MAT01, string.Empty, string.Empty, string.Empty), "red");
            return;
        }
        if (iMat02 < UIBuildManager.iUpgradePriceMat02[BuildManager.m_iSelectIndex - 1])
        {
            GlobalToast.Instance.ShowGlobalToast((int)GlobalToastMgr.TOAST_TYPE.NORMAL_FONT, Cs_Localization_MESSEGE.GetGameText((int)BUILD.NEED_MAT02, string.Empty, string.Empty, string.Empty), "red");
            return;
        }
        WebLink_Inventroy.Instance.m_iItemGathering[0] -= UIBuildManager.iUpgradePriceMat01[BuildManager.m_iSelectIndex - 1];
        WebLink_Inventroy.Instance.m_iItemGathering[0 + 50] -= UIBuildManager.iUpgradePriceMat02[BuildManager.m_iSelectIndex - 1];
        // The BuildGroup is looked up by the scene object name HouseGroup on each upgrade.
        _buildGroup = GameObject.Find("HouseGroup").GetComponent<BuildGroup>();
        _buildGroup.UpgradeHouse(BuildManager.m_iSelectIndex);
        GlobalToast.Instance.ShowGlobalToast((int)GlobalToastMgr.TOAST_TYPE.NORMAL_FONT, Cs_Localization_MESSEGE.GetGameText((int)BUILD.UPGRADE_BUILD, string.Empty, string.Empty, string.Empty), "blue");
        // SetFloor reads which house level objects are active, so it must run after UpgradeHouse
        // has changed them.
        _buildGroup.SetFloor();
		g_Window.SetActive(false);
        NpcManager.m_bTalkState = false;
        Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
    }
}
