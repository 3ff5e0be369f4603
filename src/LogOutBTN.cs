/*
 * On click, signs out of Google Play Games for login index 1 or Facebook for index 4, resets
 * session statics and loads the Intro scene asynchronously.
 */
using UnityEngine;
using GooglePlayGames;
using Facebook.Unity;

public class LogOutBTN : MonoBehaviour 
{
	/// <summary>
	/// Set on the first click so further clicks while the scene loads do nothing.
	/// </summary>
	private bool bFlag = false; 
	public GameObject g_Window;
	
	void OnClick()
	{
		if(bFlag == false)
		{
			if(IntroManager.LOGIN_INDEX == 1)
			{
				PlayGamesPlatform.Instance.SignOut();
			}
			else if(IntroManager.LOGIN_INDEX == 4)
			{
				if(FB.IsLoggedIn == true)
				{
					FB.LogOut();
				}
			}
			bFlag = true;
			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
			
			SnsLoginLoadBTN.m_iSnsLoginLoadIndex = 0;		
			IntroManager.LOGIN_INDEX = 0;
			Global.SAVE_DATA = 0;
			PlayerInfo.PLAYERHEALTHGET = 0;
			Application.LoadLevelAsync("Intro");
			
			if(g_Window != null)
			{
				g_Window.SetActive(false);
			}
		}
	}
}
