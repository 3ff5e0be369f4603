// Inventory tabs as UI_RepairPopupBTN counts them (Inventory_Tap index = value + 1).
public enum EINVEN_TAB
{
	WEAPON = 0,
	WEAR = 1
}
