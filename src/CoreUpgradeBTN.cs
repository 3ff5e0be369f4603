/*
 * Upgrades the core chosen through CoreSelectBTN.m_iSelectCoreIndex. It shows the web loading
 * indicator and asks WebLink_Core for the upgrade. On success it raises the stored level by one,
 * rewrites the level, name, ability and next-price labels, then refreshes the dependent stats and
 * shows a toast.
 */
using UnityEngine;

public class CoreUpgradeBTN : MonoBehaviour
{
    public CoreManager _coreManager = null;
    public CommonInfo _commonInfo = null;
    private void OnClick()
    {
        UserInfo.Instance.ShowWebLoading(true);
        SetClick();
    }
    private void SetClick()
    {
        int CoreIndex = CoreSelectBTN.m_iSelectCoreIndex;;
        if (WebLink_Core.Instance.SetCoreUpgrade(CoreIndex))
        {
            Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
            // The level is raised locally only after SetCoreUpgrade returns true, and the labels
            // then use the new level. For example, level 4 becomes "Lv.5", and the price shown is
            // for the step up from 5.
            WebLink_Core.Instance._coreInfo[CoreIndex].m_iCoreLevel++;
            int CoreLevel = WebLink_Core.Instance._coreInfo[CoreIndex].m_iCoreLevel;
            _coreManager.lbl_CoreLevel[CoreIndex - 1].text = "Lv." + CoreLevel;
            _coreManager.lbl_CoreName.text = "Lv." + CoreLevel + " " + CoreManager.GetCoreName(CoreIndex - 1);
            _coreManager.lbl_CoreDetail.text = CoreManager.GetCoreAbil(CoreIndex,CoreLevel);
            _coreManager.lbl_upgradePrice.text = Utility.SetComma(CoreManager.GetCoreUpgradePrice(CoreIndex, CoreLevel));

            CoreManager.miniCoreData();
            if (CoreIndex == 1 || CoreIndex == 2)
            {
                _commonInfo.InitInfoDamDef();
            }
            if (CoreIndex == 6)
            {
                _coreManager._player.SetEquipHP();
            }
            GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(102, string.Empty, string.Empty, string.Empty), "purple");
        }
        else
        {
            return;
        }
    }
}
