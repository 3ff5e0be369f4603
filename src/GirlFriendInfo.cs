using UnityEngine;

// the player's girlfriend as the server keeps it (index 0: none)
public class GirlFriendInfo
{
	public int m_iMyGirlFriend_Index;
	public int m_iMyGirlFriend_Level;
	public int m_iMyGirlFriend_LoveAutoReceive;
}
