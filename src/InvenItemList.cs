using UnityEngine;

// An inventory item list (weapons, wear or rides): marks the equipped item's button among its children.
public class InvenItemList : MonoBehaviour
{
	// weapons and shields: the bag slots of the equipped weapon and shield
	public void EquipSelect(int _weaponIdx, int _shieldIdx)
	{
		foreach (InvenBTN_Weapon btn in GetComponentsInChildren<InvenBTN_Weapon>(true))
		{
			if (btn.Index <= 300)
			{
				btn.g_EquipImage.SetActive(btn.itemIdx == _weaponIdx);
			}
			else
			{
				btn.g_EquipImage.SetActive(btn.itemIdx == _shieldIdx);
			}
		}
	}

	// rides: the number of the ride mounted
	public void EquipSelect(int _vehicleNo)
	{
		foreach (InvenBTN_Ride btn in GetComponentsInChildren<InvenBTN_Ride>(true))
		{
			btn.g_EquipImage.SetActive(btn.Index == _vehicleNo);
		}
	}

	// wear: the bag slot of the wear put on
	public void EquipWearSelect(int _dressIdx)
	{
		foreach (InvenBTN_Wear btn in GetComponentsInChildren<InvenBTN_Wear>(true))
		{
			btn.g_EquipImage.SetActive(btn.itemIdx == _dressIdx);
		}
	}
}
