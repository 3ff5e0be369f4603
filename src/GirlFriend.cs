/// <summary>
/// The girlfriend: her static buffs to the player, and the player's girlfriend record kept by
/// WebLink_GirlFriend (_girlFriendInfo: who and what level; _girlFriendWeapon[i]: each present's enchant).
/// </summary>
public class GirlFriend
{
	public static int m_iBuffDamage;
	public static int m_iBuffDefence;
	public static int m_iBuffCripProb;
	public static int m_iBuffAvoidProb;
	public static int m_iBuffSkillProb;
	public static float m_fBuffDamage_PER;
	public static float m_fBuffMoveSpeed_PER;
	public static float m_fBuffAttackSpeed_PER;

	public int m_iMyGirlFriend_Index;			// 0 = none, else 91..99
	public int m_iMyGirlFriend_Level;
	public int m_iMyGirlFriend_LoveAutoReceive;	// 1 = the monthly love package is running
	public int m_iWeaponEnchant;
}
