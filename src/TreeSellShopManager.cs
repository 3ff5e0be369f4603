using UnityEngine;

// 나무 판매 상점: 원가표. (지금 파는 값은 서버가 주는 WebLink_Inventroy.iSellItemInfo_Price)
public class TreeSellShopManager : MonoBehaviour
{
	// 나무 원가표 (데이터 없음): 아이템 번호 × 10 골드
	public static int[] GetOriginalPrice = MakeOriginalPrice();

	static int[] MakeOriginalPrice()
	{
		int[] price = new int[100];
		for (int i = 0; i < price.Length; i++)
			price[i] = i * 10;
		return price;
	}
}
