/*
 * Handles a click on one rune entry: stores its index, flow index and grade in statics, highlights
 * it in the manager's list, then sets the manager's buttons and labels from the index and the
 * equipped slot.
 */
using System;
using UnityEngine;

public class UIRune_BTN : MonoBehaviour
{
	/// <summary>
	/// Static, so the selection outlives this button; each click sets it along with the two statics
	/// below.
	/// </summary>
	public static int m_iInvenItemSelectIndex;

	public static int m_iRuneSelectFlowIndex;

	public static int m_iRuneGrade;

	public int Index;

	public int FlowIndex;

	public int iRuneGrade;

	public UIRuneManager _uiRuneManager;

	public GameObject g_SelectImage;

	public GameObject g_EquipImage;

	public UILabel lbl_HaveCount;

	private void OnClick()
	{
		this.SetClick(this.Index);
	}

	private void SetClick(int _index)
	{
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		UIRune_BTN.m_iRuneSelectFlowIndex = this.FlowIndex;
		UIRune_BTN.m_iInvenItemSelectIndex = _index;
		UIRune_BTN.m_iRuneGrade = this.iRuneGrade;
		this._uiRuneManager._runList.ButtonSelect(_index);
		// Indexes up to 10 show upgrade and a level suffix, e.g. GetRuneindex 3 gives " +2".
		if (_index <= 10)
		{
			this._uiRuneManager.g_EvolutionBTN.SetActive(false);
			this._uiRuneManager.g_UpgradeBTN.SetActive(true);
			this._uiRuneManager.lbl_ItemName.text = UIRuneManager.GetRuneName[_index] + " +" + (UIRuneManager.GetRuneindex(_index) - 1);
		}
		else
		{
			this._uiRuneManager.g_UpgradeBTN.SetActive(false);
			// Indexes 11 to 40 show evolution; above 40 neither button shows.
			if (_index <= 40)
			{
				this._uiRuneManager.g_EvolutionBTN.SetActive(true);
			}
			else
			{
				this._uiRuneManager.g_EvolutionBTN.SetActive(false);
			}
			this._uiRuneManager.lbl_ItemName.text = UIRuneManager.GetRuneName[_index];
		}
		// When this rune fills the FlowIndex slot, offer clear instead of equip.
		if (UIRuneManager.GetRuneSlotIndex(this.FlowIndex) == _index)
		{
			this._uiRuneManager.g_EquipBTN.SetActive(false);
			this._uiRuneManager.g_ClearBTN.SetActive(true);
		}
		else
		{
			this._uiRuneManager.g_EquipBTN.SetActive(true);
			this._uiRuneManager.g_ClearBTN.SetActive(false);
		}
		this._uiRuneManager.lbl_ItemDetailText.text = UIRuneManager.GetRuneDetail[_index];
	}
}
