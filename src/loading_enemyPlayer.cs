/*
 * Builds the opponent's card on the PvP loading screen using the same flow as loading_Player.
 * Every value comes from WebLink_Pvp's enemy fields: streak, nickname, level, score, rating,
 * outfit and each equipment number. The model sits at the mirrored pose on the right side. The
 * shield rule differs from the local player's: any positive enemy shield number is used directly
 * as the index, with no 300 offset.
 */
using UnityEngine;

public class loading_enemyPlayer : MonoBehaviour 
{
	public GameObject g_WeaponContainer;
	public GameObject g_ShieldContainer;
	public GameObject g_HeadContainer;
	public GameObject g_DecoContainer;
	public GameObject g_WingContainer;
	
	public GameObject[] g_Weapon = new GameObject[300];
	public GameObject[] g_Shield = new GameObject[100];
	public GameObject[] g_Wear = new GameObject[100];
	public GameObject[] g_Costume = new GameObject[50];
	public GameObject[] g_Head = new GameObject[50];
	public GameObject[] g_Deco = new GameObject[20];
	public GameObject[] g_Wing = new GameObject[50];
	
	public wearPart _wearPart;
	
	public UILabel lbl_ReapidWin;
	public UILabel lbl_NickName;
	public UILabel lbl_age;
	public UILabel lbl_socre;
	
	public UISprite sprite_medal;

	public UILevelMissionThumbStar_Rank _uiLevelMissionThumbStar_Rank;

	void Start()
	{
		// Enemy streak, nickname, level and score come from the m_iE_ and m_szE_ fields rather
		// than the local player's data.
		lbl_ReapidWin.text = WebLink_Pvp.Instance.m_iE_PlayerWinStreakCount + Cs_Localization_UITEXT.GetGameText(301) + "!";
		lbl_ReapidWin.trueTypeFont = UserInfo.m_CurrentFont; 
		lbl_NickName.text = WebLink_Pvp.Instance.m_szE_PlayerNickName;
		lbl_age.text = Cs_Localization_UITEXT.GetGameText(1, WebLink_Pvp.Instance.m_iE_PlayerLevel.ToString());
		lbl_age.trueTypeFont = UserInfo.m_CurrentFont; 
		lbl_socre.text = Cs_Localization_UITEXT.GetGameText(203, WebLink_Pvp.Instance.m_iE_PlayerScore.ToString());
		lbl_socre.trueTypeFont = UserInfo.m_CurrentFont; 

		// The enemy medal uses the shared grade table, so a score of 1299 gives grade 1 and
		// "pvp_bronze".
		sprite_medal.spriteName = UIPvpManager.GetMedalThumbName [UIPvpManager.GetScoreGrade(WebLink_Pvp.Instance.m_iE_PlayerScore)];
	
		enemyPlayerMake ();
	}

