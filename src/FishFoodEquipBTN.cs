/*
 * Equips the fish food whose Index is 16 to 19, saving the choice and setting WaterManager's
 * big-fish probability value.
 */
using UnityEngine;

public class FishFoodEquipBTN : MonoBehaviour
{
    public int Index;

    public FishFoodEquipManager _fishFoodEquipManager;
	public FishFoodOpenBTN _fishFoodOpenBTN;

	void OnClick()
    {
        // Index minus 15 turns 16 to 19 into the 1 to 4 slot numbers that SelectFood and SetFood
        // take, so Index 17 becomes slot 2.
        _fishFoodEquipManager.SelectFood(Index - 15);
		FishFoodEquipManager.FISHFOOD_SELECT = Index;

		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");

		// 선택한 낚시밥에 따른 큰 물고기 출현확률 계산을 위해 저장
		if (Index == 16)
		{
			// An Index outside 16 to 19 leaves the previous value in place.
			WaterManager.m_iBigFishProb_FishFood = 0;
		}
		else if (Index == 17)
		{
			WaterManager.m_iBigFishProb_FishFood = 2;
		}
		else if (Index == 18)
		{
			WaterManager.m_iBigFishProb_FishFood = 4;
		}
		else if (Index == 19)
		{
			WaterManager.m_iBigFishProb_FishFood = 6;
		}

		// 낚시밥 재고량 0개일시 알림 Toast메세지
		if (WebLink_Inventroy.Instance.m_iItemUsed[Index] <= 0)
		{
			GlobalToast.Instance.ShowGlobalToast((int)GlobalToastMgr.TOAST_TYPE.NORMAL_FONT, Cs_Localization_MESSEGE.GetGameText((int)FISH.NO_FOOD, string.Empty, string.Empty, string.Empty), "red");
		}

		_fishFoodOpenBTN.SetFood(Index - 15);
	}
}
