/*
 * Drives one wear-item button in the crafting list. When it is enabled, it fills up to three
 * labels with owned versus required material counts. When clicked, it stores the chosen item in
 * static fields shared by all buttons and tells the list and CraftManager about the new selection.
 * It then fills CraftManager's detail panel with the item's name, image, stats, grade bonus and
 * price. SetClick calls SetItemSelect and ListBTNChk before writing any detail labels.
 */
using UnityEngine;

public class CraftWearLstBTN : MonoBehaviour {

	/// <summary>
	/// These statics hold the selection last clicked on any button, so only one wear selection
	/// exists at a time.
	/// </summary>
	public static int m_iCraftWearSelectIndx;
	public static int	m_iCraftWearSelecGrade;

	/// <summary>
	/// SetClick sets this to the component on the clicked button's own GameObject.
	/// </summary>
	public static CraftWearLstBTN m_craftWearListBtn;

	/// <summary>
	/// Index is the wear item id and keys every inventory, requirement, sprite and text lookup.
	/// ItemGrade is treated as 1-based, because SetClick reads str_GradeImageName at grade minus
	/// one.
	/// </summary>
	public int Index;
	public int ItemGrade;
	public CraftWearList _craftWearList;
	public CraftManager _craftManager;
	public UILabel lbl_Mat01,lbl_Mat02,lbl_Mat03;

	/// <summary>
	/// Counts are rebuilt each time the button is shown, so the labels reflect the inventory at
	/// that moment.
	/// </summary>
	void OnEnable(){
		InitMaterial(Index);
	}