	void enemyPlayerMake()
	{
		GameObject g_Player = null;
		
		int nWear = 0;
		
		// A costume number of 1 or more takes precedence over the dress, and the number itself is
		// the prefab index.
		if (WebLink_Pvp.Instance.m_iE_PlayerCostume >= 1) 
		{
			nWear = WebLink_Pvp.Instance.m_iE_PlayerCostume;
			g_Player = (GameObject)Instantiate(g_Costume[nWear]);
		} 
		else 
		{
			nWear = WebLink_Pvp.Instance.m_iE_PlayerDress;
			g_Player = (GameObject)Instantiate(g_Wear[nWear]);
		}
		
		g_Player.transform.parent = transform;
		// Mirrors the local card's pose: positive X and negated Y and Z rotation, at the same
		// scale of 55.
		g_Player.transform.localPosition = new Vector3(300f,-50f,-160f);
		g_Player.transform.localEulerAngles = new Vector3(15f,-145f,10f);
		g_Player.transform.localScale = new Vector3(55,55,55);
		
		_wearPart = g_Player.GetComponent<wearPart>();
		
		///////////////렙업
		_uiLevelMissionThumbStar_Rank.iRating = WebLink_Pvp.Instance.m_iE_PlayerRating;
		
		// Switching the widget off and on reruns its enable handling with the enemy rating just
		// assigned.
		_uiLevelMissionThumbStar_Rank.gameObject.SetActive(false);
		_uiLevelMissionThumbStar_Rank.gameObject.SetActive(true);
		
		///////////////장비착용
		
		if (WebLink_Pvp.Instance.m_iE_PlayerWeapon <= 250) 
		{
			// Enemy weapons up to 250 go to the hand parent and higher ones to the bow parent,
			// indexed by the raw number.
			g_WeaponContainer.transform.parent = _wearPart.t_WeaponParent;
		} 
		else 
		{
			g_WeaponContainer.transform.parent = _wearPart.t_BowParent;
		}
		
		g_WeaponContainer.transform.localPosition = Vector3.zero;
		g_WeaponContainer.transform.localEulerAngles = Vector3.zero;
		g_WeaponContainer.transform.localScale = Vector3.one;
		g_Weapon [WebLink_Pvp.Instance.m_iE_PlayerWeapon].SetActive(true);
		
		
		// Enemy hats above 50 use index number minus 50. Numbers 63 and 65 hide the model's head
		// object.
		if (WebLink_Pvp.Instance.m_iE_PlayerHat - 50 > 0) 
		{		
			g_HeadContainer.transform.parent = _wearPart.t_HeadDecoParent;		
			
			g_HeadContainer.transform.localPosition = Vector3.zero;
			g_HeadContainer.transform.localEulerAngles = Vector3.zero;
			g_HeadContainer.transform.localScale = Vector3.one;
			g_Head [WebLink_Pvp.Instance.m_iE_PlayerHat - 50].SetActive(true);
			
			if (WebLink_Pvp.Instance.m_iE_PlayerHat == 63 || WebLink_Pvp.Instance.m_iE_PlayerHat == 65) 
			{
				_wearPart.g_HeadObject.SetActive(false);
			} 
			else 
			{
				_wearPart.g_HeadObject.SetActive(true);
			}
		}
		
		
		// Any enemy shield number above 0 is worn, and that number is the g_Shield index itself,
		// so 5 activates g_Shield[5].
		if (WebLink_Pvp.Instance.m_iE_PlayerShield > 0) 
		{		
			g_ShieldContainer.transform.parent = _wearPart.t_BowParent;		
			
			g_ShieldContainer.transform.localPosition = Vector3.zero;
			g_ShieldContainer.transform.localEulerAngles = Vector3.zero;
			g_ShieldContainer.transform.localScale = Vector3.one;
			
			g_Shield [WebLink_Pvp.Instance.m_iE_PlayerShield].SetActive(true);
		}
		
		// Enemy wings above 150 use index number minus 150, so 153 activates g_Wing[3].
		if (WebLink_Pvp.Instance.m_iE_PlayerWing - 150 > 0) 
		{
			
			g_WingContainer.transform.parent = _wearPart.t_WingParent;	
			
			g_WingContainer.transform.localPosition = Vector3.zero;
			g_WingContainer.transform.localEulerAngles = Vector3.zero;
			g_WingContainer.transform.localScale = Vector3.one;
			
			g_Wing [WebLink_Pvp.Instance.m_iE_PlayerWing - 150].SetActive(true);
		}
		
		// Enemy decorations above 100 share the head-deco parent with hats and use index number
		// minus 100.
		if (WebLink_Pvp.Instance.m_iE_PlayerDecoration - 100 > 0) 
		{
			g_DecoContainer.transform.parent = _wearPart.t_HeadDecoParent;		
			
			g_DecoContainer.transform.localPosition = Vector3.zero;
			g_DecoContainer.transform.localEulerAngles = Vector3.zero;
			g_DecoContainer.transform.localScale = Vector3.one;
			g_Deco [WebLink_Pvp.Instance.m_iE_PlayerDecoration - 100].SetActive(true);
		}
		//////////////장비 착용
	}
}
