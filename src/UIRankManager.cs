/*
 * Fills a ranking board of numbered rows from the WebLink_Ranking singleton, either for infinite
 * attack or for a chosen mini game. Each Init method requests the list and, only on success, hides
 * every row and starts a coroutine that fills the board one frame later. Both coroutines read the
 * same shared WebLink_Ranking fields, so the last successful request decides what gets drawn. Rows
 * are addressed by position 1..m_iRankTotalCount, and slot 0 is touched only by CommonRank.
 */
using UnityEngine;
using System.Collections;

public class UIRankManager : MonoBehaviour
{
	public UILabel lbl_myRank;
	public UILabel lbl_myScore;

	/// <summary>
	/// The initializers give 101 slots so that an index can equal the row position 1..100.
	/// </summary>
	public GameObject[] g_RankList = new GameObject[101];

	public UILabel[] lbl_userRank = new UILabel[101];
	public UILabel[] lbl_userNickName = new UILabel[101];
	public UILabel[] lbl_userScore = new UILabel[101];

	public UILevelMissionThumbStar_Rank[] _uiLevelMissionThumbStar_Rank = new UILevelMissionThumbStar_Rank[101];

	public Rank_Tap _rankTap;

	void OnEnable()
	{
		// OnEnable runs every time the board is activated, not just once.
		_rankTap.SetClick(1);
	}

	public void CommonRank()
	{
		// Every non-null row is hidden, including slot 0. This keeps rows left over from an
		// earlier, longer list from showing after a shorter one is drawn.
		for (int i = 0; i < g_RankList.Length; i++)
		{
			if (g_RankList[i] != null)
				g_RankList[i].SetActive(false);
		}
	}

	#region Structure 10000 Rank
	public void InitRank_InfiniteAttack()
	{
		if( WebLink_Ranking.Instance.GetRanking_InfiniteAttack() )
		{
			CommonRank();
			// The board is hidden now but only filled after the coroutine's one-frame wait.
			StartCoroutine(delayRank_InfiniteAttack());
		}
	}

	private IEnumerator delayRank_InfiniteAttack()
	{
		yield return null;

		// 내 랭킹
		lbl_myRank.text = Cs_Localization_UITEXT.GetGameText(340, string.Empty, string.Empty, string.Empty) + " : " + WebLink_Ranking.Instance.m_imyRank;
		lbl_myRank.trueTypeFont = UserInfo.m_CurrentFont;

		// 내 점수
		lbl_myScore.text = "`FFD700`" + Utility.SetComma(WebLink_Ranking.Instance.m_imyScore) + "`FFFFFF`" + Cs_Localization_UITEXT.GetGameText(203, string.Empty, string.Empty, string.Empty);
		lbl_myScore.trueTypeFont = UserInfo.m_CurrentFont;

		// TOP 3.
		lbl_userScore[1].trueTypeFont = UserInfo.m_CurrentFont;
		lbl_userScore[2].trueTypeFont = UserInfo.m_CurrentFont;
		lbl_userScore[3].trueTypeFont = UserInfo.m_CurrentFont;

		// The top three are reset to "-" placeholders so short lists leave no stale names. For
		// example, with m_iRankTotalCount = 2, row 3 keeps "-".
		lbl_userNickName[1].text = "-";
		lbl_userNickName[2].text = "-";
		lbl_userNickName[3].text = "-";

		lbl_userScore[1].text = "`FFD700` - `FFFFFF`" + Cs_Localization_UITEXT.GetGameText(203, string.Empty, string.Empty, string.Empty);
		lbl_userScore[2].text = "`FFD700` - `FFFFFF`" + Cs_Localization_UITEXT.GetGameText(203, string.Empty, string.Empty, string.Empty);
		lbl_userScore[3].text = "`FFD700` - `FFFFFF`" + Cs_Localization_UITEXT.GetGameText(203, string.Empty, string.Empty, string.Empty);

		// The loop is inclusive from 1, so a count of 0 fills no rows and the board stays hidden.
		for (int i = 1; i <= WebLink_Ranking.Instance.m_iRankTotalCount; i++)
		{
			if (g_RankList[i] != null)
				g_RankList[i].SetActive(true);

			// This element has no null check, so it must be set for every row up to the count.
			_uiLevelMissionThumbStar_Rank[i].iRating = WebLink_Ranking.Instance._rankInfo[i].m_iuserRating;

			// Turning the object off and on again right after iRating is set makes any enable-time
			// logic on it run again with the new rating.
			_uiLevelMissionThumbStar_Rank[i].gameObject.SetActive(false);
			_uiLevelMissionThumbStar_Rank[i].gameObject.SetActive(true);

			if (lbl_userNickName[i] != null)
			{
				lbl_userNickName[i].text = WebLink_Ranking.Instance._rankInfo[i].str_UserNickName;
			}

			if (lbl_userScore[i] != null)
			{
				lbl_userScore[i].text = "`FFD700`" + Utility.SetComma(WebLink_Ranking.Instance._rankInfo[i].m_iuserScore) + "`FFFFFF`" + Cs_Localization_UITEXT.GetGameText(203, string.Empty, string.Empty, string.Empty);
				lbl_userScore[i].trueTypeFont = UserInfo.m_CurrentFont;
			}

			if (lbl_userRank[i] != null)
			{
				// The rank number shown is the entry's m_iUserRank, not the loop index i.
				lbl_userRank[i].text = Cs_Localization_UITEXT.GetGameText(202, WebLink_Ranking.Instance._rankInfo[i].m_iUserRank.ToString(), string.Empty, string.Empty);
				lbl_userRank[i].trueTypeFont = UserInfo.m_CurrentFont;
			}
		}
	}
	#endregion

