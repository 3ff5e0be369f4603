/*
 * Result window. On enable it scores the run, stores and sends the score, adds to two mission
 * counters, and grants medals and gold from the score. delayRewardDir then slides in the medal and
 * coin icons, each with a sound.
 */
using UnityEngine;
using System.Collections;

public class MiniGameResult01 : MonoBehaviour {

	public UILabel lbl_BestScore;
	public UILabel lbl_CurrentScore;
	public UILabel lbl_MedalCnt;
	public UILabel lbl_CoinCnt;

	public GameObject g_Medal;
	public GameObject g_Coin;

	public GameObject g_NewScoreImage;

	void OnEnable()
	{
		// The wave counter rises when a wave starts, so the wave the player died in does not
		// count: dying during wave 12 scores 11. The stored result is overwritten in both
		// branches; only the new-score image depends on the comparison.
		if((int)EnemyMake_MINI01.m_iEnemyWaveCount-1 > (int)WebLink_ResetDaily.Instance._dailyInfo.mini_game1_result)
		{
			g_NewScoreImage.SetActive(true);
			WebLink_ResetDaily.Instance._dailyInfo.mini_game1_result = (int)EnemyMake_MINI01.m_iEnemyWaveCount-1;
		}
		else
		{
			WebLink_ResetDaily.Instance._dailyInfo.mini_game1_result = (int)EnemyMake_MINI01.m_iEnemyWaveCount-1;
		}

		// Counts one play toward one daily and one cumulative mission value.
		WebLink_Mission.Instance.m_iDailyMissionInfo_Value[4] += 1;
		WebLink_Mission.Instance.m_iStackMissionInfo_Value[6] += 1;

		WebLink_ResetDaily.Instance.SetDailyResult("mini_game1",(int)WebLink_ResetDaily.Instance._dailyInfo.mini_game1_result);

		// The best score shown comes from m_iBestResult, not from the value just stored.
		lbl_BestScore.text = WebLink_ResetDaily.Instance.m_iBestResult +" "+Cs_Localization_UITEXT.GetGameText(309,string.Empty,string.Empty,string.Empty);
		lbl_BestScore.trueTypeFont = UserInfo.m_CurrentFont;
		
		lbl_CurrentScore.text = Cs_Localization_UITEXT.GetGameText(10,string.Empty,string.Empty,string.Empty)+" : "+((int)EnemyMake_MINI01.m_iEnemyWaveCount-1)+Cs_Localization_UITEXT.GetGameText(9,string.Empty,string.Empty,string.Empty);	
		lbl_CurrentScore.trueTypeFont = UserInfo.m_CurrentFont;

		// medals = round(score^0.92) and gold = round(40 * score^0.92). For score 10: 10^0.92 ≈
		// 8.32, giving 8 medals and 332.7 → 333 gold. Max(0, …) turns a score of -1 into zero
		// reward.
		float fMedalValue = Mathf.Pow(Mathf.Max(0,(int)EnemyMake_MINI01.m_iEnemyWaveCount-1), 0.92f);
		float fCoinValue = Mathf.Pow(Mathf.Max(0,(int)EnemyMake_MINI01.m_iEnemyWaveCount-1), 0.92f)*40;
		
		int iMedalValue = (int)Mathf.Round(fMedalValue);
		int iCoinValue = (int)Mathf.Round(fCoinValue);

		lbl_MedalCnt.text = "x "+iMedalValue;
		MyCharacter.m_myCharacter._commonInfo.SetMedal(iMedalValue);

		lbl_CoinCnt.text = "x "+Utility.SetComma(iCoinValue);
		MyCharacter.m_myCharacter._commonInfo.SetGold(iCoinValue);	


		StartCoroutine(delayRewardDir());
	}

	IEnumerator delayRewardDir()
	{
		yield return new WaitForSeconds(0.45f);

		Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("slide");
		g_Medal.SetActive(false);
		g_Medal.SetActive(true);

		yield return new WaitForSeconds(0.4f);

		Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("slide");
		g_Coin.SetActive(false);
		g_Coin.SetActive(true);
	}

}
