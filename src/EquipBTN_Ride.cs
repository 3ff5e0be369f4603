/*
 * Equips the selected ride item. SetClick is public, so code can call it without a click. It
 * returns early with a red toast on any busy flag. Otherwise it sends a vehicle equip request and,
 * on success, updates both equip managers, marks the inventory button as equipped and highlights
 * the ride list entry.
 */
using UnityEngine;

public class EquipBTN_Ride : MonoBehaviour
{
    public PlayerEquipManager _playerEquipManager;

    public PlayerEquipManager _playerEquipManager_Inven;

    public UI_Inventory _inventory;

    private void OnClick()
    {
        SetClick();
    }

    public void SetClick()
    {
        if (FishStartGauge.m_bFishingState)
        {
            GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(115, string.Empty, 
                string.Empty, string.Empty), "red");
            return;
        }
        if (CollectGauge.m_bCollectState)
        {
            GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(114, string.Empty, 
                string.Empty, string.Empty), "red");
            return;
        }
        if (CollectGauge.m_bCollectReadyState)
        {
            GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(114, string.Empty, 
                string.Empty, string.Empty), "red");
            return;
        }
        if (InvenBTN_Ride.m_iInvenItemSelectIndex > 0)
        {
            // The last argument is fixed at 1 here. The weapon button passes the selected item's
            // idx in this position instead.
            if (WebLink_Inventroy.Instance.SetEquipItem(WebLink_User.m_szToken, "vehicle", 
				InvenBTN_Ride.m_iInvenItemSelectIndex, 1))
            {
                Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
                _playerEquipManager.SetRideEquip(InvenBTN_Ride.m_iInvenItemSelectIndex);
                _playerEquipManager_Inven.SetRideEquip(InvenBTN_Ride.m_iInvenItemSelectIndex);
                _inventory.RideBTN(InvenBTN_Ride.m_iInvenItemSelectIndex, 1);
                // vehicleNo is read from WebLink_User._wear after the request, so the highlight
                // follows that record, not the selected index.
                int vehicleNo = WebLink_User.Instance._wear.vehicleNo;
                _inventory._rideList.EquipSelect(vehicleNo);
            }
        }
    }
}
