/*
 * Clicking a core button stores its index in the static m_iSelectCoreIndex, which the sell and
 * upgrade buttons later read. It then fills the CoreManager panel with that core's level, name,
 * ability text, upgrade price and a sell price, and shows the sell and upgrade buttons.
 */
using UnityEngine;

public class CoreSelectBTN : MonoBehaviour
{
    public static int m_iSelectCoreIndex = 0;
    public int Index = 0;
    public CoreManager _coreManager = null;
    private void OnClick()
    {
        SetClick();
    }
    private void SetClick()
    {
        Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
        int CoreLevel = WebLink_Core.Instance._coreInfo[Index].m_iCoreLevel;

        CoreSelectBTN.m_iSelectCoreIndex = Index;
        _coreManager.SelectButton(Index);
        // Names are looked up zero-based, while core info and ability use Index directly, so Index
        // 1 shows name entry 0.
        _coreManager.lbl_CoreName.text = "Lv." + CoreLevel + " " + CoreManager.GetCoreName(Index - 1);
        _coreManager.lbl_CoreDetail.text = CoreManager.GetCoreAbil(Index, CoreLevel);
        _coreManager.g_CoreSellBTN.SetActive(true);
        _coreManager.g_CoreUpgradeBTN.SetActive(true);


        _coreManager.lbl_upgradePrice.text = Utility.SetComma(CoreManager.GetCoreUpgradePrice(Index, CoreLevel)); 
        // The sell price depends on how many cores are owned, not on the selected core.
        if (WebLink_Core.Instance.m_iCoreTotalCount == 0)
        {
            _coreManager.lbl_SellPrice.text = "-";
        }
        else
        {
            _coreManager.lbl_SellPrice.text = CoreManager.iCoreSellPrice[WebLink_Core.Instance.m_iCoreTotalCount - 1].ToString();
        }
    }
}
