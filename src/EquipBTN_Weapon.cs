/*
 * Equips the selected weapon or shield and keeps the two slots compatible. Selection numbers of
 * 300 or below are weapons and higher ones are shields. Each path checks the selected item's
 * durability and sends an equip request. On success it writes the new number and idx into
 * WebLink_User._wear, updates both equip managers and the quick slot, and may clear the opposite
 * slot. The list highlight, the quick slot image and CompleteQuickSlot follow.
 */
using UnityEngine;

public class EquipBTN_Weapon : MonoBehaviour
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
            GlobalToast.Instance.ShowGlobalToast(121, 
				Cs_Localization_MESSEGE.GetGameText(115, string.Empty, string.Empty, string.Empty), "red");
        }
        else if (CollectGauge.m_bCollectState)
        {
            GlobalToast.Instance.ShowGlobalToast(121, 
				Cs_Localization_MESSEGE.GetGameText(114, string.Empty, string.Empty, string.Empty), "red");
        }
        else if (CollectGauge.m_bCollectReadyState)
        {
            GlobalToast.Instance.ShowGlobalToast(121, 
				Cs_Localization_MESSEGE.GetGameText(114, string.Empty, string.Empty, string.Empty), "red");
        }
        else
        {
            // When nothing is selected the method returns here, before CompleteQuickSlot at the
            // end, so nothing is refreshed.
            if (InvenBTN_Weapon.m_iInvenItemSelectIndex <= 0)
            {
                return;
            }
            if (InvenBTN_Weapon.m_iInvenItemSelectIndex <= 300)
            {
                // Durability is looked up by m_iInvenItemSelectIdx, the per-item idx, not by the
                // selection number. A value of zero or below blocks equipping and shows UI text
                // 384.
                if (WebLink_Inventroy.Instance._itemInfo_WEAPON[InvenBTN_Weapon.m_iInvenItemSelectIdx].durability <= 0)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, 
						Cs_Localization_UITEXT.GetGameText(384, string.Empty, string.Empty, string.Empty), "red");
                    return;
                }
                if (WebLink_Inventroy.Instance.SetEquipItem(WebLink_User.m_szToken, "weapon", 
                    InvenBTN_Weapon.m_iInvenItemSelectIndex, 
					InvenBTN_Weapon.m_iInvenItemSelectIdx))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
                    if (InvenBTN_Weapon.m_iInvenItemSelectIndex <= 300)
                    {
                        // _wear is written here, after a successful request, so the quick slot and
                        // list calls that follow read the new weapon.
                        WebLink_User.Instance._wear.weapon_idx = InvenBTN_Weapon.m_iInvenItemSelectIdx;
                        WebLink_User.Instance._wear.weaponNo = InvenBTN_Weapon.m_iInvenItemSelectIndex;
                        _playerEquipManager.SetWeaponEquip(InvenBTN_Weapon.m_iInvenItemSelectIndex, 
                            InvenBTN_Weapon.m_iInvenItemSelectIdx, false);
                        _playerEquipManager_Inven.SetWeaponEquip(InvenBTN_Weapon.m_iInvenItemSelectIndex, 
                            InvenBTN_Weapon.m_iInvenItemSelectIdx, false);
                        int weaponNo = WebLink_User.Instance._wear.weaponNo;
                        _inventory.WeaponQSlot(weaponNo);
                        // Equipping a weapon numbered 100 or more while a shield is worn (shieldNo
                        // 1 or more) also sends a shield clear. Because of short-circuiting, the
                        // request is sent only when both conditions hold. Example: weapon 150 with
                        // shield 302 worn clears the shield and empties its quick slot, while
                        // weapon 40 leaves the shield on.
                        if (InvenBTN_Weapon.m_iInvenItemSelectIndex >= 100 && 
							WebLink_User.Instance._wear.shieldNo >= 1 &&
							WebLink_Inventroy.Instance.SetClearItem(WebLink_User.m_szToken, "shield"))
                        {
                            int shieldNo = WebLink_User.Instance._wear.shieldNo;
                            _playerEquipManager.SetShieldClear(shieldNo);
                            _playerEquipManager_Inven.SetShieldClear(shieldNo);
                            _inventory.ShieldQSlot(0);
                        }
                    }
                    // Both paths end the same way. The selection number sets the inventory button
                    // and the character's weapon button, and the idx values in _wear set the list
                    // highlight.
                    _inventory.WeaponBTN(InvenBTN_Weapon.m_iInvenItemSelectIndex, 1);
                    MyCharacter.m_myCharacter.SetWeaponBTN(InvenBTN_Weapon.m_iInvenItemSelectIndex);
                    _inventory._weaponList.EquipSelect(WebLink_User.Instance._wear.weapon_idx,
						WebLink_User.Instance._wear.shield_idx);
                    MyCharacter.m_myCharacter._quickSlotManager.SetEquipImage_Weapon();
                }
            }
            else
            {
                if (WebLink_Inventroy.Instance._itemInfo_SHIELD[InvenBTN_Weapon.m_iInvenItemSelectIdx].durability <= 0)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, 
						Cs_Localization_UITEXT.GetGameText(384, string.Empty, string.Empty, string.Empty), "red");
                    return;
                }
                // The server receives the shield number minus 300, so selection 305 is sent as 5.
                // shieldNo in _wear keeps the full 305.
                if (WebLink_Inventroy.Instance.SetEquipItem(WebLink_User.m_szToken, "shield", 
                    InvenBTN_Weapon.m_iInvenItemSelectIndex - 300, 
					InvenBTN_Weapon.m_iInvenItemSelectIdx))
                {
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
                    WebLink_User.Instance._wear.shield_idx = InvenBTN_Weapon.m_iInvenItemSelectIdx;
                    WebLink_User.Instance._wear.shieldNo = InvenBTN_Weapon.m_iInvenItemSelectIndex;
                    _playerEquipManager.SetShieldEquip(InvenBTN_Weapon.m_iInvenItemSelectIndex, 
						InvenBTN_Weapon.m_iInvenItemSelectIdx);
                    _playerEquipManager_Inven.SetShieldEquip(InvenBTN_Weapon.m_iInvenItemSelectIndex, 
						InvenBTN_Weapon.m_iInvenItemSelectIdx);
                    int shieldNo2 = WebLink_User.Instance._wear.shieldNo;
                    _inventory.ShieldQSlot(shieldNo2);
                    // This mirrors the weapon rule: equipping a shield sends a clear for a worn
                    // weapon numbered 100 to 300. The local weapon clear happens only if that
                    // request returns true.
                    if (WebLink_User.Instance._wear.weaponNo >= 100 && 
						WebLink_User.Instance._wear.weaponNo <= 300 &&
						WebLink_Inventroy.Instance.SetClearItem(WebLink_User.m_szToken, "weapon"))
                    {
                        int weaponNo2 = WebLink_User.Instance._wear.weaponNo;
                        _playerEquipManager.SetWeaponClear(weaponNo2);
                        _playerEquipManager_Inven.SetWeaponClear(weaponNo2);
                        _inventory.WeaponQSlot(0);
                    }
                    _inventory.WeaponBTN(InvenBTN_Weapon.m_iInvenItemSelectIndex, 1);
                    MyCharacter.m_myCharacter.SetWeaponBTN(InvenBTN_Weapon.m_iInvenItemSelectIndex);
                    _inventory._weaponList.EquipSelect(WebLink_User.Instance._wear.weapon_idx, 
						WebLink_User.Instance._wear.shield_idx);
                    MyCharacter.m_myCharacter._quickSlotManager.SetEquipImage_Weapon();
                }
            }
            // This runs after either path, even when the equip request returned false, but the
            // durability returns skip it.
            _inventory._quickSlotManager.CompleteQuickSlot();
        }
    }
}
