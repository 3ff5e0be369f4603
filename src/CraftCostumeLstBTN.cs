/*
 * Shows one craftable costume in the crafting list and handles selecting it. When it becomes
 * active, InitMaterial reads the owned counts of two materials from WebLink_Inventroy. It writes
 * them against the required counts from CraftCostumeList, and it shows the list's complete marker
 * if the costume is already owned. A click first records the index and grade in static fields and
 * highlights this entry through CraftCostumeList.ListBTNChk. It then fills the shared CraftManager
 * detail panel with the name, image, stats, effect text and price.
 */
using UnityEngine;

public class CraftCostumeLstBTN : MonoBehaviour
{
	/// <summary>
	/// These are static, so all costume buttons share one selection, and it is kept while this
	/// object is disabled; only SetClick writes them.
	/// </summary>
	public static int m_iCraftWearSelectIndx = 0;
	public static int m_iCraftCostumeSelecGrade = 0;
	public static CraftWearLstBTN m_craftWearListBtn;
	
	/// <summary>
	/// Index is the costume index that keys both switches and every CraftCostumeList and
	/// UICostumeManager lookup; ItemGrade is 1-based.
	/// </summary>
	public int Index;
	public int ItemGrade;
	
	public CraftCostumeList _craftCostumeList;
	public CraftManager _craftManager;
	
	public UILabel lbl_Mat01;
	public UILabel lbl_Mat02;
	public UILabel lbl_Mat03;
	
	/// <summary>
	/// Runs every time the button is enabled, so the material counts reflect the inventory as it is
	/// at that moment.
	/// </summary>
	void OnEnable()
	{
		InitMaterial(Index);
	}
	
	public void InitMaterial(int _index)
	{
		int u_Mat01 = 0;
		int u_Mat02 = 0;
		int u_Mat03 = 0;
		
		// Each case picks the inventory counters for the two materials: the first always comes
		// from m_iItemEtc, the second from m_iItemGathering or m_iItemEtc. An index with no case
		// leaves both at 0.
		switch(_index)
		{
		case 10:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[10];
			u_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[57];
			
			// The complete marker at the same index is turned on when at least one of this costume
			// is owned; nothing here turns it off again.
			if(WebLink_Inventroy.Instance.m_iCostume[_index] >= 1)
				_craftCostumeList.g_CraftComplete[_index].SetActive(true);
			break;
		
		case 53:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
			u_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[52];
			
			if(WebLink_Inventroy.Instance.m_iCostume[_index] >= 1)
				_craftCostumeList.g_CraftComplete[_index].SetActive(true);
			break;
		
		case 54:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
			u_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[53];
			
			if(WebLink_Inventroy.Instance.m_iCostume[_index] >= 1)
				_craftCostumeList.g_CraftComplete[_index].SetActive(true);
			break;
		
		case 55:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
			u_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[54];
			
			if(WebLink_Inventroy.Instance.m_iCostume[_index] >= 1)
				_craftCostumeList.g_CraftComplete[_index].SetActive(true);
			break;
		
		case 56:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
			u_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[55];
			
			if(WebLink_Inventroy.Instance.m_iCostume[_index] >= 1)
				_craftCostumeList.g_CraftComplete[_index].SetActive(true);
			break;
		
		case 58:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[10];
			u_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[56];
			
			if(WebLink_Inventroy.Instance.m_iCostume[_index] >= 1)
				_craftCostumeList.g_CraftComplete[_index].SetActive(true);
			break;
		case 101:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[5];
			u_Mat02 = WebLink_Inventroy.Instance.m_iItemEtc[132];
			
			if(WebLink_Inventroy.Instance.m_iCostume[_index] >= 1)
				_craftCostumeList.g_CraftComplete[_index].SetActive(true);
			break;
		
		case 102:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[8];
			u_Mat02 = WebLink_Inventroy.Instance.m_iItemEtc[132];
			
			if(WebLink_Inventroy.Instance.m_iCostume[_index] >= 1)
				_craftCostumeList.g_CraftComplete[_index].SetActive(true);
			break;
		
		case 103:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[11];
			u_Mat02 = WebLink_Inventroy.Instance.m_iItemEtc[132];
			
			if(WebLink_Inventroy.Instance.m_iCostume[_index] >= 1)
				_craftCostumeList.g_CraftComplete[_index].SetActive(true);
			break;
			
		
		case 152:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];
			u_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[53];
			
			if(WebLink_Inventroy.Instance.m_iCostume[_index] >= 1)
				_craftCostumeList.g_CraftComplete[_index].SetActive(true);
			break;
			
		case 153:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];
			u_Mat02 = WebLink_Inventroy.Instance.m_iItemEtc[18];
			
			if(WebLink_Inventroy.Instance.m_iCostume[_index] >= 1)
				_craftCostumeList.g_CraftComplete[_index].SetActive(true);
			break;
		case 155:
			u_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[10];
			u_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[56];
			
