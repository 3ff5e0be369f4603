using UnityEngine;
using SimpleJSON;

// The client of the pvp calls: the player's pvp record, tickets and season, the top ranking, entering a
// match (the server picks the opponent: m_iE_Player* / m_szE_PlayerNickName, his options and cores)
// and the result.
public class WebLink_Pvp
{
	private static WebLink_Pvp _instance;
	public static WebLink_Pvp Instance { get { if (_instance == null) _instance = new WebLink_Pvp(); return _instance; } }

	// set when a ticket answer came (UIPvpManager refreshes then)
	public static bool GetPvpTicketInfo_Success;

	public int m_imyRank;
	public int m_imyScore;
	public int m_imyWinCount;
	public int m_imyLoseCount;
	public int m_imyStreakCount;
	public int m_iTicketCount;
	public float m_fRemainTicketTime_mm;
	public float m_fRemainTicketTime_ss;
	public int m_iRemainSeasonTime_Day;
	public float m_fRemainSeasonTime_hh;
	public float m_fRemainSeasonTime_mm;
	public int m_iRankTotalCount;
	public RankInfo[] _pvpRankInfo = RankInfo.NewList();
	public int m_iBeforeRank_Result;
	public int m_iCurrentRank_Result;

	public string m_szE_PlayerNickName = string.Empty;
	public int m_iE_PlayerLevel;
	public int m_iE_PlayerScore;
	public int m_iE_PlayerRating;
	public int m_iE_PlayerWinStreakCount;
	public int m_iE_PlayerWeapon;
	public int m_iE_PlayerWeaponEnchant;
	public int m_iE_PlayerShield;
	public int m_iE_PlayerShieldEnchant;
	public int m_iE_PlayerDress;
	public int m_iE_PlayerDressEnchant;
	public int m_iE_PlayerCostume;
	public int m_iE_PlayerHat;
	public int m_iE_PlayerDecoration;
	public int m_iE_PlayerWing;
	public int m_iE_PlayerNecklace;
	public int m_iE_PlayerRing;
	public int m_iE_PlayerStat_POWER;
	public int m_iE_PlayerStat_HP;
	public int m_iE_PlayerStat_LUCKY;
	public int[] m_iEPlayerWeaponOption_idx = new int[4];
	public int[] m_iEPlayerWeaponOption_var = new int[4];
	public int[] m_iEPlayerShieldOption_idx = new int[4];
	public int[] m_iEPlayerShieldOption_var = new int[4];
	public int[] m_iEPlayerDressOption_idx = new int[4];
	public int[] m_iEPlayerDressOption_var = new int[4];
	public CoreInfo[] _coreInfo = NewCores();

	private static CoreInfo[] NewCores()
	{
		CoreInfo[] cores = new CoreInfo[10];
		for (int i = 0; i < cores.Length; i++)
		{
			cores[i] = new CoreInfo();
		}
		return cores;
	}

	public bool GetPvpInfo()
	{
		JSONNode node = WebLink_Shop.Post("GetPvpInfo", string.Empty);
		if (node == null)
			return false;
		ReadMine(node);
		ReadTicket(node);
		m_iRemainSeasonTime_Day = node["season_day"].AsInt;
		m_fRemainSeasonTime_hh = node["season_hh"].AsFloat;
		m_fRemainSeasonTime_mm = node["season_mm"].AsFloat;
		m_iRankTotalCount = RankInfo.ReadList(node, _pvpRankInfo);
		return true;
	}

	public void GetPvpTicketInfo_Cou(int _type)
	{
		JSONNode node = WebLink_Shop.Post("GetPvpTicketInfo", "&type=" + _type);
		if (node == null)
			return;
		ReadTicket(node);
		GetPvpTicketInfo_Success = true;
	}

	// the reward of an ended season comes to the mailbox
	public void GetPvpReward()
	{
		WebLink_Shop.Post("GetPvpReward", string.Empty);
	}

