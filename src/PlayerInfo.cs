using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

// The player's record from the server (WebLink_User.Instance._playerInfo) and the player's stat formulas
// (the same formulas pvp_EnemyPlayer uses for the opponent).
public class PlayerInfo
{
	public int attraction;

	public int player_stat;

	public int player_power;

	public int player_lucky;

	public int player_health;

	public int tree_level;

	public int tree_exp;

	public int mineral_level;

	public int mineral_exp;

	public int fishing_level;

	public int fishing_exp;

	// HP kept between sessions, and whether it was ever saved
	public static float PLAYERHEALTH
	{
		get
		{
			return EncryptedPlayerPrefs.GetFloat("PLAYERHEALTH");
		}
		set
		{
			EncryptedPlayerPrefs.SetFloat("PLAYERHEALTH", value);
		}
	}

	public static int PLAYERHEALTHGET
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("PLAYERHEALTHGET");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("PLAYERHEALTHGET", value);
		}
	}

	public static ObscuredInt GetPlayerDamage()
	{
		int _CompleteValue = PlayerWeaponManager.m_iWeaponDamage + (int)myInfoManager.m_iStatAttackDamage * 2 + PlayerWearManager.m_iNeckDamage + PlayerWearManager.m_iRingDamage
			+ (int)BuffManager.m_iBuffDamage + GirlFriend.m_iBuffDamage;
		float _Percent = CoreManager.m_fCoreDamagePER_01 * 0.01f + PlayerWearManager.m_fCostumeDAM119 * 0.01f
			+ PlayerWeaponManager.m_iWeaponDamage_PLUS * 0.01f + PlayerShieldManager.m_iShieldDamage_PLUS * 0.01f + PlayerWearManager.m_iWearDamage_PLUS * 0.01f
			+ (float)BuffManager.m_fBuffDamage_PER + GirlFriend.m_fBuffDamage_PER;
		return (int)(_CompleteValue + _CompleteValue * _Percent);
	}

	public static ObscuredInt GetPlayerDefence()
	{
		int _CompleteValue = PlayerWearManager.m_iWearDefence + PlayerShieldManager.m_iShieldDefence + (int)BuffManager.m_iBuffDefence + GirlFriend.m_iBuffDefence
			+ PlayerWeaponManager.m_iWeaponDefence_PLUS + PlayerShieldManager.m_iShieldDefence_PLUS + PlayerWearManager.m_iWearDefence_PLUS;
		return (int)(_CompleteValue + _CompleteValue * (CoreManager.m_fCoreDefencePER_02 * 0.01f));
	}

	public static ObscuredInt GetPlayerHP()
	{
		int hp = 60 + PlayerWearManager.m_iWearHP + (int)myInfoManager.m_iStatHP * 22 + CoreManager.m_iCoreHp_06 + PlayerShieldManager.m_iShieldHP
			+ PlayerWeaponManager.m_iWeaponHp_PLUS + PlayerShieldManager.m_iShieldHp_PLUS + PlayerWearManager.m_iWearHp_PLUS;
		hp += (int)(hp * MyRoomManager.m_fFurnitureHpUpValue * 0.01f);
		float d;
		int damage = GetPlayerDamage();
		if (damage > 450)
		{
			d = 5.2f;
		}
		else if (damage > 350)
		{
			d = 4.7f;
		}
		else if (damage > 250)
		{
			d = 4.2f;
		}
		else if (damage > 150)
		{
			d = 3.8f;
		}
		else
		{
			d = 3.3f;
		}
		return (int)(hp * d);
	}

	// seconds between attacks: the weapon's speed class (1 fast, 2 normal, 3 slow), less the speed bonuses
	public static ObscuredFloat GetPlayerAttackSpeed()
	{
		float speed;
		switch (UI_Inventory.GetWeaponATSPEED[PlayerWeaponManager.m_iTempWeaponEquipIndex])
		{
		case 1:
			speed = 0.7f;
			break;
		case 2:
			speed = 0.795f;
			break;
		case 3:
			speed = 1f;
			break;
		default:
			speed = 0.8f;
			break;
		}
		return speed - (speed * ((float)BuffManager.m_fBuffAttackSpeed_PER + GirlFriend.m_fBuffAttackSpeed_PER) + (speed * PlayerWearManager.m_fCostumeSetATS110
			+ speed * PlayerWeaponManager.m_iWeaponATS_PLUS * 0.01f + speed * PlayerShieldManager.m_iShieldATS_PLUS * 0.01f + speed * PlayerWearManager.m_iWearATS_PLUS * 0.01f));
	}

	// enemies one swing or arrow can hit: a bow's arrow passes through m_iArrowPassValue more
	public static int GetPlayerAttackRange()
	{
		if (PlayerWeaponManager.m_iTempWeaponEquipIndex >= 251 && PlayerWeaponManager.m_iTempWeaponEquipIndex <= 300)
		{
			return 1 + PlayerWeaponManager.m_iArrowPassValue;
		}
		return 3;
	}

	public static ObscuredFloat GetPlayerCriProb()
	{
		return (int)myInfoManager.m_iStatLuck * 0.2f + PlayerWearManager.m_iNeckCriProb + CoreManager.m_fCoreCripProb_05 + (int)BuffManager.m_iBuffCripProb + GirlFriend.m_iBuffCripProb
			+ PlayerWeaponManager.m_iWeaponCriProb_PLUS + PlayerShieldManager.m_iShieldCriProb_PLUS + PlayerWearManager.m_iWearCriProb_PLUS;
	}

	// percent added to a critical blow
	public static ObscuredInt GetPlayerCriDamage()
	{
		return 50 + PlayerWeaponManager.m_iWeaponCriDamage + PlayerWeaponManager.m_iArrowCriDamage + PlayerWearManager.m_iRingCriDam + CoreManager.m_iCoreCripDam_04
			+ MyRoomManager.m_iFurnitureCridamValue + PlayerWeaponManager.m_iWeaponCriDam_PLUS + PlayerShieldManager.m_iShieldCriDam_PLUS + PlayerWearManager.m_iWearCriDam_PLUS;
	}

	public static ObscuredFloat GetPlayeDodge()
	{
		return (int)myInfoManager.m_iStatLuck * 0.2f + CoreManager.m_fCoreDodge_09 + GirlFriend.m_iBuffAvoidProb
			+ PlayerWeaponManager.m_iWeaponDodge_PLUS + PlayerShieldManager.m_iShieldDodge_PLUS + PlayerWearManager.m_iWearDodge_PLUS;
	}

	public static ObscuredFloat GetPlayeMoveSpeed()
	{
		float CompleteValue = 520f;
		return CompleteValue + (CompleteValue * (float)BuffManager.m_fBuffMoveSpeed_PER + CompleteValue * PlayerWearManager.m_fCostumeMSP110 + CompleteValue * PlayerWearManager.m_fCostumeSetMSP119
			+ CompleteValue * GirlFriend.m_fBuffMoveSpeed_PER) + PlayerRideManager.m_iRideMoveSpeed;
	}

	// share of the damage dealt that heals the player
	public static ObscuredFloat GetVampireValue()
	{
		return CoreManager.m_fCoreVampire_07 * 0.01f + PlayerWeaponManager.m_iWeaponVamfire_PLUS * 0.01f + PlayerShieldManager.m_iShieldVamfire_PLUS * 0.01f + PlayerWearManager.m_iWearVamfire_PLUS * 0.01f;
	}

	// share of the damage taken that is sent back
	public static ObscuredFloat GetReflectValue()
	{
		return CoreManager.m_fCoreDamReflect_08 * 0.01f;
	}
}
