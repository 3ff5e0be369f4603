using UnityEngine;

// Puts the worn weapon, shield, dress and mount on a character model (the player, or the inventory's preview)
// and sets the equipment stats in PlayerWeaponManager, PlayerShieldManager, PlayerWearManager and PlayerRideManager.
public class PlayerEquipManager : MonoBehaviour
{
	public GameObject g_WeaponContainer;

	public GameObject g_ShieldContainer;

	public GameObject[] g_Weapon = new GameObject[301];

	public GameObject[] g_Shield = new GameObject[101];

	public GameObject[] g_Wear = new GameObject[101];

	public GameObject[] g_Ride = new GameObject[51];

	public wearPart _wearPart;

	private int m_iWeaponNo;

	private int m_iShieldNo;

	private int m_iWearNo;

	private int m_iRideNo;

	// the worn equipment, before the player's Start reads the stats
	private void Awake()
	{
		WearInfo wear = WebLink_User.Instance._wear;
		SetWearEquip(wear.dressNo, wear.dress_idx, true);
		if (wear.weaponNo > 0)
		{
			SetWeaponEquip(wear.weaponNo, wear.weapon_idx, true);
		}
		if (wear.shieldNo > 300)
		{
			EquipShield(wear.shieldNo, wear.shield_idx, true);
		}
		if (wear.vehicleNo > 0)
		{
			SetRideEquip(wear.vehicleNo);
		}
	}

	// _weaponNo 1..100 swords, 101..250 tools, 251..300 bows; _bStart at scene start (the HUD is set up later)
	public void SetWeaponEquip(int _weaponNo, int _idx, bool _bStart)
	{
		g_Weapon[m_iWeaponNo].SetActive(false);
		m_iWeaponNo = _weaponNo;
		g_WeaponContainer.transform.parent = (_weaponNo <= 250) ? _wearPart.t_WeaponParent : _wearPart.t_BowParent;
		g_WeaponContainer.transform.localPosition = Vector3.zero;
		g_WeaponContainer.transform.localEulerAngles = Vector3.zero;
		g_Weapon[_weaponNo].SetActive(true);

		ItemInfo item = WebLink_Inventroy.Instance._itemInfo_WEAPON[_idx];
		PlayerWeaponManager.m_iTempWeaponEquipIndex = _weaponNo;
		if (_weaponNo <= 100)
		{
			PlayerWeaponManager.m_iWeaponDamage = PlayerWeaponManager.m_iWeaponUpDamage[_weaponNo, item.enchant];
		}
		else if (_weaponNo > 250)
		{
			PlayerWeaponManager.m_iWeaponDamage = PlayerWeaponManager.m_iBowUpDamage[_weaponNo - 250, item.enchant];
		}
		else
		{
			PlayerWeaponManager.m_iWeaponDamage = 0;
		}
		// the weapon critical damage table is missing: 2% an enchant level
		PlayerWeaponManager.m_iWeaponCriDamage = item.enchant * 2;
		PlayerWeaponManager.m_iWeaponDamage_PLUS = GetPlusOption(item, 1);
		PlayerWeaponManager.m_iWeaponATS_PLUS = GetPlusOption(item, 2);
		PlayerWeaponManager.m_iWeaponCriProb_PLUS = GetPlusOption(item, 3);
		PlayerWeaponManager.m_iWeaponCriDam_PLUS = GetPlusOption(item, 4);
		PlayerWeaponManager.m_iWeaponVamfire_PLUS = GetPlusOption(item, 5);
		PlayerWeaponManager.m_iWeaponDodge_PLUS = GetPlusOption(item, 6);
		PlayerWeaponManager.m_iWeaponDefence_PLUS = GetPlusOption(item, 7);
		PlayerWeaponManager.m_iWeaponHp_PLUS = GetPlusOption(item, 8);
		if (!_bStart)
		{
			RefreshStat();
		}
	}

	public void SetWeaponClear(int _weaponNo)
	{
		g_Weapon[m_iWeaponNo].SetActive(false);
		m_iWeaponNo = 0;
		PlayerWeaponManager.m_iTempWeaponEquipIndex = 0;
		PlayerWeaponManager.m_iWeaponDamage = 0;
		PlayerWeaponManager.m_iWeaponCriDamage = 0;
		PlayerWeaponManager.m_iWeaponDamage_PLUS = 0;
		PlayerWeaponManager.m_iWeaponATS_PLUS = 0;
		PlayerWeaponManager.m_iWeaponCriProb_PLUS = 0;
		PlayerWeaponManager.m_iWeaponCriDam_PLUS = 0;
		PlayerWeaponManager.m_iWeaponVamfire_PLUS = 0;
		PlayerWeaponManager.m_iWeaponDodge_PLUS = 0;
		PlayerWeaponManager.m_iWeaponDefence_PLUS = 0;
		PlayerWeaponManager.m_iWeaponHp_PLUS = 0;
		RefreshStat();
	}