	// uses a ticket (or jewels when none is left) and takes the opponent
	public bool SetPvpEnter()
	{
		JSONNode node = WebLink_Shop.Post("SetPvpEnter", string.Empty);
		if (node == null)
			return false;
		ReadTicket(node);
		JSONNode e = node["enemy"];
		m_szE_PlayerNickName = e["nickname"].Value;
		m_iE_PlayerLevel = e["level"].AsInt;
		m_iE_PlayerScore = e["score"].AsInt;
		m_iE_PlayerRating = e["rating"].AsInt;
		m_iE_PlayerWinStreakCount = e["streak"].AsInt;
		m_iE_PlayerWeapon = e["weapon"].AsInt;
		m_iE_PlayerWeaponEnchant = e["weapon_enchant"].AsInt;
		m_iE_PlayerShield = e["shield"].AsInt;
		m_iE_PlayerShieldEnchant = e["shield_enchant"].AsInt;
		m_iE_PlayerDress = e["dress"].AsInt;
		m_iE_PlayerDressEnchant = e["dress_enchant"].AsInt;
		m_iE_PlayerCostume = e["costume"].AsInt;
		m_iE_PlayerHat = e["hat"].AsInt;
		m_iE_PlayerDecoration = e["decoration"].AsInt;
		m_iE_PlayerWing = e["wing"].AsInt;
		m_iE_PlayerNecklace = e["necklace"].AsInt;
		m_iE_PlayerRing = e["ring"].AsInt;
		m_iE_PlayerStat_POWER = e["power"].AsInt;
		m_iE_PlayerStat_HP = e["hp"].AsInt;
		m_iE_PlayerStat_LUCKY = e["lucky"].AsInt;
		for (int i = 1; i <= 3; i++)
		{
			m_iEPlayerWeaponOption_idx[i] = e["weapon_option_idx"][i - 1].AsInt;
			m_iEPlayerWeaponOption_var[i] = e["weapon_option_var"][i - 1].AsInt;
			m_iEPlayerShieldOption_idx[i] = e["shield_option_idx"][i - 1].AsInt;
			m_iEPlayerShieldOption_var[i] = e["shield_option_var"][i - 1].AsInt;
			m_iEPlayerDressOption_idx[i] = e["dress_option_idx"][i - 1].AsInt;
			m_iEPlayerDressOption_var[i] = e["dress_option_var"][i - 1].AsInt;
		}
		for (int i = 1; i < _coreInfo.Length; i++)
		{
			_coreInfo[i].m_iCoreLevel = e["core"][i - 1].AsInt;
		}
		return true;
	}

	// _result 1 win, 0 lose; the score and rank change, the streak is read again with GetPvpInfo
	// (UIPvpResult shows m_imyStreakCount + 1 for the win)
	public bool SetPvpResult(int _result)
	{
		JSONNode node = WebLink_Shop.Post("SetPvpResult", "&result=" + _result);
		if (node == null)
			return false;
		m_imyScore = node["score"].AsInt;
		m_iBeforeRank_Result = node["before_rank"].AsInt;
		m_iCurrentRank_Result = node["rank"].AsInt;
		m_imyRank = m_iCurrentRank_Result;
		return true;
	}

	private void ReadMine(JSONNode _node)
	{
		m_imyRank = _node["rank"].AsInt;
		m_imyScore = _node["score"].AsInt;
		m_imyWinCount = _node["win"].AsInt;
		m_imyLoseCount = _node["lose"].AsInt;
		m_imyStreakCount = _node["streak"].AsInt;
	}

	private void ReadTicket(JSONNode _node)
	{
		m_iTicketCount = _node["ticket"].AsInt;
		int remain = _node["ticket_remain"].AsInt;
		m_fRemainTicketTime_mm = remain / 60;
		m_fRemainTicketTime_ss = remain % 60;
	}
}
