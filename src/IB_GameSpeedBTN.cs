/*
 * Cycles the game speed on each click by setting Time.timeScale and swapping the speed images. The
 * chosen step is kept in a static field, which IB_myEnemy and InfiniteBattleManager read to size
 * their per-frame walk step.
 */
using UnityEngine;

public class IB_GameSpeedBTN : MonoBehaviour {

    /// <summary>
    /// Speed step: 0 is normal, 1 and 2 are faster. It is static so the battle scripts can read it
    /// without a reference.
    /// </summary>
    public static int m_iGameSpeedState;

    public GameObject ImageX1;
    public GameObject ImageX2;
    public GameObject ImageX3;

    void Start ()
    {
        // The step restarts at 0 whenever this button starts.
        m_iGameSpeedState = 0;
        ImageX1.SetActive( true );
        ImageX2.SetActive( false );
    }

    void OnClick()
    {
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT( "itemSelect" );
        // -100 is the map index InfiniteBattleManager sets. Only then are there three steps (1.0,
        // 1.9, 2.75, wrapping back to 1.0); elsewhere clicks toggle between 1.0 and 1.8.
        if( Global.m_iCurrentMapIndex == -100 )
        {
            if( m_iGameSpeedState == 0 )
            {
                m_iGameSpeedState = 1;
                Time.timeScale = 1.9f;
                ImageX1.SetActive( false );
                ImageX2.SetActive( true );
                ImageX3.SetActive( false );
            }
            else if( m_iGameSpeedState == 1 )
            {
                m_iGameSpeedState = 2;
                Time.timeScale = 2.75f;
                ImageX1.SetActive( false );
                ImageX2.SetActive( false );
                ImageX3.SetActive( true );
            }
            else if( m_iGameSpeedState == 2 )
            {
                m_iGameSpeedState = 0;
                Time.timeScale = 1.0f;
                ImageX1.SetActive( true );
                ImageX2.SetActive( false );
                ImageX3.SetActive( false );
            }
        }
        else
        {
            if( m_iGameSpeedState == 0 )
            {
                m_iGameSpeedState = 1;
                Time.timeScale = 1.8f;
                ImageX1.SetActive( false );
                ImageX2.SetActive( true );
                ImageX3.SetActive( false );
            }
            else if( m_iGameSpeedState == 1 )
            {
                m_iGameSpeedState = 0;
                Time.timeScale = 1.0f;
                ImageX1.SetActive( true );
                ImageX2.SetActive( false );
                ImageX3.SetActive( false );
            }
        }
    }
}
