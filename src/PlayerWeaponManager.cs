using UnityEngine;

// The equipped weapon's stats (set by PlayerEquipManager) and the weapon damage tables.
public class PlayerWeaponManager
{
	public static int m_iTempWeaponEquipIndex;

	public static int m_iWeaponDamage;

	public static int m_iWeaponCriDamage;

	public static int m_iArrowCriDamage;

	public static int m_iArrowPassValue;

	// item plus options (option index 1..8)
	public static int m_iWeaponDamage_PLUS;

	public static int m_iWeaponATS_PLUS;

	public static int m_iWeaponCriProb_PLUS;

	public static int m_iWeaponCriDam_PLUS;

	public static int m_iWeaponVamfire_PLUS;

	public static int m_iWeaponDodge_PLUS;

	public static int m_iWeaponDefence_PLUS;

	public static int m_iWeaponHp_PLUS;

	public const int MAX_ENCHANT = 20;

	// [weapon no 1..100, enchant]: the table is missing; 5 + 2 a weapon no + 2 an enchant level
	public static int[,] m_iWeaponUpDamage = MakeTable(101, 5, 2, 2);

	// [bow no - 250 (1..50), enchant]: the table is missing; 5 + 4 a bow no + 2 an enchant level
	public static int[,] m_iBowUpDamage = MakeTable(51, 5, 4, 2);

	public static int[,] MakeTable(int _count, int _base, int _perNo, int _perEnchant)
	{
		int[,] table = new int[_count, MAX_ENCHANT + 1];
		for (int i = 1; i < _count; i++)
		{
			for (int j = 0; j <= MAX_ENCHANT; j++)
			{
				table[i, j] = _base + _perNo * i + _perEnchant * j;
			}
		}
		return table;
	}
}
