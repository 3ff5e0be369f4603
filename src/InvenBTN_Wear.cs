using System;
using UnityEngine;

public class InvenBTN_Wear : MonoBehaviour
{
	public static int m_iSelectIndex;

	public static int m_iInvenItemSelectIdx;

	public static InvenBTN_Wear m_invenBTN_Wear;

	public static InvenBTN_Wear m_invenBTN_Wear_Thumb;

	private void OnClick()
	{
		this.SetClick(this.Index, true);
	}

	public void SetClick(int _index, bool bFirstChk)
	{
		if (bFirstChk)
		{
			Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		}
		if (bFirstChk)
		{
			this.iItemEnchant = WebLink_Inventroy.Instance._itemInfo_WEAR[this.itemIdx].enchant;
		}
		else
		{
			this.iItemEnchant = WebLink_Inventroy.Instance.iEnchant_Result;
		}
		int durability = WebLink_Inventroy.Instance._itemInfo_WEAR[this.itemIdx].durability;
		InvenBTN_Wear.m_iSelectIndex = _index;
		InvenBTN_Wear.m_iInvenItemSelectIdx = this.itemIdx;
		InvenBTN_Wear.m_invenBTN_Wear = base.GetComponent<InvenBTN_Wear>();
		if (InvenBTN_Wear.m_invenBTN_Wear.lbl_Enchant != null)
		{
			InvenBTN_Wear.m_invenBTN_Wear.lbl_Enchant.text = "+" + this.iItemEnchant;
		}
		if (_index <= 100)
		{
			this._inventory.lbl_ItemName.text = UI_Inventory.GetInvenWearName(_index) + " +" + this.iItemEnchant;
			this._inventory.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
		}
		else
		{
			this._inventory.lbl_ItemName.text = UI_Inventory.GetInvenWearName(_index);
			this._inventory.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
		}
		this._inventory.lbl_ItemDetailText.text = UI_Inventory.GetInvenWearDetail(_index);
		this._inventory.lbl_ItemDetailText.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.g_ItemListChild_Wear.SetActive(false);
		this._inventory.g_ItemGetMaxCnt.SetActive(false);
		GameObject infoImage = UnityEngine.Object.Instantiate<GameObject>(base.gameObject);
		infoImage.transform.parent = this._inventory.t_ItemInfo_ImageParent;
		infoImage.transform.localPosition = new Vector3(-28f, 160f, 0f);
		infoImage.transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
		UI_Inventory.g_Current_ItemInfo_Image = infoImage;
		infoImage.GetComponent<BoxCollider>().enabled = false;
		InvenBTN_Wear component = infoImage.GetComponent<InvenBTN_Wear>();
		InvenBTN_Wear.m_invenBTN_Wear_Thumb = component;
		component.g_ItemName.SetActive(false);
		component.g_ItemImage.transform.localPosition = Vector3.zero;
		component.g_ItemImage.transform.localScale = this.g_ItemImage.transform.localScale * 1.2f;
		if (component.lbl_Enchant != null)
		{
			component.lbl_Enchant.gameObject.SetActive(false);
		}
		component.g_EquipImage.SetActive(false);
		this._inventory.g_SetItemBTN.SetActive(false);
		if (this.itemIdx == (int)WebLink_User.Instance._wear.dress_idx)
		{
			this._inventory.WearBTN(_index, 1);
		}
		else
		{
			this._inventory.WearBTN(_index, 0);
		}
		this._inventory.lbl_ItemLife.text = Cs_Localization_UITEXT.GetGameText(198, string.Empty, string.Empty, string.Empty) + " " + durability + "/" + UI_Inventory.GetWearDurability[_index];
		this._inventory.lbl_ItemLife.trueTypeFont = UserInfo.m_CurrentFont;
		if (durability <= 0)
		{
			this._inventory.g_DurabilityNoticeHand.SetActive(true);
		}
		else
		{
			this._inventory.g_DurabilityNoticeHand.SetActive(false);
		}
		Utility.ButtonDisable(this._inventory.g_ItemLife);
		if (durability != UI_Inventory.GetWearDurability[_index])
		{
			Utility.ButtonEnable(this._inventory.g_ItemLife);
		}
		this._inventory.g_ResolveBTN.SetActive(true);
		this._inventory.lbl_ItemValueTitle.gameObject.SetActive(true);
		this._inventory.lbl_ItemWeaponMainOption01.text = Cs_Localization_UITEXT.GetGameText(21, string.Empty, string.Empty, string.Empty) + " +" + UI_Inventory.GetWearValue01[_index];
		this._inventory.lbl_ItemWeaponMainOption01.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_ItemWeaponMainOption02.text = Cs_Localization_UITEXT.GetGameText(22, string.Empty, string.Empty, string.Empty) + " +" + PlayerWearManager.m_iWearUpHP[_index, this.iItemEnchant];
		this._inventory.lbl_ItemWeaponMainOption02.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_ItemplusOption01.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_WEAR[this.itemIdx].option_index_01, WebLink_Inventroy.Instance._itemInfo_WEAR[this.itemIdx].option_value_01);
		this._inventory.lbl_ItemplusOption01.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_ItemplusOption02.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_WEAR[this.itemIdx].option_index_02, WebLink_Inventroy.Instance._itemInfo_WEAR[this.itemIdx].option_value_02);
		this._inventory.lbl_ItemplusOption02.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_ItemplusOption03.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_WEAR[this.itemIdx].option_index_03, WebLink_Inventroy.Instance._itemInfo_WEAR[this.itemIdx].option_value_03);
		this._inventory.lbl_ItemplusOption03.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(true);
		this._inventory.lbl_EffectOptionValueText.text = UI_Inventory.GetInvenWearEFF_OPTION(_index);
		this._inventory.lbl_EffectOptionValueText.trueTypeFont = UserInfo.m_CurrentFont;
	}

	public int Index;

	public int itemIdx;

	public UI_Inventory _inventory;

	public UILabel lbl_Enchant;

	public UISprite sprite_Durability;

	public GameObject g_SelectImage;

	public GameObject g_EquipImage;

	public GameObject g_ItemName;

	public GameObject g_ItemImage;

	private int iItemEnchant;
}
