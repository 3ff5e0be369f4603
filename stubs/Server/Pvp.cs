// Stand-in for the game's server: the pvp part (see GameServer.cs).
// Score starts at 1000; a win gives 20 plus the streak bonus of UIPvpResult, a loss takes 15.
// Tickets: 5 at most, one more every 30 minutes; an entry takes one, or 35 jewels when none is left.
// A season is a week from Monday; GetPvpReward ends the player's past season: a mail of 10 medals times
// his medal grade (UIPvpManager.GetScoreGrade), and the record starts again.
// The opponent is the other account with the nearest score; where none exists, a generated one of the
// player's level and score: basic weapon 1 and dress 1, no shield, costume, options or cores, each stat
// equal to the level.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

public partial class Account
{
	public int m_iPvpScore;

	public int m_iPvpWin;

	public int m_iPvpLose;

	public int m_iPvpStreak;

	public int m_iPvpTicket;

	// when the next ticket comes (while below the most)
	public DateTime m_dtPvpTicketNext;

	public int m_iPvpSeason;

	private void InitPvp()
	{
		m_iPvpScore = GameServer.PVP_START_SCORE;
		m_iPvpTicket = GameServer.PVP_MAX_TICKET;
		m_iPvpSeason = GameServer.GetPvpSeason(DateTime.Now);
	}

	// null before the first match (not ranked)
	public int? GetPvpRankScore()
	{
		return (m_iPvpWin + m_iPvpLose > 0) ? m_iPvpScore : null;
	}

	// this account as a pvp opponent: its wear (shield without the client's 300), the worn pieces' enchant
	// and options, its stats
	public JsonObject WritePvpFighter()
	{
		JsonObject e = new JsonObject
		{
			["nickname"] = GetNickName(), ["level"] = m_iLevel, ["score"] = m_iPvpScore, ["rating"] = m_iLevelMissionRating, ["streak"] = m_iPvpStreak,
			["costume"] = m_dicWear["costumeNo"], ["hat"] = m_dicWear["hatNo"], ["decoration"] = m_dicWear["decorationNo"], ["wing"] = m_dicWear["wingNo"],
			["power"] = m_iPower, ["hp"] = m_iHealth, ["lucky"] = m_iLucky
		};
		foreach (string tab in new string[3] { TAB_WEAPON, TAB_SHIELD, TAB_DRESS })
		{
			ItemRecord item = GetEquip(tab).Find(r => r.idx == m_dicWear[tab + "_idx"]);
			e[tab] = m_dicWear[tab + "No"];
			e[tab + "_enchant"] = (item != null) ? item.enchant : 0;
			if (item != null)
			{
				e[tab + "_option_idx"] = GameServer.ToArray(new int[3] { item.option_index_01, item.option_index_02, item.option_index_03 });
				e[tab + "_option_var"] = GameServer.ToArray(new int[3] { item.option_value_01, item.option_value_02, item.option_value_03 });
			}
		}
		return e;
	}

	public void UpdatePvpTicket()
	{
		while (m_iPvpTicket < GameServer.PVP_MAX_TICKET && DateTime.Now >= m_dtPvpTicketNext)
		{
			m_iPvpTicket++;
			m_dtPvpTicketNext = m_dtPvpTicketNext.AddMinutes(GameServer.PVP_TICKET_MINUTES);
		}
	}

	public JsonObject WritePvpTicket(JsonObject _answer)
	{
		UpdatePvpTicket();
		_answer["ticket"] = m_iPvpTicket;
		_answer["ticket_remain"] = (m_iPvpTicket < GameServer.PVP_MAX_TICKET) ? (int)Math.Ceiling((m_dtPvpTicketNext - DateTime.Now).TotalSeconds) : 0;
		return _answer;
	}
}

public partial class GameServer
{
	public const int PVP_START_SCORE = 1000;

	public const int PVP_MAX_TICKET = 5;

	public const int PVP_TICKET_MINUTES = 30;

	private const int PVP_ENTER_PRICE = 35;

	private const int PVP_WIN_SCORE = 20;

	private const int PVP_LOSE_SCORE = 15;

	private const int PVP_SEASON_MEDAL = 10;

	// a Monday: seasons are counted in weeks from it
	private static readonly DateTime s_dtSeasonStart = new DateTime(2024, 1, 1);

	public static int GetPvpSeason(DateTime _time)
	{
		return (int)((_time - s_dtSeasonStart).TotalDays / 7);
	}

	// UIPvpManager.GetScoreGrade
	private static int GetScoreGrade(int _score)
	{
		int[] bound = { 1300, 1600, 2100, 2700, 3400 };
		int grade = 1;
		while (grade <= bound.Length && _score >= bound[grade - 1])
		{
			grade++;
		}
		return grade;
	}

