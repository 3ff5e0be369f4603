/*
 * On click, plays a selection sound and asks the linked QuickSlotManager to ready its quick slot.
 */
using UnityEngine;

public class InvenQuickSlotBTN : MonoBehaviour 
{
	public QuickSlotManager _quickSlotManager;
	
	void OnClick()
	{
		SetClick();
	}
	
	void SetClick()
	{
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		_quickSlotManager.ReadyQuickSlot();
	}
}