			if(WebLink_Inventroy.Instance.m_iCostume[_index] >= 1)
				_craftCostumeList.g_CraftComplete[_index].SetActive(true);
			break;
		}
		
		// Either label may be unassigned; a null label is skipped.
		if(lbl_Mat01 != null)
		{
			// With 2 owned and 3 needed, the text is `FF4747`2`FFFFFF`/3; with 5 owned it is
			// `FFFFFF`5/3, so only the owned count changes prefix when short.
			if(u_Mat01 >= CraftCostumeList.GetNeedMat01_Costume(_index))
				lbl_Mat01.text = "`FFFFFF`" + u_Mat01 + "/" + CraftCostumeList.GetNeedMat01_Costume(_index);
			else
				lbl_Mat01.text = "`FF4747`" + u_Mat01 + "`FFFFFF`/" + CraftCostumeList.GetNeedMat01_Costume(_index);
		}
		
		if(lbl_Mat02 != null)
		{
			if(u_Mat02 >= CraftCostumeList.GetNeedMat02_Costume(_index))
				lbl_Mat02.text = "`FFFFFF`" + u_Mat02 + "/" + CraftCostumeList.GetNeedMat02_Costume(_index);
			else
				lbl_Mat02.text = "`FF4747`" + u_Mat02 + "`FFFFFF`/" + CraftCostumeList.GetNeedMat02_Costume(_index);
		}
		
	}
	
	void OnClick()
	{
		SetClick(Index, ItemGrade);
	}
	
	/// <summary>
	/// Public so that callers can replay a stored selection. The order matters: SetItemSelect runs
	/// first, then the statics are stored, then the highlight is set, then the panel is filled.
	/// </summary>
	public void SetClick(int _index, int _itemGrade)
	{
		_craftManager.SetItemSelect();
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		
		// The lookup is for a CraftWearLstBTN on the same GameObject, not for this component.
		m_craftWearListBtn = GetComponent<CraftWearLstBTN>();
		m_iCraftWearSelectIndx = _index;
		m_iCraftCostumeSelecGrade = _itemGrade;
		_craftCostumeList.ListBTNChk(_index);
		
		_craftManager.lbl_ItemName.text = UICostumeManager.GetCostumeName(_index);
		
		// Fonts are reassigned on every click, so a change to UserInfo.m_CurrentFont shows the
		// next time an item is selected.
		_craftManager.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemDetail.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemValue01.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemValue02.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemValue03.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemEffectOption.trueTypeFont = UserInfo.m_CurrentFont;
		
		// The grade is 1-based: grade 1 reads str_GradeImageName[0], and grade 0 would index -1
		// and throw IndexOutOfRangeException.
		_craftManager.sprite_WeaponImageBack.spriteName = CraftManager.str_GradeImageName[m_iCraftCostumeSelecGrade-1];
		// Of the four preview sprites, only the wear image stays visible.
		_craftManager.sprite_WeaponImage.gameObject.SetActive(false);
		_craftManager.sprite_WearImage.gameObject.SetActive(true);
		_craftManager.sprite_UsedItemImage.gameObject.SetActive(false);
		_craftManager.sprite_EtcItemImage.gameObject.SetActive(false);
		
		// Each costume gets its own sprite and size so that its thumbnail fits; an index with no
		// case keeps whatever sprite and size the previous selection left.
		switch(_index)
		{
		case 10:
			_craftManager.sprite_WearImage.spriteName = "costume_110";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 80;	
			break;
		case 53:
			_craftManager.sprite_WearImage.spriteName = "thumb_head_03";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 48;	
			break;
		case 54:
			_craftManager.sprite_WearImage.spriteName = "thumb_head_04";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 35;	
			break;
		case 55:
			_craftManager.sprite_WearImage.spriteName = "thumb_head_05";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 44;	
			break;
		case 56:
			_craftManager.sprite_WearImage.spriteName = "thumb_head_06";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 36;	
			break;
		case 58:
			_craftManager.sprite_WearImage.spriteName = "thumb_costume10_hat";
			_craftManager.sprite_WearImage.width = 90;
			_craftManager.sprite_WearImage.height = 76;	
			break;
		case 101:
			_craftManager.sprite_WearImage.spriteName = "thumb_deco_01";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 30;	
			break;
		
		case 102:
			_craftManager.sprite_WearImage.spriteName = "thumb_deco_02";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 33;	
			break;
		
		case 103:
			_craftManager.sprite_WearImage.spriteName = "thumb_deco_03";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 31;	
			break;
		
		case 152:
			_craftManager.sprite_WearImage.spriteName = "thumb_back_02";
			_craftManager.sprite_WearImage.width = 68;
			_craftManager.sprite_WearImage.height = 87;	
			break;
		
		case 153:
			_craftManager.sprite_WearImage.spriteName = "thumb_back_03";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 61;	
			break;
		case 155:
			_craftManager.sprite_WearImage.spriteName = "thumb_back_05";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 80;	
			break;
		}
		
		
		_craftManager.lbl_ItemDetail.text = UICostumeManager.GetCostumeDetail(_index);
		// Localization entry 265 is formatted with this costume's value as its first argument.
		_craftManager.lbl_ItemValue01.text = Cs_Localization_ITEM.GetGameText(265, UICostumeManager.GetCosutmeValue01[_index].ToString(), string.Empty, string.Empty);
		_craftManager.lbl_ItemValue02.text = UICostumeManager.GetCostumeSetOption(_index);
		// Costumes fill two value lines and always show the effect title, unlike the etc item
		// panel, which clears them.
		_craftManager.lbl_ItemValue03.text = string.Empty;
		_craftManager.g_ItemEffectOptionTitle.SetActive(true);
		_craftManager.lbl_ItemEffectOption.text = UICostumeManager.GetCostumeSpecialText(_index);
		_craftManager.lbl_CraftPrice.text = Utility.SetComma(CraftCostumeList.GetCraftPrice_Costume(_index));
	}
}
