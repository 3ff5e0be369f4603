using UnityEngine;

// The quest reward window. The server has given the reward (WebLink_Quest.GetQuestReward); this has it paid, shows
// it and brings the client copy up to date. The exp goes to the player when the window's exit button closes it.
public class UI_QuestRewardManager : MonoBehaviour
{
	public GameObject g_Window;
	public UI_QuestRewardExitBTN _questRewardExitBTN;
	public CommonInfo _commonInfo;

	public UILabel lbl_RewardExp;
	public UILabel lbl_RewardGold;
	public UILabel lbl_RewardJewel;
	public UILabel lbl_RewardMedal;
	public UILabel lbl_RewardRecipe;
	public UILabel lbl_RewardItem;

	public GameObject g_Gold, g_Jewel, g_Recipe, g_Item;

	// _recipe: weapon number of a recipe; _etcItem: an etc item given with the reward
	public void SetQuestReward(int _exp, int _gold, int _jewel, int _medal, int _recipe, int _etcItem)
	{
		g_Window.SetActive(true);
		_questRewardExitBTN.exp = _exp;

		WebLink_Quest.Instance.SetQuestRewardItem(_exp, _gold, _jewel, _medal, _etcItem);
		_commonInfo.SetGold();
		_commonInfo.SetJewel();

		lbl_RewardExp.text = Utility.SetComma(_exp);
		lbl_RewardGold.text = Utility.SetComma(_gold);
		lbl_RewardJewel.text = Utility.SetComma(_jewel);
		lbl_RewardMedal.text = Utility.SetComma(_medal);
		g_Gold.SetActive(_gold > 0);
		g_Jewel.SetActive(_jewel > 0);

		g_Recipe.SetActive(_recipe > 0);
		if (_recipe > 0)
		{
			lbl_RewardRecipe.text = Cs_Localization_UITEXT.GetGameText(75, UI_Inventory.GetInvenWeaponName(_recipe));
		}

		g_Item.SetActive(_etcItem > 0);
		if (_etcItem > 0)
		{
			if (WebLink_Inventroy.Instance.m_iItemEtc[_etcItem] <= 0)
			{
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			WebLink_Inventroy.Instance.m_iItemEtc[_etcItem]++;
			lbl_RewardItem.text = UI_Inventory.GetInvenEtctName(_etcItem) + " x1";
		}
	}
}
