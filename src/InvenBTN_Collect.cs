using System;
using UnityEngine;

public class InvenBTN_Collect : MonoBehaviour
{
	public static int m_iSelectItemIdx;

	public int Index;

	public int itemIdx;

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
		InvenBTN_Collect.m_iSelectItemIdx = this.itemIdx;
		this._inventory.lbl_ItemName.text = UI_Inventory.GetInvenCollectName(_index);
		this._inventory.lbl_ItemName.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.lbl_ItemDetailText.text = UI_Inventory.GetInvenCollectDetail(_index);
		this._inventory.lbl_ItemDetailText.trueTypeFont = UserInfo.m_CurrentFont;
		this._inventory.g_ItemListChild_Collect.SetActive(false);
		this._inventory.g_ItemGetMaxCnt.SetActive(false);
		GameObject infoImage = UnityEngine.Object.Instantiate<GameObject>(base.gameObject);
		infoImage.transform.parent = this._inventory.t_ItemInfo_ImageParent;
		infoImage.transform.localPosition = new Vector3(-28f, 160f, 0f);
		infoImage.transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
		UI_Inventory.g_Current_ItemInfo_Image = infoImage;
		infoImage.GetComponent<BoxCollider>().enabled = false;
		InvenBTN_Collect component = infoImage.GetComponent<InvenBTN_Collect>();
		component.g_ItemName.SetActive(false);
		component.g_ItemImage.transform.localPosition = Vector3.zero;
		component.g_ItemImage.transform.localScale = this.g_ItemImage.transform.localScale * 1.2f;
		this._inventory.CollectBTN();
		this._inventory.lbl_ItemValueTitle.gameObject.SetActive(false);
		this._inventory.lbl_EffectOptionValueText.text = Cs_Localization_UITEXT.GetGameText(127, string.Empty, string.Empty, string.Empty);
		this._inventory.lbl_EffectOptionValueText.trueTypeFont = UserInfo.m_CurrentFont;
	}
}
