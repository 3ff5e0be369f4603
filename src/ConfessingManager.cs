/*
 * Holds the selected girl index shared by the talk panel and the buttons. It resolves a confession
 * from the stored propose result and supplies the charm table and the displayed chance.
 */
using UnityEngine;

public class ConfessingManager : MonoBehaviour {

	public static int m_iSelectGirlFriendIndex;
	public GameObject g_ConfessingUI;
	public GameObject g_ConfessingSuccessUI;
	public GameObject g_ConfessingFailUI;
	public NpcManager _npcManager;

	public void ChekingConfessing()
	{
		g_ConfessingUI.SetActive (false);

		// Only the exact string "success" counts. Any other value takes the fail path, which
		// clears the confession flag and lets the NPC move again.
		if (WebLink_GirlFriend.Instance.m_szProposeResult == "success") {
			WebLink_GirlFriend.Instance._girlFriendInfo.m_iMyGirlFriend_Index = m_iSelectGirlFriendIndex;
			g_ConfessingSuccessUI.SetActive (true);
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT ("itembuy");
		}else
		{
			ConfessionBTN.m_bConfeesingState = false;
			if (_npcManager._npcInfo._npcMove != null) {
				_npcManager._npcInfo._npcMove.bMoveState = true;
				_npcManager._npcInfo._npcMove.bPrivateMoveState = true;
			}
			Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("decide14");
			g_ConfessingFailUI.SetActive(true);
		}
	}

	/// <summary>
	/// Charm values rise from 25 for index 91 to 1200 for index 99; any other index returns 0.
	/// </summary>
	public static float GetGirlChramValue(int _girlIndex)
	{
		switch (_girlIndex) {
		case 91:
			return 25;
		case 92:
			return 100;
		case 93:
			return 180;
		case 94:
			return 285;
		case 95:
			return 400;
		case 96:
			return 570;
		case 97:
			return 760;
		case 98:
			return 950;
		case 99:
			return 1200;
		}
		return 0;
	}

	public int GetConfessingProb()
	{
		float _result = 0;
		// The chance is attraction/charm*100, capped at 100, minus 15, then floored at 1, so it
		// ranges from 1 to 85. For attraction 90 and charm 180 the ratio gives 50, so the chance
		// is 35.
		_result = (int)WebLink_User.Instance._playerInfo.attraction / GetGirlChramValue (m_iSelectGirlFriendIndex) * 100;
		if (_result >= 100) {
			_result = 100;
		}
		_result = _result - 15;
		if(_result <= 1)
		{
			_result = 1;
		}
		return (int)_result;
	}
}
