// Stand-in for the game's server: the attendance part (see GameServer.cs). The first stamp of a day moves
// the day on (1..28, then again from 1) and sends its reward as a mail: 500 gold times the day.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

public partial class Account
{
	public int m_iAttendDay;

	public DateTime m_dtAttendDate;
}

public partial class GameServer
{
	private const int ATTEND_DAYS = 28;

	private const int ATTEND_GOLD = 500;

	private JsonObject DailyStamp(Account _account, Dictionary<string, string> _param)
	{
		bool stamp = _account.m_dtAttendDate != DateTime.Today;
		if (stamp)
		{
			_account.m_dtAttendDate = DateTime.Today;
			_account.m_iAttendDay = _account.m_iAttendDay % ATTEND_DAYS + 1;
			_account.AddMail("currency:gold:" + (ATTEND_GOLD * _account.m_iAttendDay), "attendance " + _account.m_iAttendDay);
		}
		return new JsonObject { ["day"] = _account.m_iAttendDay, ["new"] = stamp };
	}
}
