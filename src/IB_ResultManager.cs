/*
 * Fills in the results screen when it is shown. The score is
 * InfiniteBattleManager.m_iEnemyGetIndex minus one, because that index already points past the
 * last enemy spawned. It updates the stored best score, bumps mission and daily counters and shows
 * the rewards, then reveals the medal and gold icons in turn.
 */
using UnityEngine;
using System.Collections;

public class IB_ResultManager : MonoBehaviour {

    /// <summary>
    /// The best score is kept through EncryptedPlayerPrefs under a single key, so it lasts across
    /// sessions.
    /// </summary>
    public static int BEST_SCORE
    {
        get
        {
            return EncryptedPlayerPrefs.GetInt( "BEST_SCORE" );
        }
        set
        {
            EncryptedPlayerPrefs.SetInt( "BEST_SCORE", value );
        }
    }

    public UILabel lbl_BestScore;
    public UILabel lbl_CurrentScore;

    public UILabel lbl_MedalCnt;
    public UILabel lbl_GoldCnt;

    public GameObject g_Medal;
    public GameObject g_Gold;

    public GameObject g_NewScoreImage;

    public CommonInfo _commonInfo;

    void OnEnable()
    {
        if( (int)InfiniteBattleManager.m_iEnemyGetIndex - 1 > BEST_SCORE ) 
        {
            g_NewScoreImage.SetActive( true );
            BEST_SCORE = (int)InfiniteBattleManager.m_iEnemyGetIndex - 1;
        }
        
        WebLink_Mission.Instance.m_iDailyMissionInfo_Value[ 3 ]++;
        WebLink_Mission.Instance.m_iStackMissionInfo_Value[ 5 ]++;

        lbl_BestScore.text = BEST_SCORE + " " + Cs_Localization_UITEXT.GetGameText( 9 );
        lbl_CurrentScore.text = Cs_Localization_UITEXT.GetGameText( 10 ) + " : " + ( (int)InfiniteBattleManager.m_iEnemyGetIndex - 1 ) + " " + Cs_Localization_UITEXT.GetGameText( 9 );
            
        // Rewards grow a little faster than linearly: a score of 10 gives 10^1.13 ≈ 13.49, shown
        // as 13 medals and 809 gold.
        float fMedalBonus = Mathf.Pow( (int)InfiniteBattleManager.m_iEnemyGetIndex - 1, 1.13f );
        float fGoldBonus = Mathf.Pow( (int)InfiniteBattleManager.m_iEnemyGetIndex - 1, 1.13f ) * 60;

        WebLink_ResetDaily.Instance.SetDailyResult( "infinite_battle", (int)InfiniteBattleManager.m_iEnemyGetIndex - 1 );

        lbl_MedalCnt.text = "x " + Mathf.Round( fMedalBonus );
        lbl_GoldCnt.text = "x " + Utility.SetComma( (int)Mathf.Round( fGoldBonus ) );
        _commonInfo.SetMedal( (int)Mathf.Round( fMedalBonus ) );
        _commonInfo.SetGold( (int)Mathf.Round( fGoldBonus ) );

        StartCoroutine( delayRewardDir() );

        // Clears any speed step so the coroutine's WaitForSeconds delays run in normal time.
        Time.timeScale = 1.0f;
    }

    IEnumerator delayRewardDir()
    {
        yield return new WaitForSeconds( 0.5f );

		Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT( "slide" );

		// Turning the icon off and on restarts its OnEnable effects, even if it was already
		// showing.
		g_Medal.SetActive( false );
		g_Medal.SetActive( true );

		yield return new WaitForSeconds( 0.4f );

		Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT( "slide" );
		
		g_Gold.SetActive( false );
		g_Gold.SetActive( true );
    }
}
