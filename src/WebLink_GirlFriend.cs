using UnityEngine;
using SimpleJSON;

// The client of the girlfriend calls: the girlfriend (index, level), her present abilities, affection,
// the level up and the proposal.
public class WebLink_GirlFriend
{
	private static WebLink_GirlFriend _instance;
	public static WebLink_GirlFriend Instance { get { if (_instance == null) _instance = new WebLink_GirlFriend(); return _instance; } }

	public GirlFriendInfo _girlFriendInfo = new GirlFriendInfo();
	public GirlFriendWeapon[] _girlFriendWeapon = NewWeapons();
	// "success" or "fail" of the last proposal
	public string m_szProposeResult = string.Empty;
	// seconds until the next proposal
	public float m_fProposeRemainTIme;

	private static GirlFriendWeapon[] NewWeapons()
	{
		GirlFriendWeapon[] weapons = new GirlFriendWeapon[8];
		for (int i = 0; i < weapons.Length; i++)
		{
			weapons[i] = new GirlFriendWeapon();
		}
		return weapons;
	}

	public void GetGirlFInfo()
	{
		ReadInfo(WebLink_Shop.Post("GetGirlFInfo", string.Empty));
	}

	public void SetGirlFWeapon_Info()
	{
		JSONNode node = WebLink_Shop.Post("SetGirlFWeapon_Info", string.Empty);
		if (node == null)
			return;
		JSONArray arr = node["enchant"].AsArray;
		for (int i = 0; i < _girlFriendWeapon.Length && i < arr.Count; i++)
		{
			_girlFriendWeapon[i].m_iWeaponEnchant = arr[i].AsInt;
		}
	}

	// the caller has already added _value to Global.m_iCurrentLovePoint
	public void SetAffection_Cou(int _value)
	{
		WebLink_Shop.Post("SetAffection", "&value=" + _value);
	}

	// raises the girlfriend's level by _count for affection, at GirlFriendManager's price
	public bool SetGirlFLevelUp(int _count)
	{
		int price = 0;
		for (int i = 0; i < _count; i++)
			price += GirlFriendManager.GetGirlLevelUpPrice(_girlFriendInfo.m_iMyGirlFriend_Index, _girlFriendInfo.m_iMyGirlFriend_Level + i);
		JSONNode node = WebLink_Shop.Post("SetGirlFLevelUp", "&count=" + _count + "&price=" + price);
		ReadInfo(node);
		return node != null;
	}

	// proposes to girl _index; the answer tells success or fail (m_szProposeResult)
	public bool SetGirlFPropose(int _index)
	{
		JSONNode node = WebLink_Shop.Post("SetGirlFPropose", "&index=" + _index);
		if (node == null)
			return false;
		m_szProposeResult = node["propose"].Value;
		m_fProposeRemainTIme = node["propose_remain"].AsFloat;
		return true;
	}

	private void ReadInfo(JSONNode _node)
	{
		if (_node == null)
			return;
		_girlFriendInfo.m_iMyGirlFriend_Index = _node["index"].AsInt;
		_girlFriendInfo.m_iMyGirlFriend_Level = _node["level"].AsInt;
		_girlFriendInfo.m_iMyGirlFriend_LoveAutoReceive = _node["love_auto"].AsInt;
		m_fProposeRemainTIme = _node["propose_remain"].AsFloat;
	}
}