	// _shieldNo counts from 301
	public void SetShieldEquip(int _shieldNo, int _idx)
	{
		EquipShield(_shieldNo, _idx, false);
	}

	private void EquipShield(int _shieldNo, int _idx, bool _bStart)
	{
		g_Shield[m_iShieldNo].SetActive(false);
		m_iShieldNo = _shieldNo - 300;
		g_ShieldContainer.transform.parent = _wearPart.t_BowParent;
		g_ShieldContainer.transform.localPosition = Vector3.zero;
		g_ShieldContainer.transform.localEulerAngles = Vector3.zero;
		g_Shield[m_iShieldNo].SetActive(true);

		ItemInfo item = WebLink_Inventroy.Instance._itemInfo_SHIELD[_idx];
		PlayerShieldManager.m_iShieldDefence = PlayerShieldManager.m_iShieldUpDefence[m_iShieldNo, item.enchant];
		PlayerShieldManager.m_iShieldHP = UI_Inventory.GetWeaponDamage[_shieldNo];
		PlayerShieldManager.m_iShieldDamage_PLUS = GetPlusOption(item, 1);
		PlayerShieldManager.m_iShieldATS_PLUS = GetPlusOption(item, 2);
		PlayerShieldManager.m_iShieldCriProb_PLUS = GetPlusOption(item, 3);
		PlayerShieldManager.m_iShieldCriDam_PLUS = GetPlusOption(item, 4);
		PlayerShieldManager.m_iShieldVamfire_PLUS = GetPlusOption(item, 5);
		PlayerShieldManager.m_iShieldDodge_PLUS = GetPlusOption(item, 6);
		PlayerShieldManager.m_iShieldDefence_PLUS = GetPlusOption(item, 7);
		PlayerShieldManager.m_iShieldHp_PLUS = GetPlusOption(item, 8);
		if (!_bStart)
		{
			RefreshStat();
		}
	}

	public void SetShieldClear(int _shieldNo)
	{
		g_Shield[m_iShieldNo].SetActive(false);
		m_iShieldNo = 0;
		PlayerShieldManager.m_iShieldDefence = 0;
		PlayerShieldManager.m_iShieldHP = 0;
		PlayerShieldManager.m_iShieldDamage_PLUS = 0;
		PlayerShieldManager.m_iShieldATS_PLUS = 0;
		PlayerShieldManager.m_iShieldCriProb_PLUS = 0;
		PlayerShieldManager.m_iShieldCriDam_PLUS = 0;
		PlayerShieldManager.m_iShieldVamfire_PLUS = 0;
		PlayerShieldManager.m_iShieldDodge_PLUS = 0;
		PlayerShieldManager.m_iShieldDefence_PLUS = 0;
		PlayerShieldManager.m_iShieldHp_PLUS = 0;
		RefreshStat();
	}

	public void SetWearEquip(int _wearNo, int _idx, bool _bStart)
	{
		g_Wear[m_iWearNo].SetActive(false);
		m_iWearNo = _wearNo;
		g_Wear[_wearNo].SetActive(true);

		ItemInfo item = WebLink_Inventroy.Instance._itemInfo_WEAR[_idx];
		PlayerWearManager.m_iPlayerWearEquipIndex = _wearNo;
		PlayerWearManager.m_iWearDefence = UI_Inventory.GetWearValue01[_wearNo];
		PlayerWearManager.m_iWearHP = PlayerWearManager.m_iWearUpHP[_wearNo, item.enchant];
		PlayerWearManager.m_iWearDamage_PLUS = GetPlusOption(item, 1);
		PlayerWearManager.m_iWearATS_PLUS = GetPlusOption(item, 2);
		PlayerWearManager.m_iWearCriProb_PLUS = GetPlusOption(item, 3);
		PlayerWearManager.m_iWearCriDam_PLUS = GetPlusOption(item, 4);
		PlayerWearManager.m_iWearVamfire_PLUS = GetPlusOption(item, 5);
		PlayerWearManager.m_iWearDodge_PLUS = GetPlusOption(item, 6);
		PlayerWearManager.m_iWearDefence_PLUS = GetPlusOption(item, 7);
		PlayerWearManager.m_iWearHp_PLUS = GetPlusOption(item, 8);
		// the set table is missing: dresses 81..83 send back 30% of a blow, and dresses 62, 81, 82, 83
		// raise the skill chance of their weapon (66, 81, 82, 83) by 5
		PlayerWearManager.m_fWearReflect = (_wearNo >= 81) ? 0.3f : 0f;
		PlayerWearManager.m_iWeapon62SkillProb = (_wearNo == 62) ? 5 : 0;
		PlayerWearManager.m_iWeapon81SkillProb = (_wearNo == 81) ? 5 : 0;
		PlayerWearManager.m_iWeapon82SkillProb = (_wearNo == 82) ? 5 : 0;
		PlayerWearManager.m_iWeapon83SkillProb = (_wearNo == 83) ? 5 : 0;
		if (!_bStart)
		{
			RefreshStat();
		}
	}

