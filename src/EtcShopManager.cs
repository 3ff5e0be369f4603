using UnityEngine;

// 잡화 상점 창 (WeaponShopManager 와 같은 모양). 칸 번호 0..69 = 파는 기타 아이템 번호.
public class EtcShopManager : MonoBehaviour
{
	public static int m_iEtcShopSelectIndex = 0;

	public GameObject[] g_ButtonEnable = new GameObject[70];

	public GameObject g_BuyBTN;
	public GameObject g_ItemDetail;
	public GameObject g_ItemNotSelect;

	public UISprite sprite_PriceIcon;

	public UILabel lbl_ItemName;
	public UILabel lbl_ItemPrice;
	public UILabel lbl_ItemValueTitle;
	public UILabel lbl_ItemValue01;
	public UILabel lbl_ItemValue02;
	public UILabel lbl_ItemValue03;
	public UILabel lbl_ItemEffectTitle;
	public UILabel lbl_ItemEffectText;
	public UILabel lbl_ItemDetailText;

	void OnDisable()
	{
		m_iEtcShopSelectIndex = 0;
		WebLink_Inventroy.Instance.GetHaveItemCount_Cou();
	}

	void OnEnable()
	{
		m_iEtcShopSelectIndex = 0;

		g_BuyBTN.SetActive(false);
		g_ItemDetail.SetActive(false);
		g_ItemNotSelect.SetActive(true);

		ButtonSelect(0);
	}

	public void ButtonSelect(int _index)
	{
		for (int i = 0; i < g_ButtonEnable.Length; ++i)
		{
			if (null != g_ButtonEnable[i])
				g_ButtonEnable[i].SetActive(false);
		}

		if (null != g_ButtonEnable[_index])
			g_ButtonEnable[_index].SetActive(true);
	}

	public static string GetItemName(int index)
	{
		return UI_Inventory.GetInvenEtctName(index);
	}

	public static string GetItemDetailText(int index)
	{
		return UI_Inventory.GetInvenEtctDetail(index);
	}

	// 기타 아이템에는 능력치와 효과가 없다.
	public static string GetItemValue01(int index)
	{
		return string.Empty;
	}

	public static string GetItemValue02(int index)
	{
		return string.Empty;
	}

	public static string GetItemEffectText(int index)
	{
		return string.Empty;
	}

	// 잡화 상점 가격표 (데이터 없음): 골드 칸은 100 골드 × 칸 번호, 수정 칸(31..59, ItemBTN_EtcShop)은 10 수정.
	public static int[] GetItemPrice = MakeItemPrice();

	static int[] MakeItemPrice()
	{
		int[] price = new int[70];
		for (int i = 0; i < price.Length; i++)
			price[i] = (i > 30 && i < 60) ? 10 : 100 * i;
		return price;
	}

	public static string[] GetItemValue03 = MakeItemValue03();

	static string[] MakeItemValue03()
	{
		string[] value = new string[70];
		for (int i = 0; i < value.Length; i++)
			value[i] = string.Empty;
		return value;
	}
}
