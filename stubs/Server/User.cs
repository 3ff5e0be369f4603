// Stand-in for the game's server: the user part (see GameServer.cs): gold, jewels, level, the inventory and the wear.
using System.Collections.Generic;
using System.Text.Json.Nodes;

// one piece of equipment (weapon, shield or dress) in the bag
public class ItemRecord
{
	public int no;

	public int idx;

	public int durability;

	public int enchant;

	public int option_index_01;

	public int option_index_02;

	public int option_index_03;

	public int option_value_01;

	public int option_value_02;

	public int option_value_03;
}

public partial class Account
{
	// the tab names are WebLink_Inventroy.m_szTabName_* of the client
	public const string TAB_ETC = "etc";

	public const string TAB_GATHERING = "gathering";

	public const string TAB_FISH = "fish";

	public const string TAB_CONSUMPTION = "consumption";

	public const string TAB_COSTUME = "costume";

	public const string TAB_WEAPON = "weapon";

	public const string TAB_SHIELD = "shield";

	public const string TAB_DRESS = "dress";

	public int m_iGold;

	public int m_iJewel;

	public int m_iMedal;

	public int m_iLevel;

	public int m_iExp;

	// tab name -> item index -> count
	public Dictionary<string, Dictionary<int, int>> m_dicItem = new Dictionary<string, Dictionary<int, int>>();

	public List<ItemRecord> m_lstWeapon = new List<ItemRecord>();

	public List<ItemRecord> m_lstShield = new List<ItemRecord>();

	public List<ItemRecord> m_lstDress = new List<ItemRecord>();

	public partial void WriteUser(JsonObject _answer)
	{
	}
}