	// back to the plain clothes (dress 0)
	public void SetWearClear()
	{
		SetWearEquip(0, 0, false);
	}

	public void SetRideEquip(int _rideNo)
	{
		g_Ride[m_iRideNo].SetActive(false);
		m_iRideNo = _rideNo;
		g_Ride[_rideNo].SetActive(true);
		PlayerRideManager.m_iTempRideEquipIndex = _rideNo;
		PlayerRideManager.m_iRideMoveSpeed = UI_Inventory.GetRideValue01[_rideNo];
	}

	public void SetRideClear(int _rideNo)
	{
		g_Ride[m_iRideNo].SetActive(false);
		m_iRideNo = 0;
		PlayerRideManager.m_iTempRideEquipIndex = 0;
		PlayerRideManager.m_iRideMoveSpeed = 0;
	}

	// the owned costumes' bonuses: the best necklace and ring owned, costume 19 (damage) and 10 (move speed),
	// and the set bonus while costume 10 or 19 is worn (the costume tables are missing: 5% each)
	public static void SetCostumeBuff()
	{
		int[] costume = WebLink_Inventroy.Instance.m_iCostume;
		PlayerWearManager.m_iNeckDamage = 0;
		PlayerWearManager.m_iNeckCriProb = 0;
		PlayerWearManager.m_iRingDamage = 0;
		PlayerWearManager.m_iRingCriDam = 0;
		for (int i = 201; i <= 240 && i < costume.Length; i++)
		{
			if (costume[i] <= 0)
			{
				continue;
			}
			if (i <= 220)
			{
				PlayerWearManager.m_iNeckDamage = UICostumeManager.GetCosutmeValue01[i];
				PlayerWearManager.m_iNeckCriProb = UICostumeManager.GetCosutmeValue02[i];
			}
			else
			{
				PlayerWearManager.m_iRingDamage = UICostumeManager.GetCosutmeValue01[i];
				PlayerWearManager.m_iRingCriDam = UICostumeManager.GetCosutmeValue02[i];
			}
		}
		int worn = WebLink_User.Instance._wear.costumeNo;
		PlayerWearManager.m_iPlayerCostumeEquipIndex = worn;
		PlayerWearManager.m_fCostumeDAM119 = (costume[19] > 0) ? 5f : 0f;
		PlayerWearManager.m_fCostumeMSP110 = (costume[10] > 0) ? 0.05f : 0f;
		PlayerWearManager.m_fCostumeSetATS110 = (worn == 10) ? 0.05f : 0f;
		PlayerWearManager.m_fCostumeSetMSP119 = (worn == 19) ? 0.05f : 0f;
	}

	// the value of the item's plus option _optionIndex (1 damage, 2 attack speed, 3 critical chance,
	// 4 critical damage, 5 vampire, 6 dodge, 7 defence, 8 HP); the last of the three slots wins
	private static int GetPlusOption(ItemInfo _item, int _optionIndex)
	{
		int value = 0;
		if (_item.option_index_01 == _optionIndex)
		{
			value = _item.option_value_01;
		}
		if (_item.option_index_02 == _optionIndex)
		{
			value = _item.option_value_02;
		}
		if (_item.option_index_03 == _optionIndex)
		{
			value = _item.option_value_03;
		}
		return value;
	}

	// the HUD's HP, damage and defence follow the new stats
	private void RefreshStat()
	{
		if (MyCharacter.m_myCharacter == null)
		{
			return;
		}
		MyCharacter.m_myCharacter._myPlayer.SetEquipHP();
		MyCharacter.m_myCharacter._commonInfo.InitInfoDamDef();
	}
}
