using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

// What a stage gives and takes, gathered here and sent in one batch by Global.StageUpdate; work points, cooking, gathering skills.
public class WebLink_Stage
{
	public static int m_iPlayerStageExpStack;

	public static int m_iStageGoldStack;

	// monsters killed, for the level mission's count
	public static int m_iStageKillStack;

	public static int m_iStageDragonStack;

	public static int m_iStageDuraWeaponStack;

	public static int m_iStageDuraShieldStack;

	public static int m_iStageDuraWearStack;

	public static int m_iFish_Length;

	// "tab:no:count" entries, joined by ',' into m_szStageObtained / m_szStageUsed
	public static List<string> lst_ObtainItem = new List<string>();

	public static List<string> lst_UsedItem = new List<string>();

	public static string m_szStageObtained = string.Empty;

	public static string m_szStageUsed = string.Empty;

	private static WebLink_Stage _instance;

	public static WebLink_Stage Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new WebLink_Stage();
			}
			return _instance;
		}
	}

	public int m_iCookLevel;

	public static void SetStageUpdateObtain(string _tab, int _no, int _count)
	{
		lst_ObtainItem.Add(_tab + ":" + _no + ":" + _count);
		m_szStageObtained = string.Join(",", lst_ObtainItem.ToArray());
	}

	public static void SetStageUpdateUsed(string _tab, int _no, int _count)
	{
		lst_UsedItem.Add(_tab + ":" + _no + ":" + _count);
		m_szStageUsed = string.Join(",", lst_UsedItem.ToArray());
	}

	// the counted items (etc, consumption, gathering, fish) as a craft's or dish's answer found them
	private static int[][] s_iCountKept;

	private static int[][] Counts()
	{
		WebLink_Inventroy inven = WebLink_Inventroy.Instance;
		return new int[][] { inven.m_iItemEtc, inven.m_iItemUsed, inven.m_iItemGathering, inven.m_iItemFish };
	}

	public static void KeepCounts()
	{
		s_iCountKept = System.Array.ConvertAll(Counts(), _count => (int[])_count.Clone());
	}

	// what the caller took and counted itself since KeepCounts (materials, products) goes into the batch, sent now
	public static void SetStageUpdateCounts()
	{
		if (s_iCountKept == null)
		{
			return;
		}
		string[] tabs = { WebLink_Inventroy.m_szTabName_Etc, WebLink_Inventroy.m_szTabName_Consumption, WebLink_Inventroy.m_szTabName_Gathering, WebLink_Inventroy.m_szTabName_Fish };
		int[][] counts = Counts();
		for (int t = 0; t < tabs.Length; t++)
		{
			for (int i = 0; i < counts[t].Length; i++)
			{
				int change = counts[t][i] - s_iCountKept[t][i];
				if (change < 0)
				{
					SetStageUpdateUsed(tabs[t], i, -change);
				}
				else if (change > 0)
				{
					SetStageUpdateObtain(tabs[t], i, change);
				}
			}
		}
		s_iCountKept = null;
		MyCharacter.m_myCharacter.CompulsionStageUpdate();
	}

	// sends the batch (exp, gold, dragon pieces, durability lost by weapon/shield/dress, items got and used, best fish) with the level reached and the kills
	public void SetStageUpdate_Cou(int _exp, int _gold, int _dragon, int _durability_weapon, int _durability_shield, int _durability_dress, string _obtained, string _used, int _fish_length)
	{
		JSONNode node = WebLink.Post("SetStageUpdate", "&exp=" + _exp + "&gold=" + _gold + "&dragon=" + _dragon
			+ "&durability_weapon=" + _durability_weapon + "&durability_shield=" + _durability_shield + "&durability_dress=" + _durability_dress
			+ "&obtained=" + System.Uri.EscapeDataString(_obtained) + "&used=" + System.Uri.EscapeDataString(_used)
			+ "&fish_length=" + _fish_length + "&level=" + myPlayer.m_iPlayerLevel + "&kill=" + m_iStageKillStack);
		m_iStageKillStack = 0;
		if (node != null)
		{
			WebLink_User.Instance._playerInfo.player_stat = node["player_stat"].AsInt;
			Global.m_iCurrentDragon = node["dragon"].AsInt;
		}
	}

	// _type "fishing", "tree" or "mineral": _count things gathered, _exp skill exp, _workPoint work points spent
	public void SetStageCollect_Cou(string _type, int _count, int _exp, int _workPoint)
	{
		JSONNode node = WebLink.Post("SetStageCollect", "&type=" + _type + "&count=" + _count + "&exp=" + _exp + "&work_point=" + _workPoint);
		if (node != null)
		{
			WebLink_User.Instance.SetPlayerInfo(node["player"]);
			SetWorkPoint(node);
			ShowWorkPoint();
		}
	}

	public void GetWorkPoint(int _type)
	{
		JSONNode node = WebLink.Post("GetWorkPoint", "&type=" + _type);
		if (node != null)
		{
			SetWorkPoint(node);
		}
	}

	public void GetWorkPoint_Cou(int _type)
	{
		GetWorkPoint(_type);
		ShowWorkPoint();
	}

	// work points, their maximum and the seconds to the next one
	public void SetWorkPoint(JSONNode _node)
	{
		myPlayer.m_iPlayerCurrentFatigue = _node["work_point"].AsInt;
		myPlayer.m_iPlayerMaxFatigue = _node["max_work_point"].AsInt;
		myPlayer.m_fFatigueRemainTime = _node["remain_time"].AsFloat;
	}

	private void ShowWorkPoint()
	{
		if (MyCharacter.m_myCharacter != null && MyCharacter.m_myCharacter._myPlayer != null)
		{
			MyCharacter.m_myCharacter._myPlayer.SetEquipFatigue(2);
		}
	}

	// cooks _count of food _no (40 + recipe) at FoodManager's price; _exp is the cooking exp it gives. FoodMakeBTN takes the
	// materials and counts the dish itself, then hands them on with SetStageUpdateCounts
	public bool SetCooking(string _tab, int _no, int _count, int _exp)
	{
		int price = FoodManager.m_iGetFoodMakePrice[_no - 40] * _count;
		JSONNode node = WebLink.Post("SetCooking", "&tab=" + _tab + "&no=" + _no + "&count=" + _count + "&exp=" + _exp + "&price=" + price);
		if (node == null)
		{
			return false;
		}
		m_iCookLevel = node["cook_level"].AsInt;
		KeepCounts();
		return true;
	}
}
