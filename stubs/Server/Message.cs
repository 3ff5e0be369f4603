// Stand-in for the game's server: the mailbox part (see GameServer.cs). Rewards (attendance, pvp season)
// come as mails; a mail keeps 7 days; taking it grants its item.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

public class MailRecord
{
	public int no;

	// "tab:index:count", "currency:name:count" or "tab:index"
	public string item;

	public string text;

	public DateTime expire;
}

public partial class Account
{
	public List<MailRecord> m_lstMail = new List<MailRecord>();

	private int m_iLastMailNo;

	public void AddMail(string _item, string _text)
	{
		m_lstMail.Add(new MailRecord { no = ++m_iLastMailNo, item = _item, text = _text, expire = DateTime.Now.AddDays(7) });
	}
}

public partial class GameServer
{
	private JsonObject GetMailboxList(Account _account, Dictionary<string, string> _param)
	{
		_account.m_lstMail.RemoveAll(m => m.expire < DateTime.Now);
		JsonArray list = new JsonArray();
		foreach (MailRecord mail in _account.m_lstMail)
		{
			TimeSpan remain = mail.expire - DateTime.Now;
			list.Add(new JsonObject { ["no"] = mail.no, ["item"] = mail.item, ["text"] = mail.text, ["remain"] = remain.Days + "d " + remain.Hours + "h" });
		}
		return new JsonObject { ["list"] = list };
	}

	private JsonObject SetMailBox(Account _account, Dictionary<string, string> _param)
	{
		int no = GetInt(_param, "no");
		MailRecord mail = _account.m_lstMail.Find(m => m.no == no);
		if (mail == null)
		{
			return Error("4035");
		}
		_account.m_lstMail.Remove(mail);
		JsonObject answer = new JsonObject { ["item"] = mail.item };
		_account.GiveDrawn(mail.item, answer);
		return answer;
	}
}
