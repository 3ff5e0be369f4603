using UnityEngine;
using System.Collections;

public class UIPvpManager : MonoBehaviour 
{
	public static int MAX_TICKET_COUNT = 5;
	public static float fTicketRemainTime = 0;

	public static string[] GetMedalThumbName = { "pvp_bronze", "pvp_bronze", "pvp_silver", "pvp_gold", "pvp_platinum", "pvp_master", "pvp_challenger" };
		 
	public UILabel lbl_Title;

	public UILabel lbl_myNickname;
	public UILabel lbl_myAge;
	public UILabel lbl_myRank;
	public UILabel lbl_myScore;
	public UILabel lbl_myWinOrLose;
	public UILabel lbl_myWinstreak;
	public UISprite sprite_myMedal;

	public UILabel lbl_ticketCount;
	public UILabel lbl_ticketRemainTime;
	public UILabel lbl_SeasonRemainTime;
	
	public GameObject[] g_RankList = new GameObject[101];
	public UILabel[] lbl_userRank = new UILabel[101];
	public UILabel[] lbl_userNickName = new UILabel[101];
	public UILabel[] lbl_userScore = new UILabel[101];
	public UISprite[] sprite_userMedal = new UISprite[101];

	public UILevelMissionThumbStar_Rank[] _uiLevelMissionThumbStar_Rank  = new UILevelMissionThumbStar_Rank[101];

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

	public Transform t_playerParent;

	void OnEnable()
	{
		UIPvpResult.m_iBeforeScore = 0;
		UIPvpResult.m_iCurrentScore = 0;

		if (WebLink_Pvp.Instance.GetPvpInfo()) 
		{
			fTicketRemainTime = WebLink_Pvp.Instance.m_fRemainTicketTime_mm * 60 + WebLink_Pvp.Instance.m_fRemainTicketTime_ss;
			InitPVP_INFO();
		}
		PlayerMake ();
	}

	void Update()
	{
		updateTicketTimer ();
	}

	void updateTicketTimer()
	{
		StartCoroutine (_updateTicketTimer ());
	}
	
	IEnumerator _updateTicketTimer()
	{
		if (fTicketRemainTime <= 0) 
		{
			lbl_ticketRemainTime.text = "FULL";
		}
		else
		{
			lbl_ticketRemainTime.text = "(" + ((int)(fTicketRemainTime / 60)).ToString ("00") + ":" + (fTicketRemainTime % 60).ToString ("00") + ")";
		}

		if(WebLink_Pvp.GetPvpTicketInfo_Success)
		{
			WebLink_Pvp.GetPvpTicketInfo_Success = false;
			
			TicketRefash ();
		}

		yield return null;
	}

	public void TicketRefash()
	{
		fTicketRemainTime = WebLink_Pvp.Instance.m_fRemainTicketTime_mm * 60 + WebLink_Pvp.Instance.m_fRemainTicketTime_ss;

		lbl_ticketCount.text = WebLink_Pvp.Instance.m_iTicketCount + "/" + MAX_TICKET_COUNT;
		lbl_ticketRemainTime.text = "(" + ((int)(fTicketRemainTime / 60)).ToString ("00") + ":" + (fTicketRemainTime % 60).ToString ("00") + ")";
	}

	public void CommonRank()
	{
		for(int i = 0; i < g_RankList.Length; i ++)
		{
			if(g_RankList[i] != null )
			{
				g_RankList[i].SetActive(false);		
			}
		}
	}

	public void InitPVP_INFO()
	{
		CommonRank();

		StartCoroutine (_delayPVPInfo ());
	}

