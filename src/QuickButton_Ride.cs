/*
 * Equips the vehicle given by Index from a quick-slot button. It first refuses with a toast while
 * fishing is in progress, or while the current map index is -1, -99, -100 or -200.
 */
using UnityEngine;

public class QuickButton_Ride : MonoBehaviour 
{
	public int 	SlotIndex;
	public int 	Index;
	
	public PlayerEquipManager _playerEquipManager;
	public GameObject 	g_EquipImage;
		
	void OnClick()
	{
		SetClick();
	}
	
	void SetClick()
	{
		if (FishStartGauge.m_bFishingState == true)
		{
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(115, "", "", ""), "red");
			return;
		}
		
		if (Global.m_iCurrentMapIndex == -1 || Global.m_iCurrentMapIndex == -99 || Global.m_iCurrentMapIndex == -100 ||
		Global.m_iCurrentMapIndex == -200)
		{
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(123, "", "", ""), "red");
			return;
		}
		
		// The equip request runs before the local ride change. Its result is not checked, so
		// SetRideEquip runs either way.
		WebLink_Inventroy.Instance.SetEquipItem_Cou("vehicle", Index, 1);
				
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
		
		_playerEquipManager.SetRideEquip(Index);
	}
}
