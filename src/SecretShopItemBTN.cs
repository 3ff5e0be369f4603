using System;
using UnityEngine;

public class SecretShopItemBTN : MonoBehaviour
{
	private void OnClick()
	{
		this.SetClick();
	}

	public static string cs_uitext(int value1)
	{
		string result = string.Empty;
		result = Cs_Localization_UITEXT.GetGameText(value1, string.Empty, string.Empty, string.Empty);
		return result;
	}

	private void SetClick()
	{
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		SecretShopManager.m_iSelectItemIndex = this.Index;
		SecretShopManager.m_iSelectTapIndex = this.tapIndex;
		SecretShopManager.m_iSelectSlotIndex = this.SlotIndex;
		SecretShopManager._secretShopItemBtn = base.GetComponent<SecretShopItemBTN>();
		this._secretShopManager.ButtonSelect(this.SlotIndex);
		this._secretShopManager.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
		this._secretShopManager.lbl_ItemDetail.trueTypeFont = UserInfo.m_CurrentFont;
		this._secretShopManager.lbl_ItemValue01.trueTypeFont = UserInfo.m_CurrentFont;
		this._secretShopManager.lbl_ItemValue02.trueTypeFont = UserInfo.m_CurrentFont;
		this._secretShopManager.lbl_ItemValue03.trueTypeFont = UserInfo.m_CurrentFont;
		this._secretShopManager.lbl_ItemSpecialTitle.trueTypeFont = UserInfo.m_CurrentFont;
		this._secretShopManager.lbl_ItemSpecialText.trueTypeFont = UserInfo.m_CurrentFont;
		if (this.tapIndex == 1)
		{
			this._secretShopManager.lbl_ItemName.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemDetail.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemValue01.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemValue02.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemValue03.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemSpecialText.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemName.text = UI_Inventory.GetInvenWeaponName(this.Index);
			this._secretShopManager.lbl_ItemDetail.text = UI_Inventory.GetInvenWeaponDetail(this.Index);
			int grade = 0;
			if (this.Index <= 100)
			{
				this._secretShopManager.lbl_ItemValue01.text = Cs_Localization_UITEXT.GetGameText(0xF, string.Empty, string.Empty, string.Empty) + " +" + PlayerWeaponManager.m_iWeaponUpDamage[this.Index, 0];
				this._secretShopManager.lbl_ItemValue02.text = string.Concat(new object[]
				{
					"( " + Cs_Localization_UITEXT.GetGameText(0x10, string.Empty, string.Empty, string.Empty) + "`77DCE1` ",
					UI_Inventory.GetWeaponAttackSpeedString(this.Index),
					"`FFFFFF`  " + Cs_Localization_UITEXT.GetGameText(0x11, string.Empty, string.Empty, string.Empty) + "`77DCE1` ",
					UI_Inventory.GetWeaponATRANGE[this.Index],
					" `FFFFFF`)"
				});
				grade = CraftManager.GetItemGrade_WEAPON(this.Index);
				this._secretShopManager.lbl_ItemValue03.text = string.Empty;
				if (grade != 0)
				{
					if (grade >= 4)
					{
						grade = 3;
					}
					this._secretShopManager.lbl_ItemValue03.text = string.Concat(new object[]
					{
						"`FACCE9` + ",
						Cs_Localization_UITEXT.GetGameText(0x7C, string.Empty, string.Empty, string.Empty),
						" x ",
						grade
					});
				}
				this._secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(true);
				this._secretShopManager.lbl_ItemSpecialText.text = UI_Inventory.GetInvenWeaponEFF_OPTION(this.Index);
			}
			else if (this.Index <= 200)
			{
				this._secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(false);
				this._secretShopManager.lbl_ItemSpecialText.text = string.Empty;
				this._secretShopManager.lbl_ItemValue01.text = Cs_Localization_UITEXT.GetGameText(0x12, string.Empty, string.Empty, string.Empty) + " +" + UI_Inventory.GetWeaponDamage[this.Index];
				this._secretShopManager.lbl_ItemValue02.text = string.Empty;
				this._secretShopManager.lbl_ItemValue03.text = string.Empty;
			}
			else if (this.Index <= 250)
			{
				this._secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(false);
				this._secretShopManager.lbl_ItemSpecialText.text = string.Empty;
				this._secretShopManager.lbl_ItemValue01.text = Cs_Localization_UITEXT.GetGameText(0x13, string.Empty, string.Empty, string.Empty) + " +" + UI_Inventory.GetWeaponDamage[this.Index];
				this._secretShopManager.lbl_ItemValue02.text = string.Empty;
				this._secretShopManager.lbl_ItemValue03.text = string.Empty;
			}
			else if (this.Index <= 300)
			{
				this._secretShopManager.lbl_ItemValue01.text = Cs_Localization_UITEXT.GetGameText(0xF, string.Empty, string.Empty, string.Empty) + " +" + PlayerWeaponManager.m_iBowUpDamage[this.Index - 250, 0];
				this._secretShopManager.lbl_ItemValue02.text = string.Concat(new object[]
				{
					"( " + Cs_Localization_UITEXT.GetGameText(0x10, string.Empty, string.Empty, string.Empty) + "`77DCE1` ",
					UI_Inventory.GetWeaponAttackSpeedString(this.Index),
					"`FFFFFF`  " + Cs_Localization_UITEXT.GetGameText(0x11, string.Empty, string.Empty, string.Empty) + "`77DCE1` ",
					UI_Inventory.GetWeaponATRANGE[this.Index],
					" `FFFFFF`)"
				});
				grade = CraftManager.GetItemGrade_BOW(this.Index);
				this._secretShopManager.lbl_ItemValue03.text = string.Empty;
				if (grade != 0)
				{
					if (grade >= 4)
					{
						grade = 3;
					}
					this._secretShopManager.lbl_ItemValue03.text = string.Concat(new object[]
					{
						"`FACCE9` + ",
						Cs_Localization_UITEXT.GetGameText(0x7C, string.Empty, string.Empty, string.Empty),
						" x ",
						grade
					});
				}
				this._secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(true);
				this._secretShopManager.lbl_ItemSpecialText.text = UI_Inventory.GetInvenWeaponEFF_OPTION(this.Index);
			}
			else
			{
				this._secretShopManager.lbl_ItemValue01.text = Cs_Localization_UITEXT.GetGameText(0x15, string.Empty, string.Empty, string.Empty) + " +" + PlayerShieldManager.m_iShieldUpDefence[this.Index - 300, 0];
				this._secretShopManager.lbl_ItemValue02.text = Cs_Localization_UITEXT.GetGameText(0x16, string.Empty, string.Empty, string.Empty) + " +" + UI_Inventory.GetWeaponDamage[this.Index];
				grade = CraftManager.GetItemGrade_SHIELD(this.Index);
				this._secretShopManager.lbl_ItemValue03.text = string.Empty;
				if (grade != 0)
				{
					if (grade >= 4)
					{
						grade = 3;
					}
					this._secretShopManager.lbl_ItemValue03.text = string.Concat(new object[]
					{
						"`FACCE9` + ",
						Cs_Localization_UITEXT.GetGameText(0x7C, string.Empty, string.Empty, string.Empty),
						" x ",
						grade
					});
				}
				this._secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(true);
				this._secretShopManager.lbl_ItemSpecialText.text = UI_Inventory.GetInvenWeaponEFF_OPTION(this.Index);
			}
			if (SecretShopManager.GetItemBuyType_Weapon(this.Index) == 0)
			{
				this._secretShopManager.g_Jewel.SetActive(false);
				this._secretShopManager.g_Gold.SetActive(true);
				this._secretShopManager.lbl_ItemPrice.text = Utility.SetComma(SecretShopManager.GetItemBuyPrice_Weapon(this.Index));
			}
			else if (SecretShopManager.GetItemBuyType_Weapon(this.Index) == 1)
			{
				this._secretShopManager.g_Jewel.SetActive(true);
				this._secretShopManager.g_Gold.SetActive(false);
				this._secretShopManager.lbl_ItemPrice.text = Utility.SetComma(SecretShopManager.GetItemBuyPrice_Weapon(this.Index));
			}
		}
		else if (this.tapIndex == 2)
		{
			this._secretShopManager.lbl_ItemName.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemDetail.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemValue01.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemValue02.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemValue03.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemSpecialText.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemName.text = UI_Inventory.GetInvenWearName(this.Index);
			this._secretShopManager.lbl_ItemDetail.text = UI_Inventory.GetInvenWearDetail(this.Index);
			int grade = 0;
			if (this.Index <= 100)
			{
				this._secretShopManager.lbl_ItemValue01.text = Cs_Localization_UITEXT.GetGameText(0x15, string.Empty, string.Empty, string.Empty) + " +" + UI_Inventory.GetWearValue01[this.Index];
				this._secretShopManager.lbl_ItemValue02.text = Cs_Localization_UITEXT.GetGameText(0x16, string.Empty, string.Empty, string.Empty) + " +" + PlayerWearManager.m_iWearUpHP[this.Index, 0];
				grade = CraftManager.GetItemGrade_DRESS(this.Index);
				this._secretShopManager.lbl_ItemValue03.text = string.Empty;
				if (grade != 0)
				{
					if (grade >= 4)
					{
						grade = 3;
					}
					this._secretShopManager.lbl_ItemValue03.text = string.Concat(new object[]
					{
						"`FACCE9` + ",
						Cs_Localization_UITEXT.GetGameText(0x7C, string.Empty, string.Empty, string.Empty),
						" x ",
						grade
					});
				}
				this._secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(true);
				this._secretShopManager.lbl_ItemSpecialText.text = UI_Inventory.GetInvenWearEFF_OPTION(this.Index);
			}
			if (SecretShopManager.GetItemBuyType_Wear(this.Index) == 0)
			{
				this._secretShopManager.g_Jewel.SetActive(false);
				this._secretShopManager.g_Gold.SetActive(true);
				this._secretShopManager.lbl_ItemPrice.text = Utility.SetComma(SecretShopManager.GetItemBuyPrice_Wear(this.Index));
			}
			else if (SecretShopManager.GetItemBuyType_Wear(this.Index) == 1)
			{
				this._secretShopManager.g_Jewel.SetActive(true);
				this._secretShopManager.g_Gold.SetActive(false);
				this._secretShopManager.lbl_ItemPrice.text = Utility.SetComma(SecretShopManager.GetItemBuyPrice_Wear(this.Index));
			}
		}
		else if (this.tapIndex == 3)
		{
			this._secretShopManager.lbl_ItemName.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemDetail.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemValue01.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemValue02.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemValue03.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemSpecialText.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemName.text = UICostumeManager.GetCostumeName(this.Index);
			this._secretShopManager.lbl_ItemDetail.text = UICostumeManager.GetCostumeDetail(this.Index);
			this._secretShopManager.lbl_ItemValue01.text = Cs_Localization_ITEM.GetGameText(0x109, UICostumeManager.GetCosutmeValue01[this.Index].ToString(), string.Empty, string.Empty);
			this._secretShopManager.lbl_ItemValue02.text = UICostumeManager.GetCostumeSetOption(this.Index);
			this._secretShopManager.lbl_ItemValue03.text = string.Empty;
			this._secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemSpecialText.text = UICostumeManager.GetCostumeSpecialText(this.Index);
			if (SecretShopManager.GetItemBuyType_Costume(this.Index) == 0)
			{
				this._secretShopManager.g_Jewel.SetActive(false);
				this._secretShopManager.g_Gold.SetActive(true);
				this._secretShopManager.lbl_ItemPrice.text = Utility.SetComma(SecretShopManager.GetItemBuyPrice_Costume(this.Index));
			}
			else if (SecretShopManager.GetItemBuyType_Costume(this.Index) == 1)
			{
				this._secretShopManager.g_Jewel.SetActive(true);
				this._secretShopManager.g_Gold.SetActive(false);
				this._secretShopManager.lbl_ItemPrice.text = Utility.SetComma(SecretShopManager.GetItemBuyPrice_Costume(this.Index));
			}
		}
		else if (this.tapIndex == 4)
		{
			this._secretShopManager.lbl_ItemName.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemDetail.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemValue01.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemValue02.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemValue03.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemSpecialText.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemName.text = UI_Inventory.GetInvenUsedName(this.Index);
			this._secretShopManager.lbl_ItemDetail.text = UI_Inventory.GetInvenUsedDetail(this.Index);
			this._secretShopManager.lbl_ItemValue01.text = string.Empty;
			this._secretShopManager.lbl_ItemValue02.text = string.Empty;
			this._secretShopManager.lbl_ItemValue03.text = string.Empty;
			this._secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(false);
			this._secretShopManager.lbl_ItemSpecialText.text = string.Empty;
			if (SecretShopManager.GetItemBuyType_Used(this.Index) == 0)
			{
				this._secretShopManager.g_Jewel.SetActive(false);
				this._secretShopManager.g_Gold.SetActive(true);
				this._secretShopManager.lbl_ItemPrice.text = Utility.SetComma(SecretShopManager.GetItemBuyPrice_Used(this.Index));
			}
			else if (SecretShopManager.GetItemBuyType_Used(this.Index) == 1)
			{
				this._secretShopManager.g_Jewel.SetActive(true);
				this._secretShopManager.g_Gold.SetActive(false);
				this._secretShopManager.lbl_ItemPrice.text = Utility.SetComma(SecretShopManager.GetItemBuyPrice_Used(this.Index));
			}
		}
		else if (this.tapIndex == 5)
		{
			this._secretShopManager.lbl_ItemName.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemDetail.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemValue01.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemValue02.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemValue03.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemSpecialText.gameObject.SetActive(true);
			this._secretShopManager.lbl_ItemName.text = UI_Inventory.GetInvenEtctName(this.Index);
			this._secretShopManager.lbl_ItemDetail.text = UI_Inventory.GetInvenEtctDetail(this.Index);
			this._secretShopManager.lbl_ItemValue01.text = string.Empty;
			this._secretShopManager.lbl_ItemValue02.text = string.Empty;
			this._secretShopManager.lbl_ItemValue03.text = string.Empty;
			this._secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(false);
			this._secretShopManager.lbl_ItemSpecialText.text = string.Empty;
			if (SecretShopManager.GetItemBuyType_Etc(this.Index) == 0)
			{
				this._secretShopManager.g_Jewel.SetActive(false);
				this._secretShopManager.g_Gold.SetActive(true);
				this._secretShopManager.lbl_ItemPrice.text = Utility.SetComma(SecretShopManager.GetItemBuyPrice_Etc(this.Index));
			}
			else if (SecretShopManager.GetItemBuyType_Etc(this.Index) == 1)
			{
				this._secretShopManager.g_Jewel.SetActive(true);
				this._secretShopManager.g_Gold.SetActive(false);
				this._secretShopManager.lbl_ItemPrice.text = Utility.SetComma(SecretShopManager.GetItemBuyPrice_Etc(this.Index));
			}
		}
		else if (this.tapIndex == 6)
		{
			this._secretShopManager.lbl_ItemName.text = SecretShopItemBTN.GetJewelName(this.Index - 17);
			this._secretShopManager.lbl_ItemDetail.text = SecretShopItemBTN.GetJewelDetail(this.Index - 17);
			this._secretShopManager.lbl_ItemValue01.text = string.Empty;
			this._secretShopManager.lbl_ItemValue02.text = string.Empty;
			this._secretShopManager.lbl_ItemValue03.text = string.Empty;
			this._secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(false);
			this._secretShopManager.lbl_ItemSpecialText.text = string.Empty;
			if (SecretShopManager.GetItemBuyType_Special(this.Index) == 0)
			{
				this._secretShopManager.g_Jewel.SetActive(false);
				this._secretShopManager.g_Gold.SetActive(true);
				this._secretShopManager.lbl_ItemPrice.text = Utility.SetComma(SecretShopManager.GetItemBuyPrice_Special(this.Index));
			}
			else if (SecretShopManager.GetItemBuyType_Special(this.Index) == 1)
			{
				this._secretShopManager.g_Jewel.SetActive(true);
				this._secretShopManager.g_Gold.SetActive(false);
				this._secretShopManager.lbl_ItemPrice.text = Utility.SetComma(SecretShopManager.GetItemBuyPrice_Special(this.Index));
			}
		}
	}

	public static string GetJewelName(int index)
	{
		if (index == 0)
		{
			return Cs_Localization_UITEXT.GetGameText(0x138, "30", string.Empty, string.Empty);
		}
		if (index == 1)
		{
			return Cs_Localization_UITEXT.GetGameText(0x138, "50", string.Empty, string.Empty);
		}
		if (index != 2)
		{
			return string.Empty;
		}
		return Cs_Localization_UITEXT.GetGameText(0x138, "80", string.Empty, string.Empty);
	}

	public static string GetJewelDetail(int index)
	{
		if (index == 0)
		{
			return Cs_Localization_MESSEGE.GetGameText(0xBC, "10", string.Empty, string.Empty);
		}
		if (index == 1)
		{
			return Cs_Localization_MESSEGE.GetGameText(0xBC, "20", string.Empty, string.Empty);
		}
		if (index != 2)
		{
			return string.Empty;
		}
		return Cs_Localization_MESSEGE.GetGameText(0xBC, "30", string.Empty, string.Empty);
	}

	public int Index;

	public int tapIndex;

	public int SlotIndex;

	public SecretShopManager _secretShopManager;

	public GameObject g_ItemSelect;
}
