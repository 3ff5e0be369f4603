/*
 * Grants the rewards of a run when the panel is enabled. It sends the score, increments two
 * mission counters and pays medals and gold, then reveals the medal and coin icons one after
 * another.
 */
using UnityEngine;
using System.Collections;

public class MiniGameResult02 : MonoBehaviour
{
	public UILabel lbl_BestScore;
	public UILabel lbl_CurrentScore;

	public UILabel lbl_MedalCnt;
	public UILabel lbl_CoinCnt;
	
	public GameObject g_Medal;
	public GameObject g_Coin;
	
	public GameObject g_NewScoreImage;
	
	void OnEnable()
	{
		// Either branch stores the current score; only a higher one also shows the new-record
		// image.
		if(MiniGame02.m_iStageCurrentScore > WebLink_ResetDaily.Instance._dailyInfo.mini_game2_result)
		{
			g_NewScoreImage.SetActive(true);
			WebLink_ResetDaily.Instance._dailyInfo.mini_game2_result = MiniGame02.m_iStageCurrentScore;
		}
		else
		{
			WebLink_ResetDaily.Instance._dailyInfo.mini_game2_result = MiniGame02.m_iStageCurrentScore;
		}
		
		WebLink_ResetDaily.Instance.SetDailyResult("mini_game2", (int)WebLink_ResetDaily.Instance._dailyInfo.mini_game2_result);


		WebLink_Mission.Instance.m_iDailyMissionInfo_Value[4]++;
		WebLink_Mission.Instance.m_iStackMissionInfo_Value[6]++;


		lbl_BestScore.text = WebLink_ResetDaily.Instance.m_iBestResult + " M";
		lbl_BestScore.trueTypeFont = UserInfo.m_CurrentFont;
		
		lbl_CurrentScore.text = Cs_Localization_UITEXT.GetGameText(10) + " : " + Cs_Localization_UITEXT.GetGameText(310, MiniGame02.m_iStageCurrentScore.ToString());
		lbl_CurrentScore.trueTypeFont = UserInfo.m_CurrentFont;
		
		// Medals are round((score × 0.55)^0.92), and coins round that unrounded value times 40;
		// e.g. 100 M gives about 39.91, so 40 medals and 1597 coins, while 0 M gives none.
		float tMedalCnt = Mathf.Pow((int)MiniGame02.m_iStageCurrentScore * 0.55f, 0.92f);
		float tCoinCnt = Mathf.Pow((int)MiniGame02.m_iStageCurrentScore * 0.55f, 0.92f) * 40.0f;
		
		int GetMedal = (int)(Mathf.Round(tMedalCnt));
		int GetCoin = (int)(Mathf.Round(tCoinCnt));
		
		lbl_MedalCnt.text = "x "+GetMedal;
		MyCharacter.m_myCharacter._commonInfo.SetMedal(GetMedal);
		
		lbl_CoinCnt.text = "x "+Utility.SetComma(GetCoin);
		MyCharacter.m_myCharacter._commonInfo.SetGold(GetCoin);
		
		StartCoroutine(delayRewardDir());
	}
	
	IEnumerator delayRewardDir()
	{
		yield return new WaitForSeconds(0.45f);
		
		Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("slide");
		
		// Switching the icon off and on restarts it on each reveal.
		g_Medal.SetActive(false);
		g_Medal.SetActive(true);
		
		yield return new WaitForSeconds(0.4f);
		
		Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("slide");
		
		g_Coin.SetActive(false);
		g_Coin.SetActive(true);
	}
}
