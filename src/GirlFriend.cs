/// <summary>
/// The girlfriend's static buffs to the player (her record is WebLink_GirlFriend's GirlFriendInfo).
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
}
