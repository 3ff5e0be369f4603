using UnityEngine;

/// <summary>
/// The water of a field or the village: while the fishing window is open (FishStartGauge.m_bFishingState) with the chosen
/// bait in the bag, a fish bites after a wait. The bait is spent, the fish and its length are recorded and the reward
/// window shows it; its exit (UIRewardItemExit, rewardIndex 1) sends the catch.
/// </summary>
public class WaterManager : MonoBehaviour
{
	public static int m_iBigFishProb_FishFood;
	public static int m_iCurrentFishIndex;

	// 물고기 표 (데이터 없음): 5초 뒤에 문다. 물고기 1~3 (10~40cm), 큰 물고기 4 (40~80cm)는 10% + 낚시밥 확률
	public float fBiteTime = 5f;
	private float fFishingTime;

	void Update()
	{
		UIRewardItemManager rewardItemManager = UIManager.m_UIManager._uIRewardItemManager;
		if (!FishStartGauge.m_bFishingState || rewardItemManager._rewardItemExit.rewardIndex == 1)
		{
			fFishingTime = 0f;
			return;
		}
		fFishingTime += Time.deltaTime;
		int food = FishFoodEquipManager.FISHFOOD_SELECT;
		if (fFishingTime < fBiteTime || WebLink_Inventroy.Instance.m_iItemUsed[food] <= 0)
		{
			return;
		}

		// 낚시밥 사용.
		WebLink_Inventroy.Instance.m_iItemUsed[food]--;
		WebLink_Stage.SetStageUpdateUsed(WebLink_Inventroy.m_szTabName_Consumption, food, 1);

		int fishLength;
		if (Random.Range(0, 100) < 10 + m_iBigFishProb_FishFood)
		{
			m_iCurrentFishIndex = 4;
			fishLength = Random.Range(40, 81);
		}
		else
		{
			m_iCurrentFishIndex = Random.Range(1, 4);
			fishLength = Random.Range(10, 41);
		}

		// 신기록.
		bool newRecord = fishLength > FishManager.GetFishLength(m_iCurrentFishIndex);
		if (newRecord)
		{
			FishManager.SetFishLength(m_iCurrentFishIndex, fishLength);
		}
		WebLink_Stage.m_iFish_Length = Mathf.Max(WebLink_Stage.m_iFish_Length, fishLength);

		if (WebLink_Inventroy.Instance.m_iItemFish[m_iCurrentFishIndex] <= 0)
		{
			UI_Inventory.m_iInvenHaveGetCount++;
		}
		WebLink_Inventroy.Instance.m_iItemFish[m_iCurrentFishIndex]++;

		rewardItemManager.lbl_ItemName.text = FishManager.GetFishName(m_iCurrentFishIndex);
		rewardItemManager.lbl_ItemDetail.text = fishLength + "cm";
		rewardItemManager.g_Fish.SetActive(true);
		rewardItemManager.g_NewRocorde.SetActive(newRecord);
		rewardItemManager._rewardItemExit.rewardIndex = 1;
		rewardItemManager.gameObject.SetActive(true);
	}
}
