/*
 * Saves the inventory item currently selected on the active tab into this quick slot, places it on
 * the bar, then leaves slot-picking mode.
 */
using UnityEngine;

public class QuickSlotBTN : MonoBehaviour {
	public int Index;
	public QuickSlotManager _quickSlotManager;

	private string SaveStr;


	void OnClick(){ SetClick(); }

	void SetClick(){
		SaveQuickSlot(Inventory_Tap.m_iSelectTapIndex);
		_quickSlotManager.CompleteQuickSlot();
	}

	void SaveQuickSlot(int invenTapIndex){
		Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("QuickSlot");
		
		// The stored string is a tab letter (a for tab 1, c for 3, g for 7) followed by the
		// selected item's index; only tab 1 also saves an item idx, and other tabs save nothing.
		switch(invenTapIndex){
			case 1:
				SaveStr = "a"+InvenBTN_Weapon.m_iInvenItemSelectIndex;
				QuickSlotManager.SetQuickSlot(Index,SaveStr);
				QuickSlotManager.SetQuickSlotItemIdx(Index,InvenBTN_Weapon.m_iInvenItemSelectIdx);
				_quickSlotManager.EquipQuickSlot(Index); break;
			case 3:
				
				SaveStr = "c"+InvenBTN_UseItem.m_iInvenItemSelectIndex;
				QuickSlotManager.SetQuickSlot(Index,SaveStr);
				_quickSlotManager.EquipQuickSlot(Index);	break;
			case 7:
				
				SaveStr = "g"+InvenBTN_Ride.m_iInvenItemSelectIndex;
				QuickSlotManager.SetQuickSlot(Index,SaveStr);
				_quickSlotManager.EquipQuickSlot(Index); break;
		}
	}
}
