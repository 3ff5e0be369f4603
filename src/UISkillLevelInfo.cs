/*
 * Fills the level label, fill bar and percent text for three skills from the player info each time
 * the panel is enabled. ExpSetting turns a cumulative experience value into progress within the
 * current level and leaves the result in two shared fields. InitSkillLevelInfo reads those fields
 * right after each call, before moving on to the next skill. Slot 0 of the UI arrays is never
 * written.
 */
using UnityEngine;

public class UISkillLevelInfo : MonoBehaviour 
{
    public myPlayer _player;

    public UILabel[] lbl_Level = new UILabel[4];
    public UISprite[] sprite_expGauge = new UISprite[4];
    public UILabel[] lbl_expText = new UILabel[4];

    /// <summary>
    /// Levels read during the last InitSkillLevelInfo call, kept static so other scripts can read
    /// them.
    /// </summary>
    public static int m_iStartSkillLevel02 = 0;
    public static int m_iStartSkillLevel03 = 0;
    public static int m_iStartSkillLevel04 = 0;

    /// <summary>
    /// Cumulative experience per level, indexed 0 to 50; a level's span is the difference between
    /// neighbouring entries.
    /// </summary>
    public static int[] Exp_Table =  { 0, 
																		5,
																		11, 
																		19,
																		29, 
																		41,
																		55,
																		71,
																		89,
																		109,
																		131,
																		155,
																		181,
																		209,
																		239,
																		271,
																		305,
																		341,
																		379,
																		419,
																		461,
																		505,
																		551,
																		599,
																		649,
																		701,
																		755,
																		811,
																		869,
																		929,
																		991,
																		1055,
																		1121,
																		1189,
																		1259,
																		1331,
																		1405,
																		1481,
																		1559,
																		1639,
																		1721,
																		1805,
																		1891,
																		1979,
																		2069,
																		2161,
																		2255,
																		2351,
																		2449,
																		2549,
																		3000,
																		};

    int ResetCurrentExp = 0;
    int ResetExp = 0;

    private void OnEnable()
    {
        InitSkillLevelInfo();
    }

    /// <summary>
    /// For level 2 and above, progress is exp minus the previous threshold, and the span is the gap
    /// between thresholds: level 3 with exp 15 gives 15 − 11 = 4 out of 19 − 11 = 8. Level 1
    /// compares exp directly with Exp_Table[1], for example 3 out of 5. The level must not exceed
    /// 50.
    /// </summary>
    void ExpSetting(int level, int exp)
    {
        if (level >= 2)
        {
            ResetCurrentExp = exp - Exp_Table[level - 1];

            ResetExp = Exp_Table[level] - Exp_Table[level-1];
        }
        else
        {
            ResetCurrentExp = exp;

            ResetExp = Exp_Table[level];
        }
    }

    void InitSkillLevelInfo()
    {
        #region 산신령 숙련도

        m_iStartSkillLevel02 = (int)WebLink_User.Instance._playerInfo.tree_level;

        lbl_Level[1].text = "Lv."+m_iStartSkillLevel02;

        ExpSetting(m_iStartSkillLevel02, (int)WebLink_User.Instance._playerInfo.tree_exp);

        float _gagueSet = 0f;
        // For example, 4 / 8 gives a fill of 0.5 and the text "50%". The int cast truncates, so
        // 0.999 shows as "99%".
        _gagueSet = (float)((float)ResetCurrentExp / (float)ResetExp);

        sprite_expGauge[1].fillAmount = _gagueSet;

        lbl_expText[1].text = ((int)(_gagueSet * 100)) + "%";

        #endregion

        #region 지하신 숙련도

        m_iStartSkillLevel03 = (int)WebLink_User.Instance._playerInfo.mineral_level;

        lbl_Level[2].text = "Lv."+m_iStartSkillLevel03;

        ExpSetting(m_iStartSkillLevel03, (int)WebLink_User.Instance._playerInfo.mineral_exp);

        _gagueSet = 0f;
        _gagueSet = (float)((float)ResetCurrentExp / (float)ResetExp);

        sprite_expGauge[2].fillAmount = _gagueSet;

        lbl_expText[2].text = ((int)(_gagueSet * 100)) + "%";

        #endregion

        #region 물귀신 숙련도

        m_iStartSkillLevel04 = (int)WebLink_User.Instance._playerInfo.fishing_level;

        lbl_Level[3].text = "Lv."+m_iStartSkillLevel04;
		
		ExpSetting(m_iStartSkillLevel04, (int)WebLink_User.Instance._playerInfo.fishing_exp);

        _gagueSet = 0f;		
		_gagueSet = (float)((float)ResetCurrentExp / (float)ResetExp);

		sprite_expGauge[3].fillAmount = _gagueSet;

        lbl_expText[3].text = ((int)(_gagueSet * 100)) + "%";

        #endregion
    }
}
