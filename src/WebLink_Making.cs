using SimpleJSON;
using UnityEngine;

// Crafting: the recipes the player has learned and the craft itself.
public class WebLink_Making
{
	private static WebLink_Making _instance;

	public static WebLink_Making Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new WebLink_Making();
			}
			return _instance;
		}
	}

	// recipe numbers learned, at 1..m_iListTotalCount
	public int[] m_iListNum = new int[200];

	public int m_iListTotalCount;

	// _type "costume" or "etc"
	public void GetCraftList(string _token, string _type)
	{
		JSONNode node = WebLink.Post("GetCraftList", "&type=" + _type);
		if (node == null)
		{
			return;
		}
		JSONArray list = node["list"].AsArray;
		m_iListTotalCount = 0;
		for (int i = 0; i < list.Count && i + 1 < m_iListNum.Length; i++)
		{
			m_iListNum[i + 1] = list[i].AsInt;
			m_iListTotalCount++;
		}
	}

	// crafts _count of item _no of _type at the craft list's price; new equipment starts whole (UI_Inventory durability)
	public bool SetCraft(string _token, string _type, int _no, int _count)
	{
		int price = 0;
		int durability = 0;
		if (_type == WebLink_Inventroy.m_szTabName_Weapon)
		{
			price = CraftWeaponList.GetCraftPrice_Weapon(_no);
			durability = UI_Inventory.GetWeaponDurability[_no];
		}
		else if (_type == WebLink_Inventroy.m_szTabName_Shield)
		{
			price = CraftWeaponList.GetCraftPrice_Weapon(_no + 300);
			durability = UI_Inventory.GetWeaponDurability[_no + 300];
		}
		else if (_type == WebLink_Inventroy.m_szTabName_Dress)
		{
			price = CraftWearList.GetCraftPrice_Wear(_no);
			durability = UI_Inventory.GetWearDurability[_no];
		}
		else if (_type == WebLink_Inventroy.m_szTabName_Costume)
		{
			price = CraftCostumeList.GetCraftPrice_Costume(_no);
		}
		else if (_type == WebLink_Inventroy.m_szTabName_Consumption)
		{
			price = CraftUsedList.GetCraftPrice_UsedItem(_no);
		}
		else
		{
			price = CraftEtcList.GetCraftPrice_EtcItem(_no);
		}
		JSONNode node = WebLink.Post("SetCraft", "&type=" + _type + "&no=" + _no + "&count=" + _count + "&price=" + (price * _count) + "&durability=" + durability);
		if (node == null)
		{
			return false;
		}
		// PlayCraftBTN takes the materials and counts a consumable or etc product itself, then hands them on with
		// WebLink_Stage.SetStageUpdateCounts; equipment and costumes come from the server's list
		if (_type != WebLink_Inventroy.m_szTabName_Consumption && _type != WebLink_Inventroy.m_szTabName_Etc)
		{
			WebLink_Inventroy.Instance.SetInventory(node["inventory"]);
		}
		WebLink_Stage.KeepCounts();
		return true;
	}
}
