using UnityEngine;

public class UIRuneClearBTN : MonoBehaviour
{
	public UIRuneManager _uiRuneManager;
	void OnClick()
	{
		SetClear ();
	}
	private void SetClear()
	{
		int nSlotIdx = UIRune_BTN.m_iRuneSelectFlowIndex;
		int nSelectIdx = UIRune_BTN.m_iInvenItemSelectIndex;
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT ("equip");
		UIRuneManager.SetRuneSlotIndex (nSlotIdx, 0);
		_uiRuneManager.SetClearSlot (nSelectIdx);
		_uiRuneManager.g_EquipBTN.SetActive (true);
		_uiRuneManager.g_ClearBTN.SetActive (false);
	}
}
