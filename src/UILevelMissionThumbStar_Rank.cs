/*
 * Draws the same star row as the thumb version, but from the public iRating on this component
 * rather than the mission web data. Stars are only recomputed on enable, so a new iRating shows
 * after the next enable.
 */
using UnityEngine;

public class UILevelMissionThumbStar_Rank : MonoBehaviour 
{
    public UISprite[] sprite_Star = new UISprite[5];
    /// <summary>
    /// Only values above zero show stars; multiples of five, such as 5 and 10, show the full row of
    /// five.
    /// </summary>
    public int iRating;
    // Use this for initialization
    void OnEnable()
    {
        InitUI();
    }
    void InitUI()
    {
        for (int i = 0; i < sprite_Star.Length; i++)
        {
            sprite_Star[i].gameObject.SetActive(false);
        }

        int iRatingMok = iRating % sprite_Star.Length;

        if (iRating > 0)
        {
            if (iRatingMok == 0)
                iRatingMok = 5;

            for (int i = 0; i < iRatingMok; i++)
            {
                sprite_Star[i].gameObject.SetActive(true);
                sprite_Star[i].spriteName = UILevelMissionManager.GetLevelMissionStarSpriteName(iRating);
                sprite_Star[i].transform.localPosition = new Vector3(UILevelMissionManager.v2_StarPosition[iRatingMok - 1, i].x, UILevelMissionManager.v2_StarPosition[iRatingMok - 1, i].y, 0f);
                sprite_Star[i].transform.localScale = new Vector3(UILevelMissionManager.v2_StarSize[iRatingMok - 1, i].x, UILevelMissionManager.v2_StarSize[iRatingMok - 1, i].y, 0f);
            }
        }
    }
}
