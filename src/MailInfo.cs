using UnityEngine;

// one mail of the mailbox: str_itemInfo is "tab:index:count" (or "currency:name:count")
public class MailInfo
{
	public int item_no;
	public string str_itemInfo = string.Empty;
	public string m_szText = string.Empty;
	public string m_szRemainTime = string.Empty;
}
