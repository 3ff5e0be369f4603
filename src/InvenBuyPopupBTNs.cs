/*
 * Routes a click on one popup button to its linked InvenBuyPopup, choosing the action from the
 * inspector-set iButtonIndex. Values 1 to 4 select that slot and then enable the value buttons.
 * Values 11 and 12 step the value up or down. Any other index falls through the switch and does
 * nothing.
 */
using UnityEngine;

public class InvenBuyPopupBTNs : MonoBehaviour 
{
	private enum ButtonKind
	{
		SlotBTN01 = 1,
		SlotBTN02 = 2,
		SlotBTN03 = 3,
		SlotBTN04 = 4,
		ValueUpBTN = 11,
		ValueDownBTN = 12
	}
	/// <summary>
	/// Must equal a ButtonKind value. Slot buttons pass it straight to SetSelect, so button 3
	/// selects slot 3.
	/// </summary>
	public int iButtonIndex;
	public InvenBuyPopup _invenBuyPopup;
	
	void OnClick ()
	{
		switch (iButtonIndex)
		{
		case (int)ButtonKind.SlotBTN01:
		{
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("itemSelect");
			_invenBuyPopup.SetSelect(iButtonIndex);
			_invenBuyPopup.ValueBTNEnable ();
		}
		break;
			
		case (int)ButtonKind.SlotBTN02:
		{
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("itemSelect");
			_invenBuyPopup.SetSelect(iButtonIndex);
			_invenBuyPopup.ValueBTNEnable ();
		}
		break;
			
		case (int)ButtonKind.SlotBTN03:
		{
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("itemSelect");
			_invenBuyPopup.SetSelect(iButtonIndex);
			_invenBuyPopup.ValueBTNEnable ();
		}
		break;
			
		case (int)ButtonKind.SlotBTN04:
		{
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("itemSelect");
			_invenBuyPopup.SetSelect(iButtonIndex);
			_invenBuyPopup.ValueBTNEnable ();
		}
		break;
			
		case (int)ButtonKind.ValueUpBTN:
		{
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("talk");
			_invenBuyPopup.ValueUp ();
		}
		break;
			
		case (int)ButtonKind.ValueDownBTN:
		{
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("talk");
			_invenBuyPopup.ValueDown ();
		}
		break;
		}
	}	
}