	// UIPvpResult.GetStreakWInBonus
	private static int GetStreakBonus(int _streak)
	{
		return (_streak < 3) ? 0 : (_streak < 4) ? 2 : (_streak < 5) ? 4 : (_streak < 6) ? 6 : 10;
	}

	private int GetPvpRank(Account _account)
	{
		return m_accountById.Values.Where(a => a.GetPvpRankScore() != null).OrderByDescending(a => a.m_iPvpScore).ToList().IndexOf(_account) + 1;
	}

	private JsonObject GetPvpInfo(Account _account, Dictionary<string, string> _param)
	{
		JsonObject answer = _account.WritePvpTicket(new JsonObject());
		answer["rank"] = WriteRanking(_account, a => a.GetPvpRankScore(), answer);
		answer["score"] = _account.m_iPvpScore;
		answer["win"] = _account.m_iPvpWin;
		answer["lose"] = _account.m_iPvpLose;
		answer["streak"] = _account.m_iPvpStreak;
		TimeSpan remain = s_dtSeasonStart.AddDays(7 * (GetPvpSeason(DateTime.Now) + 1)) - DateTime.Now;
		answer["season_day"] = remain.Days;
		answer["season_hh"] = remain.Hours;
		answer["season_mm"] = remain.Minutes;
		return answer;
	}

	private JsonObject GetPvpTicketInfo(Account _account, Dictionary<string, string> _param)
	{
		return _account.WritePvpTicket(new JsonObject());
	}

	private JsonObject GetPvpReward(Account _account, Dictionary<string, string> _param)
	{
		int season = GetPvpSeason(DateTime.Now);
		if (_account.m_iPvpSeason < season)
		{
			if (_account.GetPvpRankScore() != null)
			{
				_account.AddMail("currency:medal:" + (PVP_SEASON_MEDAL * GetScoreGrade(_account.m_iPvpScore)), "pvp season " + _account.m_iPvpSeason);
			}
			_account.m_iPvpSeason = season;
			_account.m_iPvpScore = PVP_START_SCORE;
			_account.m_iPvpWin = 0;
			_account.m_iPvpLose = 0;
			_account.m_iPvpStreak = 0;
		}
		return new JsonObject();
	}

	private JsonObject SetPvpEnter(Account _account, Dictionary<string, string> _param)
	{
		_account.UpdatePvpTicket();
		JsonObject answer = new JsonObject();
		if (_account.m_iPvpTicket > 0)
		{
			if (_account.m_iPvpTicket == PVP_MAX_TICKET)
			{
				_account.m_dtPvpTicketNext = DateTime.Now.AddMinutes(PVP_TICKET_MINUTES);
			}
			_account.m_iPvpTicket--;
		}
		else
		{
			string error = _account.Pay("crystal", PVP_ENTER_PRICE, answer);
			if (error != null)
			{
				return Error(error);
			}
		}
		Account enemy = m_accountById.Values.Where(a => a != _account).OrderBy(a => Math.Abs(a.m_iPvpScore - _account.m_iPvpScore)).FirstOrDefault();
		answer["enemy"] = (enemy != null) ? enemy.WritePvpFighter() : WriteGeneratedFighter(_account);
		return _account.WritePvpTicket(answer);
	}

	private static JsonObject WriteGeneratedFighter(Account _account)
	{
		int level = Math.Max(1, _account.m_iLevel);
		return new JsonObject
		{
			["nickname"] = "Lv." + level, ["level"] = level, ["score"] = _account.m_iPvpScore, ["rating"] = 0, ["streak"] = 0,
			["weapon"] = 1, ["dress"] = 1, ["power"] = level, ["hp"] = level, ["lucky"] = level
		};
	}

	private JsonObject SetPvpResult(Account _account, Dictionary<string, string> _param)
	{
		int before = GetPvpRank(_account);
		if (GetInt(_param, "result") == 1)
		{
			_account.m_iPvpWin++;
			_account.m_iPvpStreak++;
			_account.m_iPvpScore += PVP_WIN_SCORE + GetStreakBonus(_account.m_iPvpStreak);
		}
		else
		{
			_account.m_iPvpLose++;
			_account.m_iPvpStreak = 0;
			_account.m_iPvpScore = Math.Max(0, _account.m_iPvpScore - PVP_LOSE_SCORE);
		}
		return new JsonObject { ["score"] = _account.m_iPvpScore, ["before_rank"] = before, ["rank"] = GetPvpRank(_account) };
	}
}
