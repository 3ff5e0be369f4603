using UnityEngine;

/// <summary>
/// Brings the player's girlfriend along: MakeGirlFriend puts her companion beside the player and
/// sets her skill buff. Also the girlfriend tables (level-up price, heal value).
/// </summary>
public class GirlFriendManager : MonoBehaviour
{
	public static int m_iCurrentGirlFriendIndex;
	public static float m_fSkillGaugeValue;
	public static float m_fEventlGaugeValue;

	public GameObject[] g_GirlFriend = new GameObject[9];	// girls 91..99

	// Level-up price table is missing: 10 love points (affection) times the next level.
	public static int GetGirlLevelUpPrice(int _index, int _level)
	{
		return (_level + 1) * 10;
	}

	// Heal table is missing: girl 91 heals 1 %, each later girl 1 % more.
	public static string GetHealValue(int _index)
	{
		return (_index - 90) + "%";
	}

	public void MakeGirlFriend()
	{
		GirlFriendInfo _info = WebLink_GirlFriend.Instance._girlFriendInfo;
		m_iCurrentGirlFriendIndex = _info.m_iMyGirlFriend_Index;

		if (m_iCurrentGirlFriendIndex < 91)
		{
			return;
		}

		MyCharacter _myCharacter = MyCharacter.m_myCharacter;
		if (_myCharacter.g_TempGirlFriend != null)
		{
			Destroy(_myCharacter.g_TempGirlFriend);
		}

		GameObject _girl = (GameObject)Instantiate(g_GirlFriend[m_iCurrentGirlFriendIndex - 91]);
		_girl.transform.parent = _myCharacter.transform;
		_girl.transform.localPosition = new Vector3(-1.5f, 0f, -1.5f);
		_myCharacter.g_TempGirlFriend = _girl;

		// Her skill chance: 1 % every 10 levels.
		GirlFriend.m_iBuffSkillProb = _info.m_iMyGirlFriend_Level / 10;
	}
}
