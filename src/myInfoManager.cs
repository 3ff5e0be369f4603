/*
 * Drives the character info panel. OnEnable fills the profile, the three allocated stats, the
 * remaining points and the derived combat figures from WebLink_User and PlayerInfo. StatSetting,
 * StatConfirm and StatCancel switch a setting mode on and off. While it is on, myInfoStatBTN adds
 * pending points to the static m_iTemp fields. Confirm sends those points through
 * WebLink_Character.SetStatSave, and Cancel and Reset throw them away. Captions are prefixed with
 * `161C28` and values with `FFED00`.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class myInfoManager : MonoBehaviour 
{
	/// <summary>
	/// Anti-cheat ObscuredInt copies of the player's stats, kept static so other scripts can read
	/// them. SetStatValue reloads them from player info.
	/// </summary>
	public static		ObscuredInt 	m_iStatAttackDamage; // 공격력 수치.

	public static		ObscuredInt 	m_iStatLuck;		// 행운 수치.

	public static		ObscuredInt 	m_iStatHP;			// 체력 수치.

	/// <summary>
	/// Pending points not yet saved. myInfoStatBTN increments them, and Confirm, Cancel and Reset
	/// set them back to 0.
	/// </summary>
	public static		ObscuredInt 	m_iTempStatAttackDamage; // 공격력 수치.

	public static		ObscuredInt 	m_iTempStatLuck;		// 행운 수치.

	public static		ObscuredInt 	m_iTempStatHP;		// 체력 수치.

	public UILabel		lbl_LvOrName;
	public UISprite		sprite_PlayerThumb;					// 내 프로필 이미지.

	public UILabel		lbl_RemainStat;						// 잔여 스탯 포인트.
	public UILabel		lbl_Value01;						// 공격력 스탯 수치.
	public UILabel		lbl_Value02;						// 행운 스탯 수치.
	public UILabel		lbl_Value03;						// 체력 스탯 수치.
	
	public UILabel		lbl_PlayerDamage;					// 내 캐릭터 공격 데미지.
	public UILabel		lbl_PlayerDefence;					// 내 캐릭터 방어력.
	public UILabel		lbl_PlayerHP;						// 내 캐릭터 체력.
	public UILabel		lbl_PlayerDodge;					// 내 캐릭터 회피 확률.
	public UILabel		lbl_PlayerCriPobs;					// 내 캐릭터 크리티컬 확률.
	public UILabel		lbl_PlayerCriDam;					// 크리티컬 데미지
	public UILabel		lbl_MoveSpeed;						// 이동속도
	public UILabel		lbl_ChamValue;						// 매력.

	public UILabel		lbl_PlayerDamageValue;				// 내 캐릭터 공격 데미지 수치.
	public UILabel		lbl_PlayerDefenceValue;				// 내 캐릭터 방어력 수치.
	public UILabel		lbl_PlayerHPValue;					// 내 캐릭터 체력 수치.
	public UILabel		lbl_PlayerDodgeValue;				// 내 캐릭터 회피 확률 수치.
	public UILabel		lbl_PlayerCriPobsValue;				// 내 캐릭터 크리티컬 확률 수치.
	public UILabel		lbl_PlayerCriDamValue;				// 크리티컬 데미지 수치
	public UILabel		lbl_MoveSpeedValue;					// 이동속도 수치.
	public UILabel		lbl_ChamValueValue;					// 매력 수치.

	public UILabel		lbl_DamValue_PLUSvalue;				// 데미지 증가량 수치.
	public UILabel		lbl_HpValue_PLUSvalue;				// 체력 증가량 수치.
	public UILabel		lbl_DodgeValue_PLUSvalue;			// 회피 증가량 수치.
	public UILabel		lbl_CriProbValue_PLUSvalue;			// 크리 증가량 수치.

	public CommonInfo	_commonInfo;						// CommonInfo 스크립트.

	/// <summary>
	/// Rows sit at x −45.6 in setting mode and at −12 otherwise. The loops index by
	/// g_StatPlusBTN.Length, so this array must be at least that long.
	/// </summary>
	public Transform[]	t_StatList = new Transform[3];		// Pos 위치값 바꾸기 위한 Transform.

	public GameObject 	g_StartResetBTN;					// 스탯 초기화 버튼 오브젝트.
	public GameObject 	g_StatSettingBTN;					// 스탯 설정 버튼 오브젝트.
	public GameObject 	g_StatConfirmBTN;					// 확인 버튼 오브젝트.
	public GameObject 	g_StatCencelBTN;					// 취소 버튼 오브젝트.
	public GameObject[] g_StatPlusBTN = new GameObject[3];	// 스탯 +, - 버튼 오브젝트들.

	/// <summary>
	/// Counts down as pending points are assigned. myInfoStatBTN refuses clicks once it reaches 0.
	/// OnEnable reloads it from player_stat, and so does the attack button's OnEnable.
	/// </summary>
	public int 			iTempRemainStat;					// 스탯 셋팅 전 잔여 스탯. 수치 비교용.

	/// <summary>
	/// Static gate checked by myInfoStatBTN. It is true only between StatSetting and Confirm,
	/// Cancel or Reset.
	/// </summary>
	public static bool	m_bStatSettingState = false;		// 스탯 설정 모드인지.

	/// <summary>
	/// Runs each time the panel is enabled. StatCancel is called first, so leftover pending points
	/// are discarded and the buttons go back to their normal layout.
	/// </summary>
	void OnEnable()
	{
		iTempRemainStat = (int)WebLink_User.Instance._playerInfo.player_stat;

		StatCancel();

		sprite_PlayerThumb.spriteName = myPlayer.GetPlayerProfileImageName((int)WebLink_User.Instance._wear.dressNo, (int)WebLink_User.Instance._wear.costumeNo); 
		lbl_LvOrName.text		 = Cs_Localization_UITEXT.GetGameText(1, myPlayer.m_iPlayerLevel.ToString(), string.Empty, string.Empty) + " " + Global.TempPlayerName;
		lbl_LvOrName.trueTypeFont = UserInfo.m_CurrentFont;
		
		lbl_RemainStat.text		= WebLink_User.Instance._playerInfo.player_stat.ToString();
		lbl_Value01.text		= WebLink_User.Instance._playerInfo.player_power.ToString();
		lbl_Value02.text		= WebLink_User.Instance._playerInfo.player_lucky.ToString();
		lbl_Value03.text		= WebLink_User.Instance._playerInfo.player_health.ToString();

		// Cast to int before display, so the fractional part is dropped.
		int iPlayerDamage		= (int)PlayerInfo.GetPlayerDamage();

		lbl_PlayerDamage.text	= "`161C28`" + Cs_Localization_UITEXT.GetGameText(15, string.Empty, string.Empty, string.Empty);
		lbl_PlayerDamage.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_PlayerDamageValue.text	= "`FFED00`" + iPlayerDamage;

		lbl_PlayerDefence.text	= "`161C28`" + Cs_Localization_UITEXT.GetGameText(21, string.Empty, string.Empty, string.Empty);
		lbl_PlayerDefence.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_PlayerDefenceValue.text	= "`FFED00`" + PlayerInfo.GetPlayerDefence();
		lbl_PlayerHP.text		= "`161C28`" + Cs_Localization_UITEXT.GetGameText(22, string.Empty, string.Empty, string.Empty);
		lbl_PlayerHP.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_PlayerHPValue.text		= "`FFED00`" + PlayerInfo.GetPlayerHP();
		lbl_PlayerDodge.text	= "`161C28`" + Cs_Localization_UITEXT.GetGameText(23, string.Empty, string.Empty, string.Empty);
		lbl_PlayerDodge.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_PlayerDodgeValue.text	= "`FFED00`" + PlayerInfo.GetPlayeDodge().ToString("F1") + "%";
		
		lbl_PlayerCriPobs.text	= "`161C28`" + Cs_Localization_UITEXT.GetGameText(24, string.Empty, string.Empty, string.Empty);
		lbl_PlayerCriPobs.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_PlayerCriPobsValue.text= "`FFED00`" + PlayerInfo.GetPlayerCriProb().ToString("F1") + "%";

		// Cast to int and then formatted with F1, so the value always ends in ".0": 150.7 becomes
		// 150 and is shown as "150.0%".
		int iPlayerCriDamage	= (int)PlayerInfo.GetPlayerCriDamage();

		lbl_PlayerCriDam.text	= "`161C28`" + Cs_Localization_UITEXT.GetGameText(25, string.Empty, string.Empty, string.Empty);
		lbl_PlayerCriDam.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_PlayerCriDamValue.text	= "`FFED00`" + iPlayerCriDamage.ToString("F1") + "%";

		lbl_MoveSpeed.text		= "`161C28`" + Cs_Localization_UITEXT.GetGameText(89, string.Empty, string.Empty, string.Empty);
		lbl_MoveSpeed.trueTypeFont = UserInfo.m_CurrentFont;

		// In the lobby (map index −1) the fixed value 520 is shown instead of the computed speed.
		if(Global.m_iCurrentMapIndex == -1) //로비
		{
			lbl_MoveSpeedValue.text	= "`FFED00`" + 520;
		}
		else // 던전
		{
			int iPlayerMoveSpeed	= (int)(float)PlayerInfo.GetPlayeMoveSpeed();
			lbl_MoveSpeedValue.text	= "`FFED00`" + iPlayerMoveSpeed;
		}
		
		int iValue				= (int)WebLink_User.Instance._playerInfo.attraction;

		lbl_ChamValue.trueTypeFont = UserInfo.m_CurrentFont;
		
		lbl_ChamValue.text		= "`161C28`" + Cs_Localization_MESSEGE.GetGameText(83, string.Empty, string.Empty, string.Empty);
		lbl_MoveSpeed.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_ChamValueValue.text 	= "`FFED00`" + iValue;
	}

	/// <summary>
	/// Refreshes caption and value for damage, HP, dodge and crit probability only. Defence, crit
	/// damage, move speed and attraction are left as they are. It is called after each + click, on
	/// confirm and after a reset.
	/// </summary>
	public void SetMyInfoStat()
	{
		lbl_PlayerDamage.text	= "`161C28`" + Cs_Localization_UITEXT.GetGameText(15, string.Empty, string.Empty, string.Empty);
		lbl_PlayerDamage.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_PlayerDamageValue.text	= "`FFED00`" + PlayerInfo.GetPlayerDamage();
		lbl_PlayerHP.text		= "`161C28`" + Cs_Localization_UITEXT.GetGameText(22, string.Empty, string.Empty, string.Empty);
		lbl_PlayerHP.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_PlayerHPValue.text		= "`FFED00`" + PlayerInfo.GetPlayerHP();
		lbl_PlayerDodge.text	= "`161C28`" + Cs_Localization_UITEXT.GetGameText(23, string.Empty, string.Empty, string.Empty);
		lbl_PlayerDodge.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_PlayerDodgeValue.text	= "`FFED00`" + PlayerInfo.GetPlayeDodge().ToString("F1") + "%";
		
		lbl_PlayerCriPobs.text	= "`161C28`" + Cs_Localization_UITEXT.GetGameText(24, string.Empty, string.Empty, string.Empty);
		lbl_PlayerCriPobs.trueTypeFont = UserInfo.m_CurrentFont;
		lbl_PlayerCriPobsValue.text= "`FFED00`" + PlayerInfo.GetPlayerCriProb().ToString("F1") + "%";
	}
	
	/// <summary>
	/// Refreshes values only, including defence and crit damage. Here crit damage is not truncated
	/// to int before the F1 format, unlike in OnEnable.
	/// </summary>
	public void myInfoReflash_CORE()
	{
		lbl_PlayerDamageValue.text	= "`FFED00`" + PlayerInfo.GetPlayerDamage();
		lbl_PlayerDefenceValue.text	= "`FFED00`" + PlayerInfo.GetPlayerDefence();
		lbl_PlayerHPValue.text		= "`FFED00`" + PlayerInfo.GetPlayerHP();
		lbl_PlayerDodgeValue.text	= "`FFED00`" + PlayerInfo.GetPlayeDodge().ToString("F1") + "%";
		lbl_PlayerCriPobsValue.text= "`FFED00`" + PlayerInfo.GetPlayerCriProb().ToString("F1") + "%";
		lbl_PlayerCriDamValue.text = "`FFED00`" + PlayerInfo.GetPlayerCriDamage().ToString("F1") + "%";
	}

	/// <summary>
	/// Enters setting mode, swaps reset/setting for confirm/cancel, moves the rows to x −45.6 and
	/// shows the + buttons.
	/// </summary>
	public void StatSetting()
	{
		m_bStatSettingState			= true;

		g_StartResetBTN.SetActive(false);
		g_StatConfirmBTN.SetActive(true);
		
		g_StatSettingBTN.SetActive(false);
		g_StatCencelBTN.SetActive(true);

		for(int a = 0; a < g_StatPlusBTN.Length; a++)
		{
			t_StatList[a].localPosition	= new Vector3(-45.6f, 103f, 0f);

			g_StatPlusBTN[a].SetActive(true);
		}
	}

	/// <summary>
	/// The order matters. The labels show base plus pending, SetStatSave gets the pending counts,
	/// and only then are the pending fields cleared. lbl_RemainStat is reread from player_stat
	/// after the save call.
	/// </summary>
	public void StatConfirm()
	{
		m_bStatSettingState				= false;

		g_StartResetBTN.SetActive(true);
		g_StatConfirmBTN.SetActive(false);
		
		g_StatSettingBTN.SetActive(true);
		g_StatCencelBTN.SetActive(false);
		
		for(int a = 0; a < g_StatPlusBTN.Length; a++)
		{
			t_StatList[a].localPosition	= new Vector3(-12f, 103f, 0f);

			g_StatPlusBTN[a].SetActive(false);
		}

		// Example: power 10 with 3 pending shows "13".
		lbl_Value01.text			= ((int)WebLink_User.Instance._playerInfo.player_power+ (int)m_iTempStatAttackDamage).ToString();
		lbl_Value02.text			= ((int)WebLink_User.Instance._playerInfo.player_lucky + (int)m_iTempStatLuck).ToString();
		lbl_Value03.text			= ((int)WebLink_User.Instance._playerInfo.player_health + (int)m_iTempStatHP).ToString();

		WebLink_Character.Instance.SetStatSave((int)m_iTempStatAttackDamage, (int)m_iTempStatLuck, (int)m_iTempStatHP);

		lbl_RemainStat.text		= WebLink_User.Instance._playerInfo.player_stat.ToString();

		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
	
		SetStatValue(0);

		SetMyInfoStat();

		if(_commonInfo != null)
		{
			_commonInfo.InitInfoDamDef();
		}

		// Recomputes equipment HP after the stat change so the character's HP matches the new
		// values.
		MyCharacter.m_myCharacter._myPlayer.SetEquipHP();

		m_iTempStatAttackDamage	= 0;
		m_iTempStatLuck			= 0;
		m_iTempStatHP			= 0;

		lbl_DamValue_PLUSvalue.gameObject.SetActive(false);
		lbl_CriProbValue_PLUSvalue.gameObject.SetActive(false);
		lbl_DodgeValue_PLUSvalue.gameObject.SetActive(false);
		lbl_HpValue_PLUSvalue.gameObject.SetActive(false);
	}

	/// <summary>
	/// Discards the pending points and restores the three stat labels and the remaining points from
	/// player info. Nothing is sent.
	/// </summary>
	public void StatCancel()
	{
		m_bStatSettingState				= false;

		g_StartResetBTN.SetActive(true);
		g_StatConfirmBTN.SetActive(false);
		
		g_StatSettingBTN.SetActive(true);
		g_StatCencelBTN.SetActive(false);
		
		for(int a = 0; a < g_StatPlusBTN.Length; a++)
		{
			g_StatPlusBTN[a].SetActive(false);
			t_StatList[a].localPosition	= new Vector3(-12f, 103f, 0f);
		}

		lbl_RemainStat.text			= WebLink_User.Instance._playerInfo.player_stat.ToString();
		
		m_iTempStatAttackDamage 	= 0;
		m_iTempStatLuck				= 0;
		m_iTempStatHP				= 0;
		
		lbl_DamValue_PLUSvalue.gameObject.SetActive(false);
		lbl_CriProbValue_PLUSvalue.gameObject.SetActive(false);
		lbl_DodgeValue_PLUSvalue.gameObject.SetActive(false);
		lbl_HpValue_PLUSvalue.gameObject.SetActive(false);

		lbl_Value01.text			= WebLink_User.Instance._playerInfo.player_power.ToString();
		lbl_Value02.text			= WebLink_User.Instance._playerInfo.player_lucky.ToString();
		lbl_Value03.text			= WebLink_User.Instance._playerInfo.player_health.ToString();
	}

	/// <summary>
	/// Same reset of mode, buttons, rows and pending points as StatCancel. myInfoStatResetBTN calls
	/// it after the server reset succeeds.
	/// </summary>
	public void StatReset()
	{
		m_bStatSettingState				= false;

		g_StartResetBTN.SetActive(true);
		g_StatConfirmBTN.SetActive(false);
		
		g_StatSettingBTN.SetActive(true);
		g_StatCencelBTN.SetActive(false);
		
		for(int a = 0; a < g_StatPlusBTN.Length; a++)
		{
			g_StatPlusBTN[a].SetActive(false);
			t_StatList[a].localPosition	= new Vector3(-12f, 103f, 0f);
		}
		
		m_iTempStatAttackDamage 	= 0;
		m_iTempStatLuck				= 0;
		m_iTempStatHP				= 0;
		
		lbl_DamValue_PLUSvalue.gameObject.SetActive(false);
		lbl_CriProbValue_PLUSvalue.gameObject.SetActive(false);
		lbl_DodgeValue_PLUSvalue.gameObject.SetActive(false);
		lbl_HpValue_PLUSvalue.gameObject.SetActive(false);

		lbl_RemainStat.text			= WebLink_User.Instance._playerInfo.player_stat.ToString();
		lbl_Value01.text			= WebLink_User.Instance._playerInfo.player_power.ToString();
		lbl_Value02.text			= WebLink_User.Instance._playerInfo.player_lucky.ToString();
		lbl_Value03.text			= WebLink_User.Instance._playerInfo.player_health.ToString();
	}

	/// <summary>
	/// Copies stats from player info into the static fields. ALL copies all three, and each other
	/// case copies one. An index that matches no case changes nothing.
	/// </summary>
	public static void SetStatValue(int index)
	{
		switch(index)
		{
		case (int)STATUP.ALL:	// 기본 스탯.

			m_iStatAttackDamage		= WebLink_User.Instance._playerInfo.player_power;
			m_iStatLuck				= WebLink_User.Instance._playerInfo.player_lucky;
			m_iStatHP				= WebLink_User.Instance._playerInfo.player_health;

			break;
		case (int)STATUP.ATTACKDAMAGE:
			
			m_iStatAttackDamage		= WebLink_User.Instance._playerInfo.player_power;
			
			break;
		case (int)STATUP.LUCK:
			
			m_iStatLuck				= WebLink_User.Instance._playerInfo.player_lucky;
			
			break;
		case (int)STATUP.HP:

			m_iStatHP				= WebLink_User.Instance._playerInfo.player_health;
			
			break;
		}
	}
}
