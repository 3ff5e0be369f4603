/*
 * Equips the weapon or shield on a clicked quick-slot button. It refuses while fishing or when the
 * item's durability is zero or less. Index decides the kind: 300 or below is a weapon, above 300
 * is a shield. Each equip sends the inventory request, updates the shared wear record on
 * WebLink_User and the character's gear, then has the quick slot manager redraw its equip marks.
 */
using UnityEngine;

public class QuickButton_Weapon : MonoBehaviour {
	public int SlotIndex;
	public int Index;
	public int itemIdx;
	
	public PlayerEquipManager _playerEquipManager;
	public GameObject g_EquipImage;
	
	public UISprite sprite_Durability;

	void OnClick(){ SetClick(); }

	void SetClick(){
		if(FishStartGauge.m_bFishingState ){
			GlobalToast.Instance.ShowGlobalToast(121,
			                                     Cs_Localization_MESSEGE.GetGameText(115), "red");
			return;
		}

		// Index 300 itself still counts as a weapon; shields are sent with 300 subtracted, so
		// Index 305 goes out as 5.
		if(Index <= 300){
			if(WebLink_Inventroy.Instance._itemInfo_WEAPON[itemIdx ].durability <= 0 ){
				GlobalToast.Instance.ShowGlobalToast(121,
				                                     Cs_Localization_UITEXT.GetGameText(384), "red");
				return;
			}

			WebLink_Inventroy.Instance.SetEquipItem_Cou("weapon",Index,itemIdx );

			WebLink_User.Instance._wear.weapon_idx = itemIdx;
			WebLink_User.Instance._wear.weaponNo = Index;

			_playerEquipManager.SetWeaponEquip(Index,itemIdx,false);
			
			// A weapon numbered 100 or above is not worn with a shield, so any worn shield
			// (shieldNo 1 or more) is taken off.
			if (Index >= 100 && (int) WebLink_User.Instance._wear.shieldNo >= 1)
			{
				WebLink_Inventroy.Instance.SetClearItem_Cou("shield");
				
				int shieldNo = (int) WebLink_User.Instance._wear.shieldNo;
				_playerEquipManager.SetShieldClear(shieldNo);				
			}
			
		
		}else{
			if(WebLink_Inventroy.Instance._itemInfo_SHIELD[itemIdx ].durability <= 0 ){
				GlobalToast.Instance.ShowGlobalToast(121,
				                                     Cs_Localization_UITEXT.GetGameText(384), "red");
				return;
			}

			WebLink_Inventroy.Instance.SetEquipItem_Cou("shield",Index-300,itemIdx );

			WebLink_User.Instance._wear.shield_idx = itemIdx;
			WebLink_User.Instance._wear.shieldNo = Index;

			_playerEquipManager.SetShieldEquip(Index,itemIdx);

			
			// The reverse rule: equipping a shield removes a worn weapon numbered 100 to 300.
			if ( (int) WebLink_User.Instance._wear.weaponNo >= 100 && (int) WebLink_User.Instance._wear.weaponNo <= 300){
				WebLink_Inventroy.Instance.SetClearItem_Cou("weapon");
				
				int weaponNo = (int) WebLink_User.Instance._wear.weaponNo;
				_playerEquipManager.SetWeaponClear(weaponNo);			
			}
		}

		MyCharacter.m_myCharacter.SetWeaponBTN(Index );
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
		
		MyCharacter.m_myCharacter._quickSlotManager.SetEquipImage_Weapon();
	}
}
