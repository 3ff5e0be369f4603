using UnityEngine;
using System.Collections;

public class UILevelMissionManager : MonoBehaviour
{
	public static int MISSION_TIP_02
	{
		get{return EncryptedPlayerPrefs.GetInt("MISSION_TIP_02");}
		set {EncryptedPlayerPrefs.SetInt("MISSION_TIP_02", value);}
	}
	
	public static int MISSION_TIP_03
	{
		get{return EncryptedPlayerPrefs.GetInt("MISSION_TIP_03");}
		set {EncryptedPlayerPrefs.SetInt("MISSION_TIP_03", value);}
	}

	#region GameValue
	public static int[] m_iMissionValue01 = {10, 20, 30, 40, 50, 60, 70, 80, 90, 100};	// 몬스터 사냥 조건
	public static int[] m_iMissionValue02 = {100, 30, 3, 1, 15, 5, 600, 4, 1, 2500};	// 몬스터 사냥 수
	public static int[] m_iMissionValue03 = {1, 1, 3, 1, 15, 3, 10, 1, 20, 10000};	// 아이템 제작/판매/낚시/파티 참여 Value
	
	public static int[] m_iMissionRewardValue02 = {10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60, 65, 70, 75, 80};	// 보석 개수
	public static int[] m_iMissionRewardValue03 = {50, 80, 110, 140, 170, 200, 230, 260, 290, 320, 350, 380, 410, 440, 470};	// 골드 개수

	public static Vector2[,] v2_StarSize = new Vector2[,]
	{
		{new Vector2(0.3f, 0.3f), new Vector2(0, 0), new Vector2(0, 0), new Vector2(0, 0), new Vector2(0, 0)},
		{new Vector2(0.3f, 0.3f), new Vector2(0.3f, 0.3f), new Vector2(0, 0), new Vector2(0, 0), new Vector2(0, 0)},
		{new Vector2(0.3f, 0.3f), new Vector2(0.3f, 0.3f), new Vector2(0.3f, 0.3f), new Vector2(0, 0), new Vector2(0, 0)},
		{new Vector2(0.3f, 0.3f), new Vector2(0.3f, 0.3f), new Vector2(0.3f, 0.3f), new Vector2(0.3f, 0.3f), new Vector2(0f, 0f)},
		{new Vector2(0.25f, 0.25f), new Vector2(0.28f, 0.28f), new Vector2(0.33f, 0.33f), new Vector2(0.28f, 0.28f), new Vector2(0.25f, 0.25f)}
	};
	
	public static Vector2[,] v2_StarPosition = new Vector2[,]
	{
		{new Vector2(0, -22.2f), new Vector2(0, 0), new Vector2(0, 0), new Vector2(0, 0), new Vector2(0, 0)},
		{new Vector2(7, -22.2f), new Vector2(-7, -22.2f), new Vector2(0, 0), new Vector2(0, 0), new Vector2(0, 0)},
		{new Vector2(0, -22.2f), new Vector2(14, -22.2f), new Vector2(-14, -22.2f), new Vector2(0, 0), new Vector2(0, 0)},
		{new Vector2(-21, -22.2f), new Vector2(-7, -22.2f), new Vector2(7, -22.2f), new Vector2(21, -22.2f), new Vector2(0, 0)},
		{new Vector2(-22f, -24f), new Vector2(-12f,-23.4f), new Vector2(-0, -22.2f), new Vector2(12f, -23.4f), new Vector2(22f, -24)},
	};
	
	#endregion

	public UISprite sprite_CharacterThumb;
	public UILevelMissionThumbStar _uiLevelMissionThumbStar_Character;
	
	public UISprite sprite_CharacterThumb_Result;
	
	public GameObject g_UILevelMissionClear;
	public GameObject g_UILevelMissionClear_Black;
	public GameObject g_ClearImage;
	public GameObject g_ClearExitBTN;
	
	public GameObject[] g_MissionTip = new GameObject[3];
	
	public UILabel[] lbl_MissionDetail = new UILabel[3];
	public UILabel[] lbl_MissionValue = new UILabel[3];
	
	public UISprite[] sprite_MissionCheckArrow = new UISprite[3];
	
	public UILabel[] lbl_RewardValue = new UILabel[3];
	
	public UISprite[] sprite_Star = new UISprite[5];
	
	public UISprite[] sprite_Star_Result = new UISprite[5];
	public UILabel[] lbl_RewardValue_Result = new UILabel[3];
	
