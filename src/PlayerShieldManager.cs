using UnityEngine;

// The equipped shield's stats (set by PlayerEquipManager) and the shield defence table.
public class PlayerShieldManager
{
	public static int m_iShieldDefence;

	public static int m_iShieldHP;

	public static int m_iShieldDamage_PLUS;

	public static int m_iShieldATS_PLUS;

	public static int m_iShieldCriProb_PLUS;

	public static int m_iShieldCriDam_PLUS;

	public static int m_iShieldVamfire_PLUS;

	public static int m_iShieldDodge_PLUS;

	public static int m_iShieldDefence_PLUS;

	public static int m_iShieldHp_PLUS;

	// [shield no - 300 (1..100), enchant]: the table is missing; 1 + 1 a shield no + 1 an enchant level
	public static int[,] m_iShieldUpDefence = PlayerWeaponManager.MakeTable(101, 1, 1, 1);
}