	IEnumerator _delayPVPInfo()
	{
		yield return null;

		lbl_Title.text =  Cs_Localization_UITEXT.GetGameText (205, Cs_Localization_ITEM.GetGameText (517));
		lbl_Title.trueTypeFont = UserInfo.m_CurrentFont;

		lbl_myNickname.trueTypeFont = UserInfo.m_DefaultFont;
		lbl_myNickname.text =  Global.TempPlayerName;

		lbl_myAge.text =  Cs_Localization_UITEXT.GetGameText (1, myPlayer.m_iPlayerLevel.ToString());
		lbl_myAge.trueTypeFont = UserInfo.m_CurrentFont;

		string myRankText = "";
		if (WebLink_Pvp.Instance.m_imyRank == 0) 
		{
			myRankText = Cs_Localization_TIP.GetGameText (195);
		} 
		else 
		{
			myRankText = Cs_Localization_UITEXT.GetGameText (340) + " : " + WebLink_Pvp.Instance.m_imyRank;
		}
		lbl_myRank.text = myRankText;
		lbl_myRank.trueTypeFont = UserInfo.m_CurrentFont;
		
		lbl_myScore.text = (Utility.SetComma(WebLink_Pvp.Instance.m_imyScore) + Cs_Localization_UITEXT.GetGameText(203));
		lbl_myScore.trueTypeFont = UserInfo.m_CurrentFont;

		UIPvpResult.m_iBeforeScore = WebLink_Pvp.Instance.m_imyScore;

		sprite_myMedal.spriteName = GetMedalThumbName [GetScoreGrade(WebLink_Pvp.Instance.m_imyScore)];

		lbl_ticketCount.text = WebLink_Pvp.Instance.m_iTicketCount + "/" + MAX_TICKET_COUNT;

		if (fTicketRemainTime <= 0) 
		{
			lbl_ticketRemainTime.text = "FULL";
		}
		else
		{
			lbl_ticketRemainTime.text = "(" + ((int)(fTicketRemainTime / 60)).ToString ("00") + ":" + (fTicketRemainTime % 60).ToString ("00") + ")";
		}

		lbl_SeasonRemainTime.text = Cs_Localization_UITEXT.GetGameText(378, WebLink_Pvp.Instance.m_iRemainSeasonTime_Day.ToString(), WebLink_Pvp.Instance.m_fRemainSeasonTime_hh.ToString(), WebLink_Pvp.Instance.m_fRemainSeasonTime_mm.ToString());
		lbl_SeasonRemainTime.trueTypeFont = UserInfo.m_CurrentFont; 

		int _winCnt = WebLink_Pvp.Instance.m_imyWinCount;
		int _loseCnt = WebLink_Pvp.Instance.m_imyLoseCount;
		float _winRate = 0;
		if(_winCnt > 0)
		{
			_winRate = (float)_winCnt / (float)(_winCnt + _loseCnt) * 100;
		}
		else
		{
			_winRate = 0;
		}
		lbl_myWinOrLose.text = Cs_Localization_UITEXT.GetGameText(377, _winCnt.ToString(), _loseCnt.ToString()) + " `AAE5EC`(" + (int)_winRate + "%)";
		lbl_myWinOrLose.trueTypeFont = UserInfo.m_CurrentFont;
		
		lbl_myWinstreak.text = WebLink_Pvp.Instance.m_imyStreakCount + Cs_Localization_UITEXT.GetGameText(301) + "";
		lbl_myWinstreak.trueTypeFont = UserInfo.m_CurrentFont;
 
		lbl_userNickName [1].trueTypeFont = UserInfo.m_DefaultFont;
		lbl_userNickName [2].trueTypeFont = UserInfo.m_DefaultFont;
		lbl_userNickName [3].trueTypeFont = UserInfo.m_DefaultFont;

		lbl_userScore [1].trueTypeFont = UserInfo.m_CurrentFont;
		lbl_userScore [2].trueTypeFont = UserInfo.m_CurrentFont;
		lbl_userScore [3].trueTypeFont = UserInfo.m_CurrentFont;

		lbl_userNickName [1].text = "-";
		lbl_userNickName [2].text = "-";
		lbl_userNickName [3].text = "-";

		lbl_userScore [1].text = "`FFD700` - `FFFFFF`" + Cs_Localization_UITEXT.GetGameText(203);
		lbl_userScore [2].text = "`FFD700` - `FFFFFF`" + Cs_Localization_UITEXT.GetGameText(203);
		lbl_userScore [3].text = "`FFD700` - `FFFFFF`" + Cs_Localization_UITEXT.GetGameText(203);

		for (int i = 1; i <= WebLink_Pvp.Instance.m_iRankTotalCount; i++)
		{

			if(g_RankList[i] != null )
			{
				g_RankList[i].SetActive(true);		
			}



			_uiLevelMissionThumbStar_Rank[i].iRating = WebLink_Pvp.Instance._pvpRankInfo[i].m_iuserRating;
			_uiLevelMissionThumbStar_Rank[i].gameObject.SetActive(false);
			_uiLevelMissionThumbStar_Rank[i].gameObject.SetActive(true);


			if(lbl_userNickName [i] != null)
			{
				lbl_userNickName [i].text = WebLink_Pvp.Instance._pvpRankInfo [i].str_UserNickName;
			}

			if(lbl_userScore [i] != null)
			{
				lbl_userScore [i].text = "`FFD700`" + Utility.SetComma(WebLink_Pvp.Instance._pvpRankInfo [i].m_iuserScore) + "`FFFFFF`" +  Cs_Localization_UITEXT.GetGameText(203);
				lbl_userScore [i].trueTypeFont = UserInfo.m_CurrentFont;  

				sprite_userMedal[i].spriteName = GetMedalThumbName[GetScoreGrade(WebLink_Pvp.Instance._pvpRankInfo [i].m_iuserScore)];
			}

			if(lbl_userRank [i] != null)
			{
				lbl_userRank [i].text = Cs_Localization_UITEXT.GetGameText (202,WebLink_Pvp.Instance._pvpRankInfo [i].m_iUserRank.ToString()) + "";
				lbl_userRank [i].trueTypeFont = UserInfo.m_CurrentFont;  
			}
		}
	}