	void OnEnable()
	{
		InitUI();
	}
		
	private void InitUI()
	{
		for(int i=0; i<g_MissionTip.Length; i++)
		{
			g_MissionTip[i].gameObject.SetActive(false);
		}
		
		for(int i=0; i<sprite_Star.Length; i++)
		{
			sprite_Star[i].gameObject.SetActive(false);
		}
		
		sprite_CharacterThumb.spriteName = myPlayer.GetPlayerProfileImageName((int)WebLink_User.Instance._wear.dressNo, (int)WebLink_User.Instance._wear.costumeNo);
	
		Global.m_fStageUpdateTime += 10.0f;
		
		WebLink_Mission.Instance.GetLevelMissionInfo();

		if(WebLink_Mission.Instance.m_iLevelMissionRating >= 10)
		{
			for(int i=0; i<lbl_MissionDetail.Length; i++)
			{	
				lbl_MissionDetail[i].text = Cs_Localization_MESSEGE.GetGameText(244);
				lbl_MissionValue[i].text = "-";
			}
			
			lbl_RewardValue[1].text = Cs_Localization_UITEXT.GetGameText(312, m_iMissionRewardValue02[WebLink_Mission.Instance.m_iLevelMissionRating].ToString());
			lbl_RewardValue[2].text = Cs_Localization_UITEXT.GetGameText(314, m_iMissionRewardValue03[WebLink_Mission.Instance.m_iLevelMissionRating].ToString());

			int starRating = (WebLink_Mission.Instance.m_iLevelMissionRating + 1) % sprite_Star.Length;
			
			if(WebLink_Mission.Instance.m_iLevelMissionRating > 0)
			{
				if(starRating == 0)
				{
					starRating = 5;
				}
				
				for(int i=0; i<starRating; i++)
				{
					sprite_Star[i].gameObject.SetActive(true);
					sprite_Star[i].spriteName = GetLevelMissionStarSpriteName(WebLink_Mission.Instance.m_iLevelMissionRating + 1);
					sprite_Star[i].transform.localPosition = new Vector3(v2_StarPosition[starRating-1, i].x, v2_StarPosition[starRating-1, i].y, 0);
					sprite_Star[i].transform.localScale = new Vector3(v2_StarSize[starRating-1, i].x, v2_StarSize[starRating-1, i].y, 0);
				}
			}	
		}
		else
		{
			lbl_MissionDetail[0].text = GetMissionDetail01(WebLink_Mission.Instance.m_iLevelMissionRating + 1);
			lbl_MissionDetail[1].text = GetMissionDetail02(WebLink_Mission.Instance.m_iLevelMissionRating + 1);
			if(MISSION_TIP_02 > WebLink_Mission.Instance.m_iLevelMissionRating)
			{
				g_MissionTip[1].SetActive(false);
			}
			
			lbl_MissionDetail[2].text = GetMissionDetail03(WebLink_Mission.Instance.m_iLevelMissionRating + 1);
			if(MISSION_TIP_03 > WebLink_Mission.Instance.m_iLevelMissionRating)
			{
				g_MissionTip[2].SetActive(false);
			}
			
			lbl_MissionValue[0].text = "( " + WebLink_Mission.Instance.m_iLevelMissionInfo_Value[0] + "/" + m_iMissionValue01[WebLink_Mission.Instance.m_iLevelMissionRating] + " )";
			
			
			if(WebLink_Mission.Instance.m_iLevelMissionInfo_Value[0] >= m_iMissionValue01[WebLink_Mission.Instance.m_iLevelMissionRating])
			{
				sprite_MissionCheckArrow[0].gameObject.SetActive(true);
			}
			else
			{
				sprite_MissionCheckArrow[0].gameObject.SetActive(false);
			}
			
			lbl_MissionValue[1].text = "( " + WebLink_Mission.Instance.m_iLevelMissionInfo_Value[1] + "/" + m_iMissionValue02[WebLink_Mission.Instance.m_iLevelMissionRating] + " )";
			if(WebLink_Mission.Instance.m_iLevelMissionInfo_Value[1] >= m_iMissionValue02[WebLink_Mission.Instance.m_iLevelMissionRating])
			{
				sprite_MissionCheckArrow[1].gameObject.SetActive(true);
			}
			else
			{
				sprite_MissionCheckArrow[1].gameObject.SetActive(false);
			}
			
			lbl_MissionValue[2].text = "( " + WebLink_Mission.Instance.m_iLevelMissionInfo_Value[2] + "/" + m_iMissionValue03[WebLink_Mission.Instance.m_iLevelMissionRating] + " )";
			if(WebLink_Mission.Instance.m_iLevelMissionInfo_Value[2] >= m_iMissionValue03[WebLink_Mission.Instance.m_iLevelMissionRating])
			{
				sprite_MissionCheckArrow[2].gameObject.SetActive(true);
			}
			else
			{
				sprite_MissionCheckArrow[2].gameObject.SetActive(false);
			}			
			
			lbl_RewardValue[1].text = Cs_Localization_UITEXT.GetGameText(312, m_iMissionRewardValue02[WebLink_Mission.Instance.m_iLevelMissionRating].ToString());
			lbl_RewardValue[2].text = Cs_Localization_UITEXT.GetGameText(314, m_iMissionRewardValue03[WebLink_Mission.Instance.m_iLevelMissionRating].ToString());
			
			int starRating = (WebLink_Mission.Instance.m_iLevelMissionRating + 1) % sprite_Star.Length;
			
			if(WebLink_Mission.Instance.m_iLevelMissionRating > 0)
			{
				if(starRating == 0)
				{
					starRating = 5;
				}
				
				for(int i=0; i<starRating; i++)
				{
					sprite_Star[i].gameObject.SetActive(true);
					sprite_Star[i].spriteName = GetLevelMissionStarSpriteName(WebLink_Mission.Instance.m_iLevelMissionRating + 1);
					sprite_Star[i].transform.localPosition = new Vector3(v2_StarPosition[starRating-1, i].x, v2_StarPosition[starRating-1, i].y, 0);
					sprite_Star[i].transform.localScale = new Vector3(v2_StarSize[starRating-1, i].x, v2_StarSize[starRating-1, i].y, 0);
				}
			}						
		}
	}
	
