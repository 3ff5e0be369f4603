/*
 * Shows the score screen after a run and pays out its reward, all from OnEnable. It compares the
 * run's score with the stored daily result and shows the new-record image only when the run is
 * higher. It then bumps two mission counters, reports the result, fills the labels, and grants
 * medals and gold derived from the score. Finally a coroutine replays the medal and coin objects
 * with a sound each.
 */
using UnityEngine;
using System.Collections;
using CodeStage.AntiCheat.ObscuredTypes;

public class AttackAttackResult : MonoBehaviour {

	public UILabel lbl_BestScore;
	public UILabel lbl_CurrentScore;
	public UILabel lbl_MedalCnt;
	public UILabel lbl_CoinCnt;
	
	public GameObject g_Medal;
	public GameObject g_Coin;
	public GameObject g_NewScoreImage;

	void OnEnable() {
		ObscuredInt _tempInt = 0;
		// The comparison is strict, so a tie takes the else branch and no new-record image is
		// shown; this method never hides that image.
		if (AttackAttack.m_iAttackMaxScore > WebLink_ResetDaily.Instance._dailyInfo.attackattack_result ) {
			g_NewScoreImage.SetActive(true);
			WebLink_ResetDaily.Instance._dailyInfo.attackattack_result = AttackAttack.m_iAttackMaxScore;
			_tempInt = AttackAttack.m_iAttackMaxScore;
		}
		else
		{
			_tempInt = WebLink_ResetDaily.Instance._dailyInfo.attackattack_result;
			// Both branches leave the daily field equal to this run's score. So _tempInt holds the
			// higher of the old and new values for the best-score label, while the current-score
			// label and SetDailyResult use this run's score.
			WebLink_ResetDaily.Instance._dailyInfo.attackattack_result = AttackAttack.m_iAttackMaxScore;
		}

		//오늘의 미션
		WebLink_Mission.Instance.m_iDailyMissionInfo_Value [4] ++;
		//스택 미션
		WebLink_Mission.Instance.m_iStackMissionInfo_Value[6] ++;

		WebLink_ResetDaily.Instance.SetDailyResult("infinite_attack", WebLink_ResetDaily.Instance._dailyInfo.attackattack_result);

		lbl_BestScore.text = Cs_Localization_UITEXT.GetGameText (203, Utility.SetComma (_tempInt), "", "");
		lbl_BestScore.trueTypeFont = UserInfo.m_CurrentFont;

		lbl_CurrentScore.text = Cs_Localization_UITEXT.GetGameText (10, "", "", "") +" : "+ Cs_Localization_UITEXT.GetGameText (203, Utility.SetComma (WebLink_ResetDaily.Instance._dailyInfo.attackattack_result), "", "");
		lbl_CurrentScore.trueTypeFont = UserInfo.m_CurrentFont;
		
		// Medals are round((score*0.1)^0.53) and coins are round of the same power times 50. For
		// score 1000, 100^0.53 ≈ 11.48, giving 11 medals and 574 coins. Coins are not 11*50,
		// because they come from the unrounded value.
		ObscuredFloat _tempFloat = Mathf.Pow (AttackAttack.m_iAttackMaxScore * 0.1f, 0.53f);
		ObscuredFloat _tempFloat2 = (Mathf.Pow (AttackAttack.m_iAttackMaxScore * 0.1f, 0.53f) * 50f);
		ObscuredFloat _tempFloat3 = Mathf.Round (_tempFloat);
		ObscuredFloat _tempFloat4 = Mathf.Round (_tempFloat2);
		lbl_MedalCnt.text = "x " + Mathf.Round (_tempFloat3);
		lbl_CoinCnt.text = "x " + Utility.SetComma ((int)Mathf.Round (_tempFloat4));
		MyCharacter.m_myCharacter._commonInfo.SetMedal ((int)Mathf.Round (_tempFloat3));
		MyCharacter.m_myCharacter._commonInfo.SetGold ((int)Mathf.Round (_tempFloat4));
		StartCoroutine (delayRewardDir());
	}

	/// <summary>
	/// Waits 0.45 s before the medal and 0.4 s more before the coin. Turning each object off and on
	/// re-fires its enable handlers, so its effect replays even if it was already active.
	/// </summary>
	IEnumerator delayRewardDir()
	{
		yield return new WaitForSeconds (0.45f);
		Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT ("slide");
		g_Medal.SetActive(false);
		g_Medal.SetActive(true);
		yield return new WaitForSeconds (0.4f);
		Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT ("slide");
		g_Coin.SetActive(false);
		g_Coin.SetActive(true);
	}
}
