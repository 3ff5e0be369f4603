/*
 * Shows the current level-mission rating as a row of stars each time the object is enabled. Every
 * star is hidden first. Then the first N are shown, where N is the rating wrapped into the array
 * length. Each shown star gets a sprite name chosen from the full rating, and a position and scale
 * from the manager's layout tables for an N-star row.
 */
using UnityEngine;

public class UILevelMissionThumbStar : MonoBehaviour 
{
    public UISprite[] sprite_Star = new UISprite[5];
    // Use this for initialization
    void OnEnable () 
    {
        InitUI();
    }
    void InitUI()
    {
        for (int i = 0; i < sprite_Star.Length; i++)
        {
            sprite_Star[i].gameObject.SetActive(false);
        }

        // With five sprites, rating 7 gives 2 stars and rating 10 gives 0, which the check below
        // turns into a full row of 5. A rating of 0 or below leaves every star hidden.
        int iRatingMok = WebLink_Mission.Instance.m_iLevelMissionRating % sprite_Star.Length;

        if (WebLink_Mission.Instance.m_iLevelMissionRating > 0)
        {
            if (iRatingMok == 0)
                iRatingMok = 5;

            for (int i = 0; i < iRatingMok; i++)
            {
                sprite_Star[i].gameObject.SetActive(true);
                sprite_Star[i].spriteName = UILevelMissionManager.GetLevelMissionStarSpriteName(WebLink_Mission.Instance.m_iLevelMissionRating);
                sprite_Star[i].transform.localPosition = new Vector3(UILevelMissionManager.v2_StarPosition[iRatingMok - 1, i].x, UILevelMissionManager.v2_StarPosition[iRatingMok - 1, i].y, 0f);
                sprite_Star[i].transform.localScale = new Vector3(UILevelMissionManager.v2_StarSize[iRatingMok - 1, i].x, UILevelMissionManager.v2_StarSize[iRatingMok - 1, i].y, 0f);
            }
        }
    }
}
