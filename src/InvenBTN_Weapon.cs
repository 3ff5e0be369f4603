using System;
using UnityEngine;

public class InvenBTN_Weapon : MonoBehaviour
{
	public static int m_iInvenItemSelectIndex;

	public static int m_iInvenItemSelectIdx;

	public static InvenBTN_Weapon m_invenBTN_Weapon;

	public static InvenBTN_Weapon m_invenBTN_Weapon_Thumb;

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
		this._inventory.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_ItemDetailText.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_ItemWeaponMainOption01.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_ItemWeaponMainOption02.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_ItemplusOption01.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_ItemplusOption02.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_ItemplusOption03.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_EffectOptionValueTitle.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_EffectOptionValueText.trueTypeFont = UserInfo.m_CurrentFont;
		int durability = 0;
		if (_index <= 300)
		{
			if (bFirstChk)
			{
				this.iItemEnchant = WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].enchant;
			}
			else
			{
				this.iItemEnchant = WebLink_Inventroy.Instance.iEnchant_Result;
			}
			durability = WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].durability;
		}
		else
		{
			if (bFirstChk)
			{
				this.iItemEnchant = WebLink_Inventroy.Instance._itemInfo_SHIELD[this.itemIdx].enchant;
			}
			else
			{
				this.iItemEnchant = WebLink_Inventroy.Instance.iEnchant_Result;
			}
			durability = WebLink_Inventroy.Instance._itemInfo_SHIELD[this.itemIdx].durability;
		}
		InvenBTN_Weapon.m_iInvenItemSelectIndex = _index;
		InvenBTN_Weapon.m_iInvenItemSelectIdx = this.itemIdx;
		InvenBTN_Weapon.m_invenBTN_Weapon = base.GetComponent<InvenBTN_Weapon>();
		if (InvenBTN_Weapon.m_invenBTN_Weapon.lbl_Enchant != null)
		{
			InvenBTN_Weapon.m_invenBTN_Weapon.lbl_Enchant.text = "+" + this.iItemEnchant;
		}
		if (_index <= 100)
		{
			this._inventory.lbl_ItemName.text = UI_Inventory.GetInvenWeaponName(_index) + " +" + this.iItemEnchant;
			this._inventory.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
		}
		else if (_index <= 250)
		{
			this._inventory.lbl_ItemName.text = UI_Inventory.GetInvenWeaponName(_index);
			this._inventory.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
		}
		else
		{
			this._inventory.lbl_ItemName.text = UI_Inventory.GetInvenWeaponName(_index) + " +" + this.iItemEnchant;
			this._inventory.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
		}
		this._inventory.lbl_ItemDetailText.text = UI_Inventory.GetInvenWeaponDetail(_index);
		this._inventory.lbl_ItemDetailText.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.g_ItemListChild_Weapon.SetActive(false);
		this._inventory.g_ItemGetMaxCnt.SetActive(false);
		GameObject infoImage = UnityEngine.Object.Instantiate<GameObject>(base.gameObject);
		infoImage.transform.parent = this._inventory.t_ItemInfo_ImageParent;
		infoImage.transform.localPosition = new Vector3(-28f, 160f, 0f);
		infoImage.transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
		UI_Inventory.g_Current_ItemInfo_Image = infoImage;
		infoImage.GetComponent<BoxCollider>().enabled = false;
		InvenBTN_Weapon component = infoImage.GetComponent<InvenBTN_Weapon>();
		InvenBTN_Weapon.m_invenBTN_Weapon_Thumb = component;
		component.g_ItemName.SetActive(false);
		component.g_ItemImage.transform.localPosition = Vector3.zero;
		component.g_ItemImage.transform.localScale = this.g_ItemImage.transform.localScale * 1.2f;
		if (component.lbl_Enchant != null)
		{
			component.lbl_Enchant.gameObject.SetActive(false);
		}
		component.g_EquipImage.SetActive(false);
		this._inventory.g_SetItemBTN.SetActive(false);
		this._inventory.lbl_ItemValueTitle.gameObject.SetActive(true);
		if (_index <= 300)
		{
			if (this.itemIdx == (int)WebLink_User.Instance._wear.weapon_idx)
			{
				this._inventory.WeaponBTN(_index, 1);
			}
			else
			{
				this._inventory.WeaponBTN(_index, 0);
			}
		}
		else if (this.itemIdx == (int)WebLink_User.Instance._wear.shield_idx)
		{
			this._inventory.WeaponBTN(_index, 1);
		}
		else
		{
			this._inventory.WeaponBTN(_index, 0);
		}
		this._inventory.lbl_ItemLife.text = Cs_Localization_UITEXT.GetGameText(198, string.Empty, string.Empty, string.Empty) + " " + durability + "/" + UI_Inventory.GetWeaponDurability[_index];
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
		if (durability != UI_Inventory.GetWeaponDurability[_index])
		{
			Utility.ButtonEnable(this._inventory.g_ItemLife);
		}
		if (_index <= 100)
		{
			this._inventory.g_ResolveBTN.SetActive(true);
			this._inventory.lbl_ItemWeaponMainOption01.text = Cs_Localization_UITEXT.GetGameText(15, string.Empty, string.Empty, string.Empty) + " +" + PlayerWeaponManager.m_iWeaponUpDamage[_index, this.iItemEnchant];
			this._inventory.lbl_ItemWeaponMainOption02.text = string.Concat(new string[]
			{
				"( ",
				Cs_Localization_UITEXT.GetGameText(16, string.Empty, string.Empty, string.Empty),
				" `77DCE1` ",
				UI_Inventory.GetWeaponAttackSpeedString(_index),
				"`FFFFFF` ",
				Cs_Localization_UITEXT.GetGameText(17, string.Empty, string.Empty, string.Empty),
				" `77DCE1` ",
				UI_Inventory.GetWeaponATRANGE[_index].ToString(),
				" `FFFFFF`)"
			});
			this._inventory.lbl_ItemplusOption01.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_index_01, WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_value_01);
			this._inventory.lbl_ItemplusOption02.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_index_02, WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_value_02);
			this._inventory.lbl_ItemplusOption03.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_index_03, WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_value_03);
			this._inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(true);
			this._inventory.lbl_EffectOptionValueText.text = UI_Inventory.GetInvenWeaponEFF_OPTION(_index);
		}
		else if (_index <= 200)
		{
			this._inventory.g_ResolveBTN.SetActive(true);
			this._inventory.lbl_ItemWeaponMainOption01.text = Cs_Localization_UITEXT.GetGameText(18, string.Empty, string.Empty, string.Empty) + " +" + UI_Inventory.GetWeaponDamage[_index];
			this._inventory.lbl_ItemWeaponMainOption02.text = string.Empty;
			this._inventory.lbl_ItemplusOption01.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_index_01, WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_value_01);
			this._inventory.lbl_ItemplusOption02.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_index_02, WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_value_02);
			this._inventory.lbl_ItemplusOption03.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_index_03, WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_value_03);
			this._inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(true);
			this._inventory.lbl_EffectOptionValueText.text = Cs_Localization_UITEXT.GetGameText(127, string.Empty, string.Empty, string.Empty);
		}
		else if (_index <= 250)
		{
			this._inventory.g_ResolveBTN.SetActive(true);
			this._inventory.lbl_ItemWeaponMainOption01.text = Cs_Localization_UITEXT.GetGameText(19, string.Empty, string.Empty, string.Empty) + " +" + UI_Inventory.GetWeaponDamage[_index];
			this._inventory.lbl_ItemWeaponMainOption02.text = string.Empty;
			this._inventory.lbl_ItemplusOption01.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_index_01, WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_value_01);
			this._inventory.lbl_ItemplusOption02.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_index_02, WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_value_02);
			this._inventory.lbl_ItemplusOption03.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_index_03, WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_value_03);
			this._inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(true);
			this._inventory.lbl_EffectOptionValueText.text = Cs_Localization_UITEXT.GetGameText(127, string.Empty, string.Empty, string.Empty);
		}
		else if (_index <= 300)
		{
			this._inventory.g_ResolveBTN.SetActive(true);
			this._inventory.lbl_ItemWeaponMainOption01.text = Cs_Localization_UITEXT.GetGameText(15, string.Empty, string.Empty, string.Empty) + " +" + PlayerWeaponManager.m_iBowUpDamage[_index - 250, this.iItemEnchant];
			this._inventory.lbl_ItemWeaponMainOption02.text = string.Concat(new string[]
			{
				"( ",
				Cs_Localization_UITEXT.GetGameText(16, string.Empty, string.Empty, string.Empty),
				" `77DCE1` ",
				UI_Inventory.GetWeaponAttackSpeedString(_index),
				"`FFFFFF` ",
				Cs_Localization_UITEXT.GetGameText(20, string.Empty, string.Empty, string.Empty),
				"`77DCE1` ",
				UI_Inventory.GetWeaponATRANGE[_index].ToString(),
				" `FFFFFF`)"
			});
			this._inventory.lbl_ItemplusOption01.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_index_01, WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_value_01);
			this._inventory.lbl_ItemplusOption02.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_index_02, WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_value_02);
			this._inventory.lbl_ItemplusOption03.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_index_03, WebLink_Inventroy.Instance._itemInfo_WEAPON[this.itemIdx].option_value_03);
			this._inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(true);
			this._inventory.lbl_EffectOptionValueText.text = UI_Inventory.GetInvenWeaponEFF_OPTION(_index);
		}
		else if (_index <= 400)
		{
			this._inventory.g_ResolveBTN.SetActive(true);
			this._inventory.lbl_ItemWeaponMainOption01.text = Cs_Localization_UITEXT.GetGameText(21, string.Empty, string.Empty, string.Empty) + " +" + PlayerShieldManager.m_iShieldUpDefence[_index - 300, this.iItemEnchant];
			this._inventory.lbl_ItemWeaponMainOption02.text = Cs_Localization_UITEXT.GetGameText(22, string.Empty, string.Empty, string.Empty) + " +" + UI_Inventory.GetWeaponDamage[_index];
			this._inventory.lbl_ItemplusOption01.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_SHIELD[this.itemIdx].option_index_01, WebLink_Inventroy.Instance._itemInfo_SHIELD[this.itemIdx].option_value_01);
			this._inventory.lbl_ItemplusOption02.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_SHIELD[this.itemIdx].option_index_02, WebLink_Inventroy.Instance._itemInfo_SHIELD[this.itemIdx].option_value_02);
			this._inventory.lbl_ItemplusOption03.text = UI_Inventory.GetItemPlusOption(WebLink_Inventroy.Instance._itemInfo_SHIELD[this.itemIdx].option_index_03, WebLink_Inventroy.Instance._itemInfo_SHIELD[this.itemIdx].option_value_03);
			this._inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(true);
			this._inventory.lbl_EffectOptionValueText.text = UI_Inventory.GetInvenWeaponEFF_OPTION(_index);
		}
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
