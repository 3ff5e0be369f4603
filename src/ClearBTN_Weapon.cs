/*
 * Unequips the selected weapon or shield after the same busy-state guards as the other clear
 * buttons. The selection number picks the slot: 300 or below is a weapon and anything higher is a
 * shield. Each path calls WebLink_Inventroy.SetClearItem first. It updates both equip managers,
 * the inventory button and the quick slot only when that call returns true.
 */
using UnityEngine;

public class ClearBTN_Weapon : MonoBehaviour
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
        else if (InvenBTN_Weapon.m_iInvenItemSelectIndex > 0)
        {
            // Example: selection 250 takes the weapon path and empties the weapon quick slot.
            // Selection 305 takes the shield path.
            if (InvenBTN_Weapon.m_iInvenItemSelectIndex <= 300)
            {
                if (WebLink_Inventroy.Instance.SetClearItem(WebLink_User.m_szToken, "weapon"))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
                    _playerEquipManager.SetWeaponClear(InvenBTN_Weapon.m_iInvenItemSelectIndex);
                    _playerEquipManager_Inven.SetWeaponClear(InvenBTN_Weapon.m_iInvenItemSelectIndex);
                    _inventory.WeaponBTN(InvenBTN_Weapon.m_iInvenItemSelectIndex, 0);
                    _inventory.WeaponQSlot(0);
                }
            }
            else if (WebLink_Inventroy.Instance.SetClearItem(WebLink_User.m_szToken, "shield"))
            {
                _playerEquipManager.SetShieldClear(InvenBTN_Weapon.m_iInvenItemSelectIndex);
                _playerEquipManager_Inven.SetShieldClear(InvenBTN_Weapon.m_iInvenItemSelectIndex);
                _inventory.WeaponBTN(InvenBTN_Weapon.m_iInvenItemSelectIndex, 0);
                _inventory.ShieldQSlot(0);
            }
            // These refreshes run for any selection above 0, after either path, whether or not the
            // clear request succeeded. The list highlight reads weapon_idx and shield_idx from
            // WebLink_User._wear.
            MyCharacter.m_myCharacter._quickSlotManager.SetEquipImage_Weapon();
            _inventory._weaponList.EquipSelect(WebLink_User.Instance._wear.weapon_idx, 
                WebLink_User.Instance._wear.shield_idx);
        }
    }
}
