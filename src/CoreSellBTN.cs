/*
 * Confirms the sale of the core chosen through CoreSelectBTN.m_iSelectCoreIndex. OnEnable writes
 * the refund notice. A click closes g_Window and asks WebLink_Core to sell. Only on success does
 * it lower the shared core count and reset the CoreManager panel to an unselected state, with
 * prices recalculated from the new count.
 */
using UnityEngine;

public class CoreSellBTN : MonoBehaviour
{
    public GameObject g_Window = null;
    public CommonInfo _commonInfo = null;
    public CoreManager _coreManager = null;
    public UILabel lbl_noticeSellText;
    private int TotalMedal = 0;

    void OnEnable()
    {
        int CoreIndex = CoreSelectBTN.m_iSelectCoreIndex;
        int CoreLevel = WebLink_Core.Instance._coreInfo[CoreIndex].m_iCoreLevel;
        // With no cores the price is 0; otherwise it is the buy price at count - 1, so a count of
        // 3 reads iCoreBuyPrice[2].
        int CorePrice = (WebLink_Core.Instance.m_iCoreTotalCount == 0) ? 0 : CoreManager.iCoreBuyPrice[WebLink_Core.Instance.m_iCoreTotalCount - 1];
        TotalMedal = 0;
        lbl_noticeSellText.text = "( " + Cs_Localization_MESSEGE.GetGameText(295, Utility.SetComma(CoreManager.GetCoreSellReturnMedal(CoreIndex, CoreLevel, CorePrice)), string.Empty, string.Empty) + " )";
        lbl_noticeSellText.trueTypeFont = UserInfo.m_CurrentFont;
    }

    private void OnClick()
    {
        SetClick();
    }
    private void SetClick()
    {
        g_Window.SetActive(false);

        int CoreIndex = CoreSelectBTN.m_iSelectCoreIndex;
        int CoreLevel = WebLink_Core.Instance._coreInfo[CoreIndex].m_iCoreLevel;
        int CorePrice = CoreManager.iCoreSellPrice[Mathf.Max(0, WebLink_Core.Instance.m_iCoreTotalCount - 1)];

        if (WebLink_Core.Instance.SetCoreSell(CoreIndex))
        {
            Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
            // The local count drops only after the web call succeeds, and every price label below
            // is derived from this new value.
            WebLink_Core.Instance.m_iCoreTotalCount--;

            _coreManager.InitCoreList();
            _coreManager.g_CoreUpgradeBTN.SetActive(false);
            _coreManager.g_CoreSellBTN.SetActive(false);
            _coreManager.lbl_CoreName.text = Cs_Localization_MESSEGE.GetGameText(261, string.Empty, string.Empty, string.Empty);
            _coreManager.lbl_CoreName.trueTypeFont = UserInfo.m_CurrentFont;
            _coreManager.lbl_CoreDetail.text = string.Empty;
            _coreManager.lbl_CoreDetail.trueTypeFont = UserInfo.m_CurrentFont;

            if (WebLink_Core.Instance.m_iCoreTotalCount == 0)
            {
                _coreManager.lbl_SellPrice.text = "-";
            }
            else
            {
                _coreManager.lbl_SellPrice.text = CoreManager.iCoreSellPrice[WebLink_Core.Instance.m_iCoreTotalCount - 1].ToString();
            }

            // For example, after dropping to 3 cores, sell shows iCoreSellPrice[2] and buy shows
            // iCoreBuyPrice[3]. At 17 or more, the buy label reads MAX instead of indexing the
            // table.
            if (WebLink_Core.Instance.m_iCoreTotalCount >= 17)
            {
                _coreManager.lbl_BuyPrice.text = "MAX";
            }
            else
            {
                _coreManager.lbl_BuyPrice.text = Utility.SetComma(CoreManager.iCoreBuyPrice[WebLink_Core.Instance.m_iCoreTotalCount]);
            }
            // Clears every selection highlight, matching the panel's reset to no selected core.
            for (int i = 0; i < _coreManager.g_CoreSelect.Length; i++)
            {
                _coreManager.g_CoreSelect[i].SetActive(false);
            }

            CoreManager.miniCoreData();
            // After miniCoreData runs, indices 1 and 2 re-run InitInfoDamDef on CommonInfo and
            // index 6 re-runs SetEquipHP.
            if (CoreIndex == 1 || CoreIndex == 2)
            {
                _commonInfo.InitInfoDamDef();
            }
            if (CoreIndex == 6)
            {
                _coreManager._player.SetEquipHP();
            }
        }
        else
        {
            return;
        }
    }
}
