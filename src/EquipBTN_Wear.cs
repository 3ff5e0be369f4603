/*
 * Handles the button that equips the selected inventory outfit. It refuses with a red toast while
 * fishing or gathering is under way. It also stops when nothing is selected or the item's
 * durability is spent. Otherwise it asks the server to equip the item and then mirrors the result
 * locally. The selection is read from static fields on InvenBTN_Wear, so a wear slot must have
 * been clicked first.
 */
using UnityEngine;

public class EquipBTN_Wear : MonoBehaviour
{
	public PlayerEquipManager _playerEquipManager;

	public PlayerEquipManager _playerEquipManager_Inven;

	public UI_Inventory _inventory;

	private void OnClick()
	{
		this.SetClick();
	}

	private void SetClick()
	{
		if (FishStartGauge.m_bFishingState)
		{
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(115, string.Empty, string.Empty, string.Empty), "red");
			return;
		}
		if (CollectGauge.m_bCollectState)
		{
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(114, string.Empty, string.Empty, string.Empty), "red");
			return;
		}
		if (CollectGauge.m_bCollectReadyState)
		{
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(114, string.Empty, string.Empty, string.Empty), "red");
			return;
		}
		// An index of zero or less means no outfit is selected, and this returns silently without
		// a toast.
		if (InvenBTN_Wear.m_iSelectIndex <= 0)
		{
			return;
		}
		if (WebLink_Inventroy.Instance._itemInfo_WEAR[InvenBTN_Wear.m_iInvenItemSelectIdx].durability <= 0)
		{
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(384, string.Empty, string.Empty, string.Empty), "red");
			return;
		}
		// Local wear data, both player models and the inventory UI change only when SetEquipItem
		// reports success, so a failed request leaves them as they were.
		if (WebLink_Inventroy.Instance.SetEquipItem(WebLink_User.m_szToken, "dress", InvenBTN_Wear.m_iSelectIndex, InvenBTN_Wear.m_iInvenItemSelectIdx))
		{
			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
			WebLink_User.Instance._wear.dress_idx = InvenBTN_Wear.m_iInvenItemSelectIdx;
			WebLink_User.Instance._wear.dressNo = InvenBTN_Wear.m_iSelectIndex;
			this._playerEquipManager.SetWearEquip(InvenBTN_Wear.m_iSelectIndex, InvenBTN_Wear.m_iInvenItemSelectIdx, false);
			this._playerEquipManager_Inven.SetWearEquip(InvenBTN_Wear.m_iSelectIndex, InvenBTN_Wear.m_iInvenItemSelectIdx, false);
			int dressNo = WebLink_User.Instance._wear.dressNo;
			this._inventory._wearList.EquipWearSelect(WebLink_User.Instance._wear.dress_idx);
			this._inventory.WearQSlot(dressNo);
			this._inventory.WearBTN(InvenBTN_Wear.m_iSelectIndex, 1);
		}
	}
}
