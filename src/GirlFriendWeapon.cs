using UnityEngine;

// the level of one girlfriend present ability (WebLink_GirlFriend._girlFriendWeapon[1..7])
public class GirlFriendWeapon
{
	public int m_iWeaponEnchant;
}
