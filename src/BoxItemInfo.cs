using UnityEngine;
using SimpleJSON;

// one item drawn from a box or the gacha: "tab:index:count" or "gold:count"
public class BoxItemInfo
{
	public string m_szBoxItemList = string.Empty;

	// fills _list[1..] from the answer's "items" and gives the count
	public static int ReadList(JSONNode _node, BoxItemInfo[] _list)
	{
		JSONArray arr = _node["items"].AsArray;
		int count = Mathf.Min(arr.Count, _list.Length - 1);
		for (int i = 1; i <= count; i++)
		{
			_list[i] = new BoxItemInfo();
			_list[i].m_szBoxItemList = arr[i - 1].Value;
		}
		return count;
	}

	public static BoxItemInfo[] NewList()
	{
		BoxItemInfo[] list = new BoxItemInfo[16];
		for (int i = 0; i < list.Length; i++)
		{
			list[i] = new BoxItemInfo();
		}
		return list;
	}
}
