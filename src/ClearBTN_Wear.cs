/*
 * Unequips the worn dress item after the shared busy-state guards. It then resets the wear state
 * in both equip managers and in the inventory's wear list, quick slot and button.
 */
using UnityEngine;

public class ClearBTN_Wear : MonoBehaviour
{
    public PlayerEquipManager _playerEquipManager;

    public PlayerEquipManager _playerEquipManager_Inven;

    public UI_Inventory _inventory;

    private void OnClick()
    {
        SetClick();
    }

    private void SetClick()
    {
        if (FishStartGauge.m_bFishingState)
        {
            GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(115, string.Empty, 
                string.Empty, string.Empty), "red");
        }
        else if (CollectGauge.m_bCollectState)
        {
            GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(114, string.Empty, 
                string.Empty, string.Empty), "red");
        }
        else if (CollectGauge.m_bCollectReadyState)
        {
            GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(114, string.Empty, 
                string.Empty, string.Empty), "red");
        }
        else if (InvenBTN_Wear.m_iSelectIndex > 0 && 
			WebLink_Inventroy.Instance.SetClearItem(WebLink_User.m_szToken, "dress"))
        {
            Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
            // SetWearClear takes no index, but WearBTN still needs the selected index to reset
            // that one button.
            _playerEquipManager.SetWearClear();
            _playerEquipManager_Inven.SetWearClear();
            _inventory._wearList.EquipWearSelect(0);
            _inventory.WearQSlot(0);
            _inventory.WearBTN(InvenBTN_Wear.m_iSelectIndex, 0);
        }
    }
}
