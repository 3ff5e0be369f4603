using UnityEngine;

public class UIRuneEquipBTN : MonoBehaviour
{
	public UIRuneManager _uiRuneManager;
	void OnClick()
	{
		SetEquip ();
	}
	private void SetEquip()
	{
		int nSlotIdx = UIRune_BTN.m_iRuneSelectFlowIndex;
		int nSelectIdx = UIRune_BTN.m_iInvenItemSelectIndex;
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT ("equip");
		UIRuneManager.SetRuneSlotIndex (nSlotIdx, nSelectIdx);
		_uiRuneManager.InitEquipSlot (nSelectIdx);
		_uiRuneManager.g_EquipBTN.SetActive (false);
		_uiRuneManager.g_ClearBTN.SetActive (true);
	}
}
