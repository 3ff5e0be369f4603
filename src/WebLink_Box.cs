using UnityEngine;
using SimpleJSON;

// The client of the monster box calls: what a box holds, and opening boxes (one item drawn a box).
public class WebLink_Box
{
	private static WebLink_Box _instance;
	public static WebLink_Box Instance { get { if (_instance == null) _instance = new WebLink_Box(); return _instance; } }

	public int m_iItemTotalCount;
	public BoxItemInfo[] _boxItemInfo = BoxItemInfo.NewList();

	public void GetBoxInfo_Cou(int _type)
	{
		JSONNode node = WebLink_Shop.Post("GetBoxInfo", "&type=" + _type);
		if (node != null)
			m_iItemTotalCount = BoxItemInfo.ReadList(node, _boxItemInfo);
	}

	// opens _count boxes of item _index of tab _tab; the caller takes the boxes from its copy and adds the items
	public bool SetBoxOpen(string _tab, int _index, int _count, int _type)
	{
		JSONNode node = WebLink_Shop.Post("SetBoxOpen", "&tab=" + _tab + "&idx=" + _index + "&count=" + _count + "&type=" + _type);
		if (node == null)
			return false;
		m_iItemTotalCount = BoxItemInfo.ReadList(node, _boxItemInfo);
		return true;
	}
}
