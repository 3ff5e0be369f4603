using SimpleJSON;
using UnityEngine;

// The account: login, the session token, the player's record and what he wears.
public class WebLink_User
{
	public static string m_szToken = string.Empty;

	public static string USER_UUID = string.Empty;

	public static string DEVICE_HASH = string.Empty;

	private static WebLink_User _instance;

	public static WebLink_User Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new WebLink_User();
			}
			return _instance;
		}
	}

	public PlayerInfo _playerInfo = new PlayerInfo();

	public WearInfo _wear = new WearInfo();

	public int m_iBlockRemainDay;

	// _loginType 1 Google, 2 guest, 4 Facebook; _id the signed-in id, "" for a guest
	public bool Login(int _loginType, string _id)
	{
		m_szToken = string.Empty;
		JSONNode node = WebLink.Post("Login", "&login_type=" + _loginType + "&id=" + System.Uri.EscapeDataString(_id) + "&uuid=" + System.Uri.EscapeDataString(USER_UUID));
		if (node == null)
		{
			return false;
		}
		m_szToken = node["token"].Value;
		m_iBlockRemainDay = node["block_day"].AsInt;
		myPlayer.m_iPlayerLevel = node["level"].AsInt;
		myPlayer.m_iPlayerExp = node["exp"].AsInt;
		Global.m_iCurrentLovePoint = node["love_point"].AsInt;
		Global.m_iCurrentDragon = node["dragon"].AsInt;
		SetPlayerInfo(node["player"]);
		SetWear(node["wear"]);
		WebLink_Stage.Instance.SetWorkPoint(node);
		WebLink_Stage.Instance.m_iCookLevel = node["cook_level"].AsInt;
		WebLink_Inventroy.Instance.SetInventory(node["inventory"]);
		WebLink_Core.Instance.SetCoreInfo(node["core"]);
		WebLink_Map.Instance.SetMapInfo(node["respawn"]);
		WebLink_Quest.Instance.SetQuestInfo(node["quest"]);
		return true;
	}

	public void Logout()
	{
		m_szToken = string.Empty;
	}

	// gold, jewels, medals from any answer that carries them, and the HUD shows them
	public void SetCurrency(JSONNode _node)
	{
		if (_node["gold"].Value != string.Empty)
		{
			Global.m_iCurrentGold = _node["gold"].AsInt;
		}
		if (_node["jewel"].Value != string.Empty)
		{
			Global.m_iCurrentJewel = _node["jewel"].AsInt;
		}
		if (_node["medal"].Value != string.Empty)
		{
			Global.m_iCurrentMedal = _node["medal"].AsInt;
		}
		foreach (CommonInfo info in Object.FindObjectsOfType<CommonInfo>())
		{
			info.SetGold();
			info.SetJewel();
			info.SetMedal(0);
		}
	}

	// the charm (attraction) _value that a costume or ride held (tab, number) adds, kept by the server
	public void SetAttraction(string _tab, int _no, int _value)
	{
		WebLink.Post("SetAttraction", "&tab=" + _tab + "&no=" + _no + "&value=" + _value);
	}

	public void SetPlayerInfo(JSONNode _node)
	{
		_playerInfo.attraction = _node["attraction"].AsInt;
		_playerInfo.player_stat = _node["player_stat"].AsInt;
		_playerInfo.player_power = _node["player_power"].AsInt;
		_playerInfo.player_lucky = _node["player_lucky"].AsInt;
		_playerInfo.player_health = _node["player_health"].AsInt;
		_playerInfo.tree_exp = _node["tree_exp"].AsInt;
		_playerInfo.tree_level = GetSkillLevel(_node["tree_exp"].AsInt);
		_playerInfo.mineral_exp = _node["mineral_exp"].AsInt;
		_playerInfo.mineral_level = GetSkillLevel(_node["mineral_exp"].AsInt);
		_playerInfo.fishing_exp = _node["fishing_exp"].AsInt;
		_playerInfo.fishing_level = GetSkillLevel(_node["fishing_exp"].AsInt);
	}

	// a skill's level from its exp by UISkillLevelInfo.Exp_Table (level L reaches L+1 at Exp_Table[L])
	public static int GetSkillLevel(int _exp)
	{
		int level = 1;
		while (level < UISkillLevelInfo.Exp_Table.Length - 1 && _exp >= UISkillLevelInfo.Exp_Table[level])
		{
			level++;
		}
		return level;
	}

	public void SetWear(JSONNode _node)
	{
		_wear.weaponNo = _node["weaponNo"].AsInt;
		_wear.weapon_idx = _node["weapon_idx"].AsInt;
		_wear.shieldNo = (_node["shieldNo"].AsInt > 0) ? (_node["shieldNo"].AsInt + 300) : 0;
		_wear.shield_idx = _node["shield_idx"].AsInt;
		_wear.dressNo = _node["dressNo"].AsInt;
		_wear.dress_idx = _node["dress_idx"].AsInt;
		_wear.costumeNo = _node["costumeNo"].AsInt;
		_wear.hatNo = _node["hatNo"].AsInt;
		_wear.wingNo = _node["wingNo"].AsInt;
		_wear.decorationNo = _node["decorationNo"].AsInt;
		_wear.vehicleNo = _node["vehicleNo"].AsInt;
	}
}