	public void SetComplete(int _rating)
	{
		StartCoroutine(_setComplete(_rating));
	}
	
	public IEnumerator _setComplete(int _rating)
	{
		for(int i=0; i<g_MissionTip.Length; i++)
		{
			g_MissionTip[i].gameObject.SetActive(false);
		}
		
		for(int i=0; i<sprite_Star_Result.Length; i++)
		{
			sprite_Star_Result[i].gameObject.SetActive(false);
		}
		
		_uiLevelMissionThumbStar_Character.enabled = false;
		_uiLevelMissionThumbStar_Character.enabled = true;
		
		
		sprite_CharacterThumb_Result.spriteName = myPlayer.GetPlayerProfileImageName((int)WebLink_User.Instance._wear.dressNo, (int)WebLink_User.Instance._wear.costumeNo);
		
		int starRating = (WebLink_Mission.Instance.m_iLevelMissionRating) % sprite_Star_Result.Length;
		
		if(WebLink_Mission.Instance.m_iLevelMissionRating > 0)
		{
			if(starRating == 0)
			{
				starRating = 5;
			}
			
			for(int i=0; i<starRating; i++)
			{
				sprite_Star_Result[i].gameObject.SetActive(true);
				sprite_Star_Result[i].spriteName = GetLevelMissionStarSpriteName(WebLink_Mission.Instance.m_iLevelMissionRating);
				sprite_Star_Result[i].transform.localPosition = new Vector3(v2_StarPosition[starRating-1, i].x, v2_StarPosition[starRating-1, i].y, 0);
				sprite_Star_Result[i].transform.localScale = new Vector3(v2_StarSize[starRating-1, i].x, v2_StarSize[starRating-1, i].y, 0);
			}
		}
		
		if(WebLink_Mission.Instance.m_iLevelMissionRating > 0)
		{
			lbl_RewardValue_Result[1].text = Cs_Localization_UITEXT.GetGameText(312, m_iMissionRewardValue02[WebLink_Mission.Instance.m_iLevelMissionRating-1].ToString());
			
			lbl_RewardValue_Result[2].text = Cs_Localization_UITEXT.GetGameText(314, m_iMissionRewardValue03[WebLink_Mission.Instance.m_iLevelMissionRating-1].ToString());
		}
		

		g_UILevelMissionClear.SetActive(true);		
		g_UILevelMissionClear_Black.SetActive(true);	
		
		g_ClearImage.SetActive(false);
		g_ClearImage.SetActive(true);
		
		yield return new WaitForSeconds((float)0.25f);
				
		g_ClearExitBTN.SetActive(true);
	}
	
