/*
 * Handles one etc item button in the crafting list. When it is enabled, it shows the owned count
 * of its single material against the required count from CraftEtcList. A click stores the
 * selection in static fields, which CraftEtcList.OnEnable reads back later to restore it. The
 * click also highlights the row and fills the CraftManager detail panel with this item's name,
 * image, description and price.
 */
using UnityEngine;

public class CraftEtcLstBTN : MonoBehaviour
{
	/// <summary>
	/// These statics are read back by CraftEtcList.OnEnable; an index below 1 there means no
	/// selection.
	/// </summary>
	public static int m_iCraftEtcItemSelectIndx = 0;
	public static int m_iCraftEtcItemSelecGrade = 0;
	public static CraftEtcLstBTN m_craftEtcLstBtn;
	
	public int Index;
	public int ItemGrade;
	
	public CraftEtcList _craftEtcList;
	public CraftManager _craftManager;
	
	public UILabel lbl_Mat01;
	public UILabel lbl_Mat02;
	public UILabel lbl_Mat03;
	
	void OnEnable()
	{
		InitMaterial(Index);
	}
	
	public void InitMaterial(int _index)
	{
		int u_Mat01 = 0;
		int u_Mat02 = 0;
		int u_Mat03 = 0;
		
		// Each item's material is the etc item one index below it, for example 142 uses
		// m_iItemEtc[141] and 127 uses m_iItemEtc[126]; an index with no case counts as 0 owned.
		switch(_index)
		{
		case 142:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[141];
			break;
		
		case 143:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[142];
			break;
		
		case 122:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
			break;
		
		case 123:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
			break;
		
		case 126:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[125];
			break;
		
		case 127:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[126];
			break;
		}
		
		// lbl_Mat01 must be assigned, because it has no null check here. With 1 owned and 3
		// needed, the text is `FF4747`1`FFFFFF`/3.
		if(u_Mat01 >= CraftEtcList.GetNeedMat01_EtcItem(_index))
			lbl_Mat01.text = "`FFFFFF`" + u_Mat01 + "/" + CraftEtcList.GetNeedMat01_EtcItem(_index);
		else
			lbl_Mat01.text = "`FF4747`" + u_Mat01 + "`FFFFFF`/" + CraftEtcList.GetNeedMat01_EtcItem(_index);
			
	}
	
	void OnClick()
	{
		SetClick(Index, ItemGrade);
	}
	
	public void SetClick(int _index, int _itemGrade)
	{
		_craftManager.SetItemSelect();
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		
		// This stores this button itself as the shared last-clicked etc button.
		m_craftEtcLstBtn = GetComponent<CraftEtcLstBTN>();
		m_iCraftEtcItemSelectIndx = _index;
		m_iCraftEtcItemSelecGrade = _itemGrade;
		_craftEtcList.ListBTNChk(_index);
		
		_craftManager.lbl_ItemName.text = UI_Inventory.GetInvenEtctName(_index);
		// The grade is 1-based, so grade 1 maps to the first grade image.
		_craftManager.sprite_WeaponImageBack.spriteName = CraftManager.str_GradeImageName[m_iCraftEtcItemSelecGrade-1];
		
		_craftManager.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemDetail.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemValue01.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemValue02.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemValue03.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemEffectOption.trueTypeFont = UserInfo.m_CurrentFont;
		
		// Of the four preview sprites, only the etc item image stays visible.
		_craftManager.sprite_WeaponImage.gameObject.SetActive(false);
		_craftManager.sprite_WearImage.gameObject.SetActive(false);
		_craftManager.sprite_UsedItemImage.gameObject.SetActive(false);
		_craftManager.sprite_EtcItemImage.gameObject.SetActive(true);
		
		// An index with no case keeps the previous selection's sprite and size.
		switch(_index)
		{
		case 142:
			_craftManager.sprite_EtcItemImage.spriteName = "thumb_key_02";
			_craftManager.sprite_EtcItemImage.width = 80;
			_craftManager.sprite_EtcItemImage.height = 80;	
			break;
		case 143:
			_craftManager.sprite_EtcItemImage.spriteName = "thumb_key_03";
			_craftManager.sprite_EtcItemImage.width = 80;
			_craftManager.sprite_EtcItemImage.height = 80;	
			break;
		case 122:
			_craftManager.sprite_EtcItemImage.spriteName = "thumd_leather_02";
			_craftManager.sprite_EtcItemImage.width = 69;
			_craftManager.sprite_EtcItemImage.height = 73;	
			break;
		case 123:
			_craftManager.sprite_EtcItemImage.spriteName = "thumd_leather_03";
			_craftManager.sprite_EtcItemImage.width = 69;
			_craftManager.sprite_EtcItemImage.height = 73;	
			break;
		case 126:
			_craftManager.sprite_EtcItemImage.spriteName = "thumd_knife_02";
			_craftManager.sprite_EtcItemImage.width = 86;
			_craftManager.sprite_EtcItemImage.height = 86;	
			break;
		case 127:
			_craftManager.sprite_EtcItemImage.spriteName = "thumd_knife_03";
			_craftManager.sprite_EtcItemImage.width = 86;
			_craftManager.sprite_EtcItemImage.height = 86;	
			break;
		}
		
		
		_craftManager.lbl_ItemDetail.text = UI_Inventory.GetInvenEtctDetail(_index);
		// Etc items have no stat or effect lines, so all three values are cleared and the effect
		// title is hidden.
		_craftManager.lbl_ItemValue01.text = string.Empty;
		_craftManager.lbl_ItemValue02.text = string.Empty;
		_craftManager.lbl_ItemValue03.text = string.Empty;
		_craftManager.g_ItemEffectOptionTitle.SetActive(false);
		_craftManager.lbl_ItemEffectOption.text = string.Empty;
		_craftManager.lbl_CraftPrice.text = Utility.SetComma(CraftEtcList.GetCraftPrice_EtcItem(_index));
	}
}
