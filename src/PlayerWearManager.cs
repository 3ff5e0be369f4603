using UnityEngine;

// The dress, accessory and costume stats (set by PlayerEquipManager) and the dress HP table.
public class PlayerWearManager
{
	public static int m_iPlayerWearEquipIndex;

	public static int m_iPlayerCostumeEquipIndex;

	public static int m_iWearDefence;

	public static int m_iWearHP;

	public static int m_iWearDamage_PLUS;

	public static int m_iWearATS_PLUS;

	public static int m_iWearCriProb_PLUS;

	public static int m_iWearCriDam_PLUS;

	public static int m_iWearVamfire_PLUS;

	public static int m_iWearDodge_PLUS;

	public static int m_iWearDefence_PLUS;

	public static int m_iWearHp_PLUS;

	// necklace (costume 201..220) and ring (221..240)
	public static int m_iNeckDamage;

	public static int m_iNeckCriProb;

	public static int m_iRingDamage;

	public static int m_iRingCriDam;

	// costume bonuses: DAM in percent, the others as fractions
	public static float m_fCostumeDAM119;

	public static float m_fCostumeMSP110;

	public static float m_fCostumeSetATS110;

	public static float m_fCostumeSetMSP119;

	// share of a blow sent back to the attacker (15% of the time)
	public static float m_fWearReflect;

	// skill chance added to weapons 66, 81, 82, 83 by the dress of the same set
	public static int m_iWeapon62SkillProb;

	public static int m_iWeapon81SkillProb;

	public static int m_iWeapon82SkillProb;

	public static int m_iWeapon83SkillProb;

	// [dress no 1..100, enchant]: the table is missing; 10 + 5 a dress no + 5 an enchant level
	public static int[,] m_iWearUpHP = PlayerWeaponManager.MakeTable(101, 10, 5, 5);
}
