using UnityEngine;

/// <summary>
/// UIFish food manager.
/// UI에서 필요한 정보들 저장.  _101106
/// </summary>
public class UIFishFoodManager : MonoBehaviour {
	public static string str_FishFoodName(int index){
		switch (index) {
		case 1:
			//실지렁이
			return Cs_Localization_ITEM.GetGameText (554, string.Empty, string.Empty, string.Empty);
		case 2:
			//신기한 미끼
			return Cs_Localization_ITEM.GetGameText (555, string.Empty, string.Empty, string.Empty);
		case 3:
			//희귀한 미끼
			return Cs_Localization_ITEM.GetGameText (556, string.Empty, string.Empty, string.Empty);
		case 4:
			//전설적인 미끼(드랍)
			return Cs_Localization_ITEM.GetGameText (557, string.Empty, string.Empty, string.Empty);
		default:
			//새우
			return string.Empty;
		}
	}

	public static string str_FishFoodDetail(int index){
		switch (index) {
		case 1:
			//6초동안 물고기가 안도망감
			return Cs_Localization_ITEM.GetGameText (558, string.Empty, string.Empty, string.Empty);
		case 2:
			//게임텍스트125		5초 동안 물고기가 도망가지 못해요.
				return Cs_Localization_UITEXT.GetGameText(125, "5", string.Empty, string.Empty);
		case 3:
			//게임텍스트125	10초 동안 물고기가 도망가지 못해요.
				return Cs_Localization_UITEXT.GetGameText(125, "10", string.Empty, string.Empty);
		case 4:
			//게임텍스트125		20초 동안 물고기가 도망가지 못해요.
				return Cs_Localization_UITEXT.GetGameText(125, "20", string.Empty, string.Empty);
		default:
			//새우
			return string.Empty;
		}
	}

	//140421 추가. 낚시 가격 정보
	public static int[] iFishFoodPrice = {0, 20, 170, 950, 5500};


	//140422 추가. 낚시 이미지 스프라이트 스프링 이름.  없으면 빈칸
	public static string[] str_FishFoodSpriteName = {
		string.Empty,
		"fishfood_01",
		"fishfood_02",
		"fishfood_03",
		"fishfood_04"
	};
}
