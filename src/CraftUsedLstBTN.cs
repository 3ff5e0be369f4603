using UnityEngine;

// 소비 아이템 제작 목록의 한 줄: 보유/필요 재료를 보이고, 누르면 제작 창에 그 아이템을 띄운다.
public class CraftUsedLstBTN : MonoBehaviour
{
	public static int m_iCraftUsedItemSelectIndx = 0;
	public static int m_iCraftUsedItemSelecGrade = 0;
	public static CraftUsedLstBTN m_craftUsedLstBtn;

	public int Index;
	public int ItemGrade;

	public CraftUsedList _craftUsedList;
	public CraftManager _craftManager;

	public UILabel lbl_Mat01;
	public UILabel lbl_Mat02;

	void OnEnable()
	{
		InitMaterial(Index);
	}

	public void InitMaterial(int _index)
	{
		CraftWeaponList.SetMatText(lbl_Mat01, CraftUsedList.GetHaveMat01(_index), CraftUsedList.GetNeedMat01_UsedItem(_index));
		CraftWeaponList.SetMatText(lbl_Mat02, CraftUsedList.GetHaveMat02(_index), CraftUsedList.GetNeedMat02_UsedItem(_index));
	}

	void OnClick()
	{
		SetClick(Index, ItemGrade);
	}

	public void SetClick(int _index, int _itemGrade)
	{
		_craftManager.SetItemSelect();
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");

		m_craftUsedLstBtn = GetComponent<CraftUsedLstBTN>();
		m_iCraftUsedItemSelectIndx = _index;
		m_iCraftUsedItemSelecGrade = _itemGrade;
		_craftUsedList.ListBTNChk(_index);

		_craftManager.lbl_ItemName.text = UI_Inventory.GetInvenUsedName(_index);
		_craftManager.sprite_WeaponImageBack.spriteName = CraftManager.str_GradeImageName[m_iCraftUsedItemSelecGrade - 1];

		_craftManager.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemDetail.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemValue01.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemValue02.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemValue03.trueTypeFont = UserInfo.m_CurrentFont;
		_craftManager.lbl_ItemEffectOption.trueTypeFont = UserInfo.m_CurrentFont;

		_craftManager.sprite_WeaponImage.gameObject.SetActive(false);
		_craftManager.sprite_WearImage.gameObject.SetActive(false);
		_craftManager.sprite_EtcItemImage.gameObject.SetActive(false);
		_craftManager.sprite_UsedItemImage.gameObject.SetActive(true);
		_craftManager.sprite_UsedItemImage.spriteName = "thumb_used_" + _index;

		_craftManager.lbl_ItemDetail.text = UI_Inventory.GetInvenUsedDetail(_index);
		_craftManager.lbl_ItemValue01.text = string.Empty;
		_craftManager.lbl_ItemValue02.text = string.Empty;
		_craftManager.lbl_ItemValue03.text = string.Empty;
		_craftManager.g_ItemEffectOptionTitle.SetActive(false);
		_craftManager.lbl_ItemEffectOption.text = string.Empty;
		_craftManager.lbl_CraftPrice.text = Utility.SetComma(CraftUsedList.GetCraftPrice_UsedItem(_index));
	}
}
