/*
 * Two button scripts for the stat panel. myInfoStatBTN is a + button for the stat chosen by Index.
 * While setting mode is on and points remain, each click moves one point from iTempRemainStat to
 * that stat's pending counter in myInfoManager and updates the preview labels. myInfoStatResetBTN
 * asks WebLink_Character to reset the stats, and on success resets the panel and reloads the
 * stats.
 */
using UnityEngine;

public class myInfoStatBTN : MonoBehaviour 
{
	public 			int 			Index;

	public myInfoManager 	_myInfoManager;
	
	public CommonInfo		_commonInfo;
	
	public myPlayer			_myPlayer;

	/// <summary>
	/// Only the button whose Index is ATTACKDAMAGE reloads iTempRemainStat when enabled.
	/// </summary>
	void OnEnable()
	{
		if(Index == (int)STATUP.ATTACKDAMAGE)
		{
			_myInfoManager.iTempRemainStat 		= (int)WebLink_User.Instance._playerInfo.player_stat;
		}
	}

	void OnClick()
	{
		SetClick();
	}

	void SetClick()
	{
		// Clicks are ignored outside setting mode and once no points remain, so iTempRemainStat
		// never goes below 0 here.
		if(!myInfoManager.m_bStatSettingState)
		{
			return;
		}

		if(_myInfoManager.iTempRemainStat <= 0)
		{
			return;
		}

		switch(Index)
		{
		case (int)STATUP.ATTACKDAMAGE:
			
			_myInfoManager.iTempRemainStat --;
			myInfoManager.m_iTempStatAttackDamage++;
			
			_myInfoManager.lbl_DamValue_PLUSvalue.gameObject.SetActive(true);
			// Preview of 2 per pending point: 3 pending shows "+6".
			_myInfoManager.lbl_DamValue_PLUSvalue.text		= "+"+ (int)myInfoManager.m_iTempStatAttackDamage * 2;
			_myInfoManager.lbl_Value01.text					= ((int)WebLink_User.Instance._playerInfo.player_power + (int)myInfoManager.m_iTempStatAttackDamage).ToString();
			_myInfoManager.lbl_RemainStat.text				= _myInfoManager.iTempRemainStat.ToString();
			
			break;
		case (int)STATUP.LUCK:

			// 최대 100까지만~
			if((int)WebLink_User.Instance._playerInfo.player_lucky + (int)myInfoManager.m_iTempStatLuck >= 100)
			{
				// Luck is capped at 100. With base 98 and 2 pending the sum is 100, so the toast
				// is shown and no point is spent.
				GlobalToast.Instance.ShowGlobalToast((int)Toast_RR_Type.TOP_CENTER,Cs_Localization_MESSEGE.GetGameText(86, string.Empty, string.Empty, string.Empty),"red");
				return;
			}
			
			_myInfoManager.iTempRemainStat --;
			myInfoManager.m_iTempStatLuck++;
			
			_myInfoManager.lbl_DodgeValue_PLUSvalue.gameObject.SetActive(true);
			_myInfoManager.lbl_CriProbValue_PLUSvalue.gameObject.SetActive(true);
			
			// 0.25 per luck point, shown on both dodge and crit: 3 pending shows "+0.75".
			_myInfoManager.lbl_DodgeValue_PLUSvalue.text	= "+"+ (int)myInfoManager.m_iTempStatLuck * 0.25f;
			_myInfoManager.lbl_CriProbValue_PLUSvalue.text	= "+"+ (int)myInfoManager.m_iTempStatLuck * 0.25f;
			_myInfoManager.lbl_Value02.text					= ((int)WebLink_User.Instance._playerInfo.player_lucky + (int)myInfoManager.m_iTempStatLuck).ToString();
			_myInfoManager.lbl_RemainStat.text				= _myInfoManager.iTempRemainStat.ToString();
			
			break;
		case (int)STATUP.HP:
			
			_myInfoManager.iTempRemainStat --;
			myInfoManager.m_iTempStatHP++;
			
			_myInfoManager.lbl_HpValue_PLUSvalue.gameObject.SetActive(true);
			// 22 per point: 4 pending shows "+88".
			_myInfoManager.lbl_HpValue_PLUSvalue.text		= "+"+ (int)myInfoManager.m_iTempStatHP * 22;
			_myInfoManager.lbl_Value03.text					= ((int)WebLink_User.Instance._playerInfo.player_health + (int)myInfoManager.m_iTempStatHP).ToString();
			_myInfoManager.lbl_RemainStat.text				= _myInfoManager.iTempRemainStat.ToString();
			
			break;
		}
		
		
		// Only reached when a point was assigned. The luck-cap path returns before the sound and
		// the refresh.
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
		
		_myInfoManager.SetMyInfoStat();
	}
}

public class myInfoStatResetBTN : MonoBehaviour 
{
	public CommonInfo 		_commonInfo;
	public myInfoManager	_myInfoManager;

	public GameObject   g_Window;

	void OnClick()
	{
		if(WebLink_Character.Instance.SetStatReset())
		{
			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("jewel");

			_myInfoManager.StatReset();
			GlobalToast.Instance.ShowGlobalToast((int)Toast_RR_Type.TOP_CENTER,Cs_Localization_MESSEGE.GetGameText(193, string.Empty, string.Empty, string.Empty),"blue");
			// Calls SetStatValue with 1 through 4. Each value that matches a STATUP case reloads
			// that case's static stat.
			myInfoManager.SetStatValue(1);
			myInfoManager.SetStatValue(2);
			myInfoManager.SetStatValue(3);
			myInfoManager.SetStatValue(4);
			
			if(_commonInfo != null)
			{
				_commonInfo.InitInfoDamDef();
			}
			
			MyCharacter.m_myCharacter._myPlayer.SetEquipHP();
			
			_myInfoManager.SetMyInfoStat();
			
			// The window is closed only when SetStatReset returns true. On false the click does
			// nothing.
			g_Window.SetActive(false);
		}
	}
}