	#region  M i n i G a m e
	/// <summary>
	/// The index is passed only to GetRanking_MiniGame. The drawing reads the same WebLink_Ranking
	/// fields as the infinite-attack path.
	/// </summary>
	public void InitRank_MiniGame(int index)
	{
		if( WebLink_Ranking.Instance.GetRanking_MiniGame(index) )
		{
			CommonRank();
			StartCoroutine(delayRank_MiniGame());
		}
	}

	/// <summary>
	/// This body matches delayRank_InfiniteAttack, so changes to the row layout must be made in
	/// both.
	/// </summary>
	private IEnumerator delayRank_MiniGame()
	{
		yield return null;

		// 내 랭킹
		lbl_myRank.text = Cs_Localization_UITEXT.GetGameText(340, string.Empty, string.Empty, string.Empty) + " : " + WebLink_Ranking.Instance.m_imyRank;
		lbl_myRank.trueTypeFont = UserInfo.m_CurrentFont;

		// 내 점수
		lbl_myScore.text = "`FFD700`" + Utility.SetComma(WebLink_Ranking.Instance.m_imyScore) + "`FFFFFF`" + Cs_Localization_UITEXT.GetGameText(203, string.Empty, string.Empty, string.Empty);
		lbl_myScore.trueTypeFont = UserInfo.m_CurrentFont;

		// TOP 3.
		lbl_userScore[1].trueTypeFont = UserInfo.m_CurrentFont;
		lbl_userScore[2].trueTypeFont = UserInfo.m_CurrentFont;
		lbl_userScore[3].trueTypeFont = UserInfo.m_CurrentFont;

		lbl_userNickName[1].text = "-";
		lbl_userNickName[2].text = "-";
		lbl_userNickName[3].text = "-";

		lbl_userScore[1].text = "`FFD700` - `FFFFFF`" + Cs_Localization_UITEXT.GetGameText(203, string.Empty, string.Empty, string.Empty);
		lbl_userScore[2].text = "`FFD700` - `FFFFFF`" + Cs_Localization_UITEXT.GetGameText(203, string.Empty, string.Empty, string.Empty);
		lbl_userScore[3].text = "`FFD700` - `FFFFFF`" + Cs_Localization_UITEXT.GetGameText(203, string.Empty, string.Empty, string.Empty);

		for (int i = 1; i <= WebLink_Ranking.Instance.m_iRankTotalCount; i++)
		{
			if (g_RankList[i] != null)
				g_RankList[i].SetActive(true);

			_uiLevelMissionThumbStar_Rank[i].iRating = WebLink_Ranking.Instance._rankInfo[i].m_iuserRating;

			_uiLevelMissionThumbStar_Rank[i].gameObject.SetActive(false);
			_uiLevelMissionThumbStar_Rank[i].gameObject.SetActive(true);

			if (lbl_userNickName[i] != null)
			{
				lbl_userNickName[i].text = WebLink_Ranking.Instance._rankInfo[i].str_UserNickName;
			}

			if (lbl_userScore[i] != null)
			{
				lbl_userScore[i].text = "`FFD700`" + Utility.SetComma(WebLink_Ranking.Instance._rankInfo[i].m_iuserScore) + "`FFFFFF`" + Cs_Localization_UITEXT.GetGameText(203, string.Empty, string.Empty, string.Empty);
				lbl_userScore[i].trueTypeFont = UserInfo.m_CurrentFont;
			}

			if (lbl_userRank[i] != null)
			{
				lbl_userRank[i].text = Cs_Localization_UITEXT.GetGameText(202, WebLink_Ranking.Instance._rankInfo[i].m_iUserRank.ToString(), string.Empty, string.Empty);
				lbl_userRank[i].trueTypeFont = UserInfo.m_CurrentFont;
			}
		}
	}
    #endregion
}
