/*
 * Unequips the selected ride item when clicked. SetClick refuses with a red toast while any
 * FishStartGauge or CollectGauge flag is set; otherwise it sends a vehicle clear request, then
 * updates both PlayerEquipManager references, the inventory button, the character's weapon button
 * and the ride list highlight.
 */
using UnityEngine;

public class ClearBTN_Ride : MonoBehaviour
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
        // The guards are tested in order, so only the first flag that is set shows a toast. Both
        // collect flags use message 114.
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
        else if (InvenBTN_Ride.m_iInvenItemSelectIndex > 0)
        {
            WebLink_Inventroy.Instance.SetClearItem_Cou("vehicle");
            Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
            _playerEquipManager.SetRideClear(InvenBTN_Ride.m_iInvenItemSelectIndex);
            _playerEquipManager_Inven.SetRideClear(InvenBTN_Ride.m_iInvenItemSelectIndex);
            _inventory.RideBTN(InvenBTN_Ride.m_iInvenItemSelectIndex, 0);
            MyCharacter.m_myCharacter.SetWeaponBTN(WebLink_User.Instance._wear.weaponNo);
            _inventory._rideList.EquipSelect(WebLink_User.Instance._wear.vehicleNo);
        }
    }
}
