using System;
using UnityEngine;

public class InvenBTN_Ride : MonoBehaviour
{
	public static int m_iInvenItemSelectIndex;

	public static InvenBTN_Ride m_invenBTN_Ride;

	public int Index;

	public UI_Inventory _inventory;

	public GameObject g_SelectImage;

	public GameObject g_EquipImage;

	public GameObject g_ItemName;

	public GameObject g_ItemImage;

	private void OnClick()
	{
		this.SetClick(this.Index);
	}

	public void SetClick(int _index)
	{
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		InvenBTN_Ride.m_iInvenItemSelectIndex = _index;
		InvenBTN_Ride.m_invenBTN_Ride = base.GetComponent<InvenBTN_Ride>();
		this._inventory.lbl_ItemName.text = UI_Inventory.GetInvenRideName(_index);
		this._inventory.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_ItemDetailText.text = UI_Inventory.GetInvenRideDetail(_index);
		this._inventory.lbl_ItemDetailText.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.g_ItemListChild_Ride.SetActive(false);
		this._inventory.g_ItemGetMaxCnt.SetActive(false);
		GameObject infoImage = UnityEngine.Object.Instantiate<GameObject>(base.gameObject);
		infoImage.transform.parent = this._inventory.t_ItemInfo_ImageParent;
		infoImage.transform.localPosition = new Vector3(-28f, 160f, 0f);
		infoImage.transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
		UI_Inventory.g_Current_ItemInfo_Image = infoImage;
		infoImage.GetComponent<BoxCollider>().enabled = false;
		InvenBTN_Ride component = infoImage.GetComponent<InvenBTN_Ride>();
		component.g_EquipImage.SetActive(false);
		component.g_ItemName.SetActive(false);
		component.g_ItemImage.transform.localPosition = Vector3.zero;
		component.g_ItemImage.transform.localScale = this.g_ItemImage.transform.localScale * 1.2f;
		this._inventory.g_SetItemBTN.SetActive(false);
		this._inventory.g_ResolveBTN.SetActive(false);
		this._inventory.lbl_ItemValueTitle.gameObject.SetActive(true);
		if (_index == (int)WebLink_User.Instance._wear.vehicleNo)
		{
			this._inventory.RideBTN(_index, 1);
		}
		else
		{
			this._inventory.RideBTN(_index, 0);
		}
		this._inventory.g_ResolveBTN.SetActive(false);
		this._inventory.lbl_ItemWeaponMainOption01.text = Cs_Localization_UITEXT.GetGameText(89, string.Empty, string.Empty, string.Empty) + " +" + UI_Inventory.GetRideValue01[_index];
		this._inventory.lbl_ItemWeaponMainOption01.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_ItemWeaponMainOption02.text = Cs_Localization_ITEM.GetGameText(265, UI_Inventory.GetRideValue02[_index].ToString(), string.Empty, string.Empty);
		this._inventory.lbl_ItemWeaponMainOption02.trueTypeFont = UserInfo.m_CurrentFont;
		if (_index == 20)
		{
			this._inventory.lbl_EffectOptionValueText.text = Cs_Localization_ITEM.GetGameText(280, string.Empty, string.Empty, string.Empty);
			this._inventory.lbl_EffectOptionValueText.trueTypeFont = UserInfo.m_CurrentFont;
		}
		else
		{
			this._inventory.lbl_EffectOptionValueText.text = Cs_Localization_UITEXT.GetGameText(127, string.Empty, string.Empty, string.Empty);
			this._inventory.lbl_EffectOptionValueText.trueTypeFont = UserInfo.m_CurrentFont;
		}
	}
}
