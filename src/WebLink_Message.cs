using UnityEngine;
using SimpleJSON;

// The client of the mailbox: the list of mails (rewards) and taking one.
public class WebLink_Message
{
	private static WebLink_Message _instance;
	public static WebLink_Message Instance { get { if (_instance == null) _instance = new WebLink_Message(); return _instance; } }

	public int m_iItemTotalCount;
	public MailInfo[] _itemInfo = new MailInfo[1];

	public bool GetMailboxList()
	{
		JSONNode node = WebLink_Shop.Post("GetMailboxList", string.Empty);
		if (node == null)
			return false;
		JSONArray arr = node["list"].AsArray;
		m_iItemTotalCount = arr.Count;
		_itemInfo = new MailInfo[arr.Count + 1];
		_itemInfo[0] = new MailInfo();
		for (int i = 1; i <= arr.Count; i++)
		{
			JSONNode n = arr[i - 1];
			_itemInfo[i] = new MailInfo();
			_itemInfo[i].item_no = n["no"].AsInt;
			_itemInfo[i].str_itemInfo = n["item"].Value;
			_itemInfo[i].m_szText = n["text"].Value;
			_itemInfo[i].m_szRemainTime = n["remain"].Value;
		}
		return true;
	}

	// takes mail _mailNo; the caller adds counted items to its copy, currencies come with the answer,
	// and equipment is read again from the server
	public bool SetMailBox(int _mailNo)
	{
		JSONNode node = WebLink_Shop.Post("SetMailBox", "&no=" + _mailNo);
		if (node == null)
			return false;
		string tab = node["item"].Value.Split(':')[0];
		if (tab == "weapon" || tab == "shield" || tab == "dress" || tab == "vehicle")
			WebLink_Inventroy.Instance.GetInventory(tab);
		return true;
	}
}
