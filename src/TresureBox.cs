using UnityEngine;

// The stacked-mission treasure box: opening it gives the box item ("tab:no:count"), sent in a stage batch, and shows it in
// the reward window.
public class TresureBox : MonoBehaviour
{
	public void OpenBoxManager(string _tab, int _no, int _count)
	{
		WebLink_Inventroy inven = WebLink_Inventroy.Instance;
		string szName = string.Empty;
		int[] have = null;
		if (_tab == WebLink_Inventroy.m_szTabName_Etc)
		{
			have = inven.m_iItemEtc;
			szName = UI_Inventory.GetInvenEtctName(_no);
		}
		else if (_tab == WebLink_Inventroy.m_szTabName_Consumption)
		{
			have = inven.m_iItemUsed;
			szName = UI_Inventory.GetInvenUsedName(_no);
		}
		else if (_tab == WebLink_Inventroy.m_szTabName_Gathering)
		{
			have = inven.m_iItemGathering;
			szName = UI_Inventory.GetInvenCollectName(_no);
		}
		else if (_tab == WebLink_Inventroy.m_szTabName_Fish)
		{
			have = inven.m_iItemFish;
			szName = UI_Inventory.GetInvenFishName(_no);
		}
		if (have != null)
		{
			if (have[_no] <= 0)
			{
				UI_Inventory.m_iInvenHaveGetCount++;
			}
			have[_no] += _count;
			WebLink_Stage.SetStageUpdateObtain(_tab, _no, _count);
			MyCharacter.m_myCharacter.CompulsionStageUpdate();
		}
		UIRewardItemManager rewardItemManager = UIManager.m_UIManager._uIRewardItemManager;
		rewardItemManager.lbl_ItemName.text = szName + " x" + _count;
		rewardItemManager.g_Item.SetActive(true);
	}
}
