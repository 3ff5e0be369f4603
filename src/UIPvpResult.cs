/*
 * Shows the PvP result panel each time it is enabled: the win or lose title, the streak and streak
 * bonus, the medal for the current score, the score itself, and the rank change reported by
 * WebLink_Pvp. The static before score is written by UIPvpManager. Comparing its grade with the
 * current score's grade decides whether the rank-up banner appears.
 */
using UnityEngine;

public class UIPvpResult : MonoBehaviour 
{
	public static int m_iBeforeScore = 0;
	public static int m_iCurrentScore = 0;

	/// <summary>
	/// 1 selects the win layout and 0 the lose layout. Any other value leaves both titles in their
	/// previous state.
	/// </summary>
	public int m_iResultType;

	public GameObject g_WinTitle;
	public GameObject g_LoseTitle;

	public GameObject g_RankUp;
	public UISprite sprite_RankUpMedal;

	public UISprite sprite_Medal_Win;
	public UISprite sprite_Medal_Lose;

	public UILabel lbl_Score;
	public UILabel lbl_StreakBonus;
	public UILabel lbl_rank;
	public UILabel lbl_winCount;

	void OnEnable()
	{
		InitResult();
	}

	void InitResult()
	{
		g_RankUp.SetActive (false);

		if(m_iResultType == 1)
		{
			g_WinTitle.SetActive(true);
			g_LoseTitle.SetActive(false);

			// Shows the stored streak count plus one, so a stored 2 displays 3. The bonus below
			// uses the same plus-one value.
			lbl_winCount.text = (WebLink_Pvp.Instance.m_imyStreakCount + 1) + Cs_Localization_UITEXT.GetGameText (301) + "";

			lbl_StreakBonus.trueTypeFont = UserInfo.m_CurrentFont;
			lbl_StreakBonus.gameObject.SetActive(true);

			lbl_StreakBonus.text = Cs_Localization_UITEXT.GetGameText(376) + " +" + GetStreakWInBonus(WebLink_Pvp.Instance.m_imyStreakCount + 1);

			m_iCurrentScore = WebLink_Pvp.Instance.m_imyScore;

			// The banner appears only when the grade rises. For example, 1550 before and 1620 now
			// give grades 2 and 3, so the "pvp_gold" medal is shown.
			if(UIPvpManager.GetScoreGrade (m_iBeforeScore) < UIPvpManager.GetScoreGrade (m_iCurrentScore))
			{
				g_RankUp.SetActive (true);
				sprite_RankUpMedal.spriteName = UIPvpManager.GetMedalThumbName[UIPvpManager.GetScoreGrade (m_iCurrentScore)];
			}
		}
		else if (m_iResultType == 0)
		{
			g_LoseTitle.SetActive(true);
			g_WinTitle.SetActive(false);

			lbl_winCount.text = 0 + Cs_Localization_UITEXT.GetGameText (301) + "";

			lbl_StreakBonus.gameObject.SetActive(false);
		}

		sprite_Medal_Win.spriteName = UIPvpManager.GetMedalThumbName[UIPvpManager.GetScoreGrade (WebLink_Pvp.Instance.m_imyScore)];
		sprite_Medal_Lose.spriteName = UIPvpManager.GetMedalThumbName[UIPvpManager.GetScoreGrade (WebLink_Pvp.Instance.m_imyScore)];
		lbl_Score.text =  Utility.SetComma(WebLink_Pvp.Instance.m_imyScore) + Cs_Localization_UITEXT.GetGameText(203);
		lbl_rank.text = WebLink_Pvp.Instance.m_iBeforeRank_Result + " ▶ " + WebLink_Pvp.Instance.m_iCurrentRank_Result; 
	}

	/// <summary>
	/// Bonus by win count: below 3 gives 0, 3 gives 2, 4 gives 4, 5 gives 6, and 6 or more gives
	/// 10.
	/// </summary>
	int GetStreakWInBonus(int winCnt)
	{
		if (winCnt < 3) 
		{
			return 0;	
		} 
		else if (winCnt < 4) 
		{
			return 2;	
		} 
		else if (winCnt < 5) 
		{
			return 4;	
		} 
		else if (winCnt < 6) 
		{
			return 6;
		} 
		else   
		{
			return 10;	
		}
	}
}
