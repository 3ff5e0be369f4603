using System;
using UnityEngine;

public class InvenBTN_Fish : MonoBehaviour
{
	public int Index;

	public UI_Inventory _inventory;

	public UILabel lbl_HaveCount;

	public GameObject g_SelectImage;

	public GameObject g_ItemName;

	public GameObject g_ItemCount;

	public GameObject g_ItemImage;

	private void OnClick()
	{
		this.SetClick(this.Index);
	}

	private void SetClick(int _index)
	{
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		this._inventory.lbl_ItemName.text = UI_Inventory.GetInvenFishName(_index);
		this._inventory.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_ItemDetailText.text = UI_Inventory.GetInvenFishDetail(_index);
		this._inventory.lbl_ItemDetailText.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.g_ItemListChild_Fish.SetActive(false);
		this._inventory.g_ItemGetMaxCnt.SetActive(false);
		GameObject infoImage = UnityEngine.Object.Instantiate<GameObject>(base.gameObject);
		infoImage.transform.parent = this._inventory.t_ItemInfo_ImageParent;
		infoImage.transform.localPosition = new Vector3(-28f, 160f, 0f);
		infoImage.transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
		UI_Inventory.g_Current_ItemInfo_Image = infoImage;
		infoImage.GetComponent<BoxCollider>().enabled = false;
		InvenBTN_Fish component = infoImage.GetComponent<InvenBTN_Fish>();
		component.g_ItemName.SetActive(false);
		component.g_ItemImage.transform.localPosition = Vector3.zero;
		component.g_ItemImage.transform.localScale = this.g_ItemImage.transform.localScale * 1.18f;
		this._inventory.FishBTN();
		this._inventory.g_SetItemBTN.SetActive(false);
		this._inventory.g_ResolveBTN.SetActive(false);
		this._inventory.lbl_ItemValueTitle.gameObject.SetActive(false);
		this._inventory.lbl_EffectOptionValueText.text = Cs_Localization_UITEXT.GetGameText(127, string.Empty, string.Empty, string.Empty);
		this._inventory.lbl_EffectOptionValueText.trueTypeFont = UserInfo.m_CurrentFont;
	}
}