	public void SetColplete02(int _rating)
	{
		WebLink_Mission.Instance.GetLevelMissionInfo();

		if(_rating >= 10)
		{
			for(int i=0; i<lbl_MissionDetail.Length; i++)
			{	
				lbl_MissionDetail[i].text =  Cs_Localization_MESSEGE.GetGameText(244);
				lbl_MissionValue[i].text = "-";
			}
			
			lbl_RewardValue[1].text = Cs_Localization_UITEXT.GetGameText(312, m_iMissionRewardValue02[_rating].ToString());
			
			lbl_RewardValue[2].text = Cs_Localization_UITEXT.GetGameText(314, m_iMissionRewardValue03[_rating].ToString());
			
			for(int i=0; i<sprite_Star.Length; i++)
			{
				sprite_Star[i].gameObject.SetActive(false);
			}
			
			int starRating = (_rating + 1) % sprite_Star.Length;
			
			if(_rating > 0)
			{
				if(starRating == 0)
				{
					starRating = 5;
				}
				
				for(int i=0; i<starRating; i++)
				{
					sprite_Star[i].gameObject.SetActive(true);
					sprite_Star[i].spriteName = GetLevelMissionStarSpriteName(_rating + 1);
					sprite_Star[i].transform.localPosition = new Vector3(v2_StarPosition[starRating-1, i].x, v2_StarPosition[starRating-1, i].y, 0);
					sprite_Star[i].transform.localScale = new Vector3(v2_StarSize[starRating-1, i].x, v2_StarSize[starRating-1, i].y, 0);
				}
			}	
		}
		else
		{
			lbl_MissionDetail[0].text = GetMissionDetail01(_rating + 1);
			lbl_MissionDetail[1].text = GetMissionDetail02(_rating + 1);
			lbl_MissionDetail[2].text = GetMissionDetail03(_rating + 1);
			
			
			lbl_MissionValue[0].text = "( " + WebLink_Mission.Instance.m_iLevelMissionInfo_Value[0] + "/" + m_iMissionValue01[_rating] + " )";
			if(WebLink_Mission.Instance.m_iLevelMissionInfo_Value[0] >= m_iMissionValue01[_rating])
			{
				sprite_MissionCheckArrow[0].gameObject.SetActive(true);
			}
			else
			{
				sprite_MissionCheckArrow[0].gameObject.SetActive(false);
			}
		
			lbl_MissionValue[1].text = "( " + WebLink_Mission.Instance.m_iLevelMissionInfo_Value[1] + "/" + m_iMissionValue02[_rating] + " )";
			if(WebLink_Mission.Instance.m_iLevelMissionInfo_Value[1] >= m_iMissionValue02[_rating])
			{
				sprite_MissionCheckArrow[1].gameObject.SetActive(true);
			}
			else
			{
				sprite_MissionCheckArrow[1].gameObject.SetActive(false);
			}
		
			lbl_MissionValue[2].text = "( " + WebLink_Mission.Instance.m_iLevelMissionInfo_Value[2] + "/" + m_iMissionValue03[_rating] + " )";
			if(WebLink_Mission.Instance.m_iLevelMissionInfo_Value[2] >= m_iMissionValue03[_rating])
			{
				sprite_MissionCheckArrow[2].gameObject.SetActive(true);
			}
			else
			{
				sprite_MissionCheckArrow[2].gameObject.SetActive(false);
			}
			
			lbl_RewardValue[1].text = Cs_Localization_UITEXT.GetGameText(312, m_iMissionRewardValue02[_rating].ToString());
			lbl_RewardValue[2].text = Cs_Localization_UITEXT.GetGameText(314, m_iMissionRewardValue03[_rating].ToString());
			
			for(int i=0; i<sprite_Star.Length; i++)
			{
				sprite_Star[i].gameObject.SetActive(false);
			}
			
			int starRating = (_rating + 1) % sprite_Star.Length;
			
			if(_rating > 0)
			{
				if(starRating == 0)
				{
					starRating = 5;
				}
				
				for(int i=0; i<starRating; i++)
				{
					sprite_Star[i].gameObject.SetActive(true);
					sprite_Star[i].spriteName = GetLevelMissionStarSpriteName(_rating + 1);
					sprite_Star[i].transform.localPosition = new Vector3(v2_StarPosition[starRating-1, i].x, v2_StarPosition[starRating-1, i].y, 0);
					sprite_Star[i].transform.localScale = new Vector3(v2_StarSize[starRating-1, i].x, v2_StarSize[starRating-1, i].y, 0);
				}
			}	
		}
	}
	
	
	public static string GetLevelMissionStarSpriteName(int _rating)
	{
		switch(_rating)
		{
		case 1 :	return "thumb_star_01";
		case 2 :	return "thumb_star_01";
		case 3 :	return "thumb_star_01";
		case 4 :	return "thumb_star_01";
		case 5 :	return "thumb_star_01";
			
		case 6 :	return "thumb_star_02";
		case 7 :	return "thumb_star_02";
		case 8 :	return "thumb_star_02";
		case 9 :	return "thumb_star_02";
		case 10 :	return "thumb_star_02";
			
		case 11 :	return "thumb_star_03";
		case 12 :	return "thumb_star_03";
		case 13 :	return "thumb_star_03";
		case 14 :	return "thumb_star_03";
		case 15 :	return "thumb_star_03";
		}
		return string.Empty;
	}
	
