/*
 * On its first click only, plays a select sound, starts loading the Intro scene asynchronously,
 * zeroes two global values and hides the window.
 */
using UnityEngine;

public class SnsLoginLoadBTN : MonoBehaviour 
{
	public GameObject g_Window;
	public static int m_iSnsLoginLoadIndex = 0;
	bool bFlag = false;
	
	void OnClick()
	{
		if(!bFlag)
		{
			bFlag = true;
			
			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");

			Application.LoadLevelAsync("Intro");
			Global.SAVE_DATA = 0;
			PlayerInfo.PLAYERHEALTHGET = 0;

			if(null != g_Window)
			{
				g_Window.SetActive(false);
			}
		}
	}
	
}