	public void InitMaterial(int _index)
	{
		// Counts default to 0, so an index not in the switch, or a material slot its case does not
		// set, compares 0 against the requirement. The third slot is set only for 61 and 62.
		int MyItem_Mat01=0,MyItem_Mat02=0,MyItem_Mat03=0;
		switch(_index)
		{
		case 21: 	MyItem_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];		MyItem_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[52];											break;
		case 22: 	MyItem_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];		MyItem_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[53];											break;
		case 23: 	MyItem_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[121];		MyItem_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[54];											break;
		case 41: 	MyItem_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];		MyItem_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[55];											break;
		case 42: 	MyItem_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];		MyItem_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[56];											break;
		case 43: 	MyItem_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];		MyItem_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[56];											break;
		case 44: 	MyItem_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[122];		MyItem_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[57];											break;				
		case 61: 	MyItem_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[123];		MyItem_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[58];	MyItem_Mat03 = WebLink_Inventroy.Instance.m_iItemEtc[181];				break;
		case 62: 	MyItem_Mat01 = WebLink_Inventroy.Instance.m_iItemEtc[123];		MyItem_Mat02 = WebLink_Inventroy.Instance.m_iItemGathering[61];	MyItem_Mat03 = WebLink_Inventroy.Instance.m_iItemEtc[34];				break;
		}
		
		if(lbl_Mat01!=null)
		{
			// The comparison is >=, so owning exactly the required amount counts as enough. For
			// example, owning 3 of 5 gives "`FF4747`3`FFFFFF`/5", while owning 5 of 5 gives
			// "`FFFFFF`5/5".
			if(MyItem_Mat01>=CraftWearList.GetNeedMat01_Wear(_index))
			{
				lbl_Mat01.text = "`FFFFFF`"+MyItem_Mat01+"/"+CraftWearList.GetNeedMat01_Wear(_index);
			}
			else
			{
				lbl_Mat01.text = "`FF4747`"+MyItem_Mat01+"`FFFFFF`/"+CraftWearList.GetNeedMat01_Wear(_index);
			}
		}
		
		// Each label is written only if it is assigned, so a button prefab may leave any material
		// label empty.
		if(lbl_Mat02!=null)
		{
			if(MyItem_Mat02>=CraftWearList.GetNeedMat02_Wear(_index))
			{
				lbl_Mat02.text = "`FFFFFF`"+MyItem_Mat02+"/"+CraftWearList.GetNeedMat02_Wear(_index);
			}
			else
			{
				lbl_Mat02.text = "`FF4747`"+MyItem_Mat02+"`FFFFFF`/"+CraftWearList.GetNeedMat02_Wear(_index);
			}
		}

		// For every index except 61 and 62 the owned count here is 0.
		if(lbl_Mat03!=null)
		{
			if(MyItem_Mat03>=CraftWearList.GetNeedMat03_Wear(Index))
			{
				lbl_Mat03.text = "`FFFFFF`"+MyItem_Mat03+"/"+CraftWearList.GetNeedMat03_Wear(Index);
			}
			else
			{
				lbl_Mat03.text = "`FF4747`"+MyItem_Mat03+"`FFFFFF`/"+CraftWearList.GetNeedMat03_Wear(Index);
			}
		}
	}

	void  OnClick()
	{
		SetClick(Index,ItemGrade);
	}

	public void SetClick(int _index, int _itemGrade)
	{
		// The manager is notified before this button overwrites its detail labels below.
		_craftManager.SetItemSelect();
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		
		// The static reference and selection values are stored before ListBTNChk runs, so the list
		// sees the new selection.
		m_craftWearListBtn = gameObject.GetComponent<CraftWearLstBTN>();
		
		m_iCraftWearSelectIndx = _index;
		m_iCraftWearSelecGrade = _itemGrade;
		
		_craftWearList.ListBTNChk(_index);
		
		//장비
		_craftManager.lbl_ItemName.text = UI_Inventory.GetInvenWearName(_index);
		_craftManager.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
		// The grade is used as a 1-based position: grade 1 picks the first grade background name.
		_craftManager.sprite_WeaponImageBack.spriteName = CraftManager.str_GradeImageName[m_iCraftWearSelecGrade - 1];
		// Only the wear image is left visible. The weapon, used-item and etc images are hidden,
		// since the detail panel is shared with other item kinds.
		_craftManager.sprite_WeaponImage.gameObject.SetActive(false);
		_craftManager.sprite_WearImage.gameObject.SetActive(true);
		_craftManager.sprite_UsedItemImage.gameObject.SetActive(false);
		_craftManager.sprite_EtcItemImage.gameObject.SetActive(false);
		
		
		// Sets the thumbnail sprite and its pixel size per item, for example 143 uses 80 by 48 and
		// 202 uses 68 by 87. An index not listed keeps the sprite name and size left by the
		// previous selection.
		switch(_index)
		{
		case 21:
			_craftManager.sprite_WearImage.spriteName =  "wear_21";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 80;
			break;
		case 22:
			_craftManager.sprite_WearImage.spriteName =  "wear_22";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 80;
			break;			
		case 23:
			_craftManager.sprite_WearImage.spriteName =  "wear_23";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 80;
			break;
		case 41:
			_craftManager.sprite_WearImage.spriteName =  "wear_41";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 80;
			break;			
		case 42:
			_craftManager.sprite_WearImage.spriteName =  "wear_42";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 80;
			break;
		case 43:
			_craftManager.sprite_WearImage.spriteName =  "wear43";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 80;
			break;		
		case 44:
			_craftManager.sprite_WearImage.spriteName =  "wear44";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 80;
			break;		
		case 61:
			_craftManager.sprite_WearImage.spriteName =  "wear61";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 80;
			break;			
		case 62:
			_craftManager.sprite_WearImage.spriteName =  "wear62";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 80;
			break;
		case 110:
			_craftManager.sprite_WearImage.spriteName =  "costume_110";
			_craftManager.sprite_WearImage.width = 80;
			_craftManager.sprite_WearImage.height = 80;
			break;
			
		case 143:   _craftManager.sprite_WearImage.spriteName =  "thumb_head_03";						_craftManager.sprite_WearImage.width = 80;		_craftManager.sprite_WearImage.height = 48;	break;								
		case 144:   _craftManager.sprite_WearImage.spriteName =  "thumb_head_04";						_craftManager.sprite_WearImage.width = 80;		_craftManager.sprite_WearImage.height = 35;	break;	
		case 145:   _craftManager.sprite_WearImage.spriteName =  "thumb_head_05";						_craftManager.sprite_WearImage.width = 80;		_craftManager.sprite_WearImage.height = 44;	break;	
		case 146:   _craftManager.sprite_WearImage.spriteName =  "thumb_head_06";						_craftManager.sprite_WearImage.width = 80;		_craftManager.sprite_WearImage.height = 36;	break;	
			
			
		case 148:   _craftManager.sprite_WearImage.spriteName =  "thumb_costume10_hat";				_craftManager.sprite_WearImage.width = 90;		_craftManager.sprite_WearImage.height = 76;	break;
		
		case 171:   _craftManager.sprite_WearImage.spriteName =  "thumb_deco_01";						_craftManager.sprite_WearImage.width = 80;		_craftManager.sprite_WearImage.height = 30;	break;								
		case 172:   _craftManager.sprite_WearImage.spriteName =  "thumb_deco_02";						_craftManager.sprite_WearImage.width = 80;		_craftManager.sprite_WearImage.height = 33;	break;	
		case 173:   _craftManager.sprite_WearImage.spriteName =  "thumb_deco_03";						_craftManager.sprite_WearImage.width = 80;		_craftManager.sprite_WearImage.height = 31;	break;	
			
		case 202:   _craftManager.sprite_WearImage.spriteName =  "thumb_back_02";						_craftManager.sprite_WearImage.width = 68;		_craftManager.sprite_WearImage.height = 87;	break;								
		case 203:   _craftManager.sprite_WearImage.spriteName =  "thumb_back_03";						_craftManager.sprite_WearImage.width = 80;		_craftManager.sprite_WearImage.height = 61;	break;	
		case 205:   _craftManager.sprite_WearImage.spriteName =  "thumb_back_05";						_craftManager.sprite_WearImage.width = 80;		_craftManager.sprite_WearImage.height = 80;	break;							
			
			
			
			
		}
		
		_craftManager.lbl_ItemDetail.text = UI_Inventory.GetInvenWearDetail(_index);
		
		// The font is applied to every detail label before text is set, whether or not the value
		// lines below are filled.
		_craftManager.lbl_ItemValue01.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemValue02.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemValue03.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemEffectOption.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemDetail.trueTypeFont = UserInfo.m_CurrentFont;
		
		int iDressGrade = 0;
		// Only ids of 100 or less get the two stat lines, the dress-grade line and the effect
		// option. For other ids these labels keep their current text.
		if(_index <= 100)
		{
			_craftManager.lbl_ItemValue01.text = Cs_Localization_UITEXT.GetGameText(21,string.Empty,string.Empty,string.Empty)+" +"+UI_Inventory.GetWearValue01[_index];
			_craftManager.lbl_ItemValue02.text = Cs_Localization_UITEXT.GetGameText(22,string.Empty,string.Empty,string.Empty)+" +"+PlayerWearManager.m_iWearUpHP[_index,0];
			// A dress grade of 0 leaves the third value line empty.
			iDressGrade = CraftManager.GetItemGrade_DRESS(_index);
			_craftManager.lbl_ItemValue03.text = "";
			if(iDressGrade != 0)
			{
				// The multiplier shown is capped at 3, so grade 5 displays "x 3" and grade 2
				// displays "x 2".
				if(iDressGrade >=4)	iDressGrade =3;
				_craftManager.lbl_ItemValue03.text = "`FACCE9` + " + Cs_Localization_UITEXT.GetGameText(124,string.Empty,string.Empty,string.Empty) +" x "+ iDressGrade;
				
			}
			
			_craftManager.g_ItemEffectOptionTitle.SetActive(true);
			
			_craftManager.lbl_ItemEffectOption.text = UI_Inventory.GetInvenWearEFF_OPTION(_index);
		}
		
		// The price is written for every id, formatted by Utility.SetComma.
		_craftManager.lbl_CraftPrice.text = Utility.SetComma(CraftWearList.GetCraftPrice_Wear(_index));
	}

}