	public string GetMissionDetail01(int index)
	{
		string str_LevelMissionMessage = string.Empty;
		switch(index)
		{
			case 1:   return Cs_Localization_CONTENTS.GetGameText(268, "10");
			
			case 2:   return Cs_Localization_CONTENTS.GetGameText(268, "20");
				
			case 3:   return Cs_Localization_CONTENTS.GetGameText(268, "30");
				
			case 4:   return Cs_Localization_CONTENTS.GetGameText(268, "40");
				
			case 5:   return Cs_Localization_CONTENTS.GetGameText(268, "50");
				
			case 6:   return Cs_Localization_CONTENTS.GetGameText(268, "60");
				
			case 7:   return Cs_Localization_CONTENTS.GetGameText(268, "70");
				
			case 8:   return Cs_Localization_CONTENTS.GetGameText(268, "80");
				
			case 9:   return Cs_Localization_CONTENTS.GetGameText(268, "90");
				
			case 10:  return Cs_Localization_CONTENTS.GetGameText(268, "100");
		}
		return str_LevelMissionMessage;
	}
	
	public string GetMissionDetail02(int index)
	{
		string str_LevelMissionMessage = string.Empty;
		switch(index)
		{
			case 1:   return Cs_Localization_QUEST.GetGameText(63);
				
			case 2:   return Cs_Localization_QUEST.GetGameText(86);
				
			case 3:   return Cs_Localization_CONTENTS.GetGameText(269);
				
			case 4:   g_MissionTip[1].SetActive(true);
				return Cs_Localization_CONTENTS.GetGameText(270);
				
			case 5:   g_MissionTip[1].SetActive(true);
				return Cs_Localization_QUEST.GetGameText(89);
	
			case 6:   return Cs_Localization_CONTENTS.GetGameText(271);
			
			case 7:   return Cs_Localization_QUEST.GetGameText(63);
				
			case 8:   return Cs_Localization_CONTENTS.GetGameText(269, "4");
				
			case 9:    g_MissionTip[1].SetActive(true);
				return Cs_Localization_CONTENTS.GetGameText(273);
				
			case 10:  return Cs_Localization_QUEST.GetGameText(63);
		}
		return str_LevelMissionMessage;
	}
	
	public string GetMissionDetail03(int index)
	{
		string str_LevelMissionMessage = string.Empty;
		switch(index)
		{
			case 1:   g_MissionTip[2].SetActive(true);
				return Cs_Localization_CONTENTS.GetGameText(274);
				
			case 2:    g_MissionTip[2].SetActive(true);
				return Cs_Localization_CONTENTS.GetGameText(275, "1");
				
			case 3:    g_MissionTip[2].SetActive(true);
				return Cs_Localization_CONTENTS.GetGameText(276, "3");
				
			case 4:    g_MissionTip[2].SetActive(true);
				return Cs_Localization_CONTENTS.GetGameText(277);
				
			case 5:    g_MissionTip[2].SetActive(true);
				return Cs_Localization_CONTENTS.GetGameText(278);
	
			case 6:    return Cs_Localization_CONTENTS.GetGameText(279);
	
			case 7:    return Cs_Localization_CONTENTS.GetGameText(280);
				
			case 8:    return Cs_Localization_CONTENTS.GetGameText(281);
				
			case 9:    return Cs_Localization_CONTENTS.GetGameText(282);
				
			case 10:  return Cs_Localization_CONTENTS.GetGameText(283, "10,000");
		}
		return str_LevelMissionMessage;
	}
}
