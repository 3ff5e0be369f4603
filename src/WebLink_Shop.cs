using UnityEngine;
using SimpleJSON;

// The client of the shop calls (buying with jewels, medals, gold or affection, the gacha, the in-app limits).
// Post is the common request of the WebLink classes of this part.
public class WebLink_Shop
{
	private static WebLink_Shop _instance;
	public static WebLink_Shop Instance { get { if (_instance == null) _instance = new WebLink_Shop(); return _instance; } }

	public int[] m_iInappLimitBuyState = new int[6];
	public int m_iItemTotalCount;
	public BoxItemInfo[] _boxItemInfo = BoxItemInfo.NewList();

	// WebLink.Post, which also takes gold, jewels and medals into Global; an answer that changed the
	// affection (love points) carries it too
	public static JSONNode Post(string _endpoint, string _data)
	{
		JSONNode node = WebLink.Post(_endpoint, _data);
		if (node != null && node["love_point"].Value != string.Empty)
			Global.m_iCurrentLovePoint = node["love_point"].AsInt;
		return node;
	}

	// buys _count of item _index of tab _tab with the currency _type ("crystal", "medal", "gold", "affection");
	// _price, where given, is the whole price of a shop whose goods are the client's own (the bait and food
	// shop, the secret shop); the callers add the item to their copy of the inventory
	public bool SetInventoryItem(string _token, string _tab, int _index, int _count, string _type, string _price = "", string _p6 = "")
	{
		return Post("SetInventoryItem", "&tab=" + _tab + "&idx=" + _index + "&count=" + _count + "&type=" + _type + (_price != string.Empty ? "&price=" + _price : string.Empty)) != null;
	}

	// buys store item _item (gold packs 21..26) with _type
	public bool SetBuyStore(string _token, int _item, string _type, string _p3, string _p4)
	{
		return Post("SetBuyStore", "&item=" + _item + "&type=" + _type) != null;
	}

	// draws _count gacha items for jewels; the caller adds them to its copy
	public bool SetGacha(int _count)
	{
		JSONNode node = Post("SetGacha", "&count=" + _count);
		if (node == null)
			return false;
		m_iItemTotalCount = BoxItemInfo.ReadList(node, _boxItemInfo);
		return true;
	}

	public void GetListItemCount_Cou()
	{
		JSONNode node = Post("GetListItemCount", string.Empty);
		if (node == null)
			return;
		JSONArray arr = node["limit"].AsArray;
		for (int i = 0; i < m_iInappLimitBuyState.Length && i < arr.Count; i++)
		{
			m_iInappLimitBuyState[i] = arr[i].AsInt;
		}
	}

	public void GetSecretShop_Cou(int _type)
	{
		Post("GetSecretShop", "&type=" + _type);
	}
}
