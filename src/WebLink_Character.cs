using SimpleJSON;
using UnityEngine;

// The collection book (what the player has ever got) and the stat points.
public class WebLink_Character
{
	private static WebLink_Character _instance;

	public static WebLink_Character Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new WebLink_Character();
			}
			return _instance;
		}
	}

	// 1 when the item number was ever got
	public int[] m_iAtlasEtcState = new int[200];

	public int[] m_iAtlasCollectState = new int[101];

	// 1 when the fish's reward was taken
	public int[] m_iAtlasFishState_Reward = new int[100];

	public bool GetAtlasInfo()
	{
		JSONNode node = WebLink.Post("GetAtlasInfo", string.Empty);
		if (node == null)
		{
			return false;
		}
		SetState(node["etc"], m_iAtlasEtcState);
		SetState(node["gathering"], m_iAtlasCollectState);
		SetState(node["fish_reward"], m_iAtlasFishState_Reward);
		return true;
	}

	private void SetState(JSONNode _list, int[] _state)
	{
		System.Array.Clear(_state, 0, _state.Length);
		for (int i = 0; i < _list.Count; i++)
		{
			int no = _list[i].AsInt;
			if (no >= 0 && no < _state.Length)
			{
				_state[no] = 1;
			}
		}
	}

	// a fish's reward, once; the caller adds the gold to its copy
	public bool SetAtlasReward(int _fishIndex)
	{
		if (WebLink.Post("SetAtlasReward", "&no=" + _fishIndex) == null)
		{
			return false;
		}
		m_iAtlasFishState_Reward[_fishIndex] = 1;
		return true;
	}

	// spends stat points on power, luck and health
	public void SetStatSave(int _power, int _lucky, int _health)
	{
		JSONNode node = WebLink.Post("SetStatSave", "&power=" + _power + "&lucky=" + _lucky + "&health=" + _health);
		if (node != null)
		{
			WebLink_User.Instance.SetPlayerInfo(node["player"]);
		}
	}

	// gives the spent stat points back, for jewels
	public bool SetStatReset()
	{
		JSONNode node = WebLink.Post("SetStatReset", string.Empty);
		if (node == null)
		{
			return false;
		}
		WebLink_User.Instance.SetPlayerInfo(node["player"]);
		return true;
	}
}