	public static int GetScoreGrade(int _score)
	{
		if (_score < 1300) 
		{
			return 1;	
		} 
		else if (_score < 1600) 
		{
			return 2;	
		} 
		else if (_score < 2100) 
		{
			return 3;	
		} 
		else if (_score < 2700) 
		{
			return 4;
		} 
		else if (_score < 3400) 
		{
			return 5;	
		} 
		else
		{
			return 6;	
		} 
	}

	void PlayerMake()
	{
		GameObject g_Player = null;

		int nWear = 0;
		
		if (WebLink_User.Instance._wear.costumeNo >= 1) 
		{
			nWear = WebLink_User.Instance._wear.costumeNo;
			g_Player = (GameObject)Instantiate(g_Costume[nWear]);
		} 
		else 
		{
			nWear = WebLink_User.Instance._wear.dressNo;
			g_Player = (GameObject)Instantiate(g_Wear[nWear]);
		}

		g_Player.transform.parent = t_playerParent;
		g_Player.transform.localPosition = new Vector3(0f,0f,0f);
		g_Player.transform.localEulerAngles = new Vector3(0f,0f,0f);
		g_Player.transform.localScale = new Vector3(1,1,1);

		_wearPart = g_Player.GetComponent<wearPart>();

		///////////////장비착용

		if (WebLink_User.Instance._wear.weaponNo <= 250) 
		{
			g_WeaponContainer.transform.parent = _wearPart.t_WeaponParent;
		} 
		else 
		{
			g_WeaponContainer.transform.parent = _wearPart.t_BowParent;
		}
		
		g_WeaponContainer.transform.localPosition = Vector3.zero;
		g_WeaponContainer.transform.localEulerAngles = Vector3.zero;
		g_WeaponContainer.transform.localScale = Vector3.one;
		g_Weapon [WebLink_User.Instance._wear.weaponNo].SetActive(true);
		
					
		if (WebLink_User.Instance._wear.hatNo - 50 > 0) 
		{		
			g_HeadContainer.transform.parent = _wearPart.t_HeadDecoParent;		

			g_HeadContainer.transform.localPosition = Vector3.zero;
			g_HeadContainer.transform.localEulerAngles = Vector3.zero;
			g_HeadContainer.transform.localScale = Vector3.one;
			g_Head [WebLink_User.Instance._wear.hatNo - 50].SetActive(true);
			
			if (WebLink_User.Instance._wear.hatNo == 63 || WebLink_User.Instance._wear.hatNo == 65) 
			{
				_wearPart.g_HeadObject.SetActive(false);
			} 
			else 
			{
				_wearPart.g_HeadObject.SetActive(true);
			}
		}
		
		
		if (WebLink_User.Instance._wear.shieldNo > 300) 
		{		
			g_ShieldContainer.transform.parent = _wearPart.t_BowParent;		

			g_ShieldContainer.transform.localPosition = Vector3.zero;
			g_ShieldContainer.transform.localEulerAngles = Vector3.zero;
			g_ShieldContainer.transform.localScale = Vector3.one;
		
			g_Shield [WebLink_User.Instance._wear.shieldNo - 300].SetActive(true);
		}
		
		if (WebLink_User.Instance._wear.wingNo - 150 > 0) 
		{
				
			g_WingContainer.transform.parent = _wearPart.t_WingParent;	

			g_WingContainer.transform.localPosition = Vector3.zero;
			g_WingContainer.transform.localEulerAngles = Vector3.zero;
			g_WingContainer.transform.localScale = Vector3.one;
				
			g_Wing [WebLink_User.Instance._wear.wingNo - 150].SetActive(true);
		}
		
		if (WebLink_User.Instance._wear.decorationNo - 100 > 0) 
		{
			g_DecoContainer.transform.parent = _wearPart.t_HeadDecoParent;		

			g_DecoContainer.transform.localPosition = Vector3.zero;
			g_DecoContainer.transform.localEulerAngles = Vector3.zero;
			g_DecoContainer.transform.localScale = Vector3.one;
			g_Deco [WebLink_User.Instance._wear.decorationNo - 100].SetActive(true);
		}
		//////////////장비 착용
	}
}
