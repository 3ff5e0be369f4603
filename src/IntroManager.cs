using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GooglePlayGames;
using Facebook.Unity;

// 인트로 씬: 로그인(게스트 / 구글 플레이 게임 / 페이스북)과 서버 오류 팝업.
// 로그인되면 LoginUI 를 닫고 시작 버튼(UI_intro/Button_start, GameStart)을 보인다.
public class IntroManager : MonoBehaviour
{
	// 로그인 종류: 0 없음, 1 구글 플레이 게임, 2 게스트, 4 페이스북
	public static int LOGIN_INDEX
	{
		get { return EncryptedPlayerPrefs.GetInt("LOGIN_INDEX"); }
		set { EncryptedPlayerPrefs.SetInt("LOGIN_INDEX", value); }
	}

	public GameObject g_ServerClosePopup;
	public GameObject g_DuplicationErrorPopup;
	public GameObject g_NewVersionPopup;
	public GameObject g_NetworkErrorPopup;
	public GameObject g_UserBlockPopup;
	public UILabel lbl_UserBlockDay;

	void Start()
	{
		StartCoroutine(IE_AutoLogin());
	}

	// UserInfo.Start 가 기기 정보를 먼저 정하도록 한 프레임 뒤에 지난번 방식으로 로그인한다.
	// 로그인한 적이 없거나 로그아웃했으면(0) 세션을 닫고 LoginUI 에서 고르기를 기다린다.
	IEnumerator IE_AutoLogin()
	{
		yield return null;

		if (LOGIN_INDEX == 1)
			GoogleLogin();
		else if (LOGIN_INDEX == 4)
			FacebookLogin();
		else if (LOGIN_INDEX == 2)
			GuestLogin();
		else
			WebLink_User.Instance.Logout();
	}

	public void GuestLogin()
	{
		string szID = PlayerPrefs.GetString("G_LoginID");
		if (szID.Length == 0)
		{
			szID = SystemInfo.deviceUniqueIdentifier;
			PlayerPrefs.SetString("G_LoginID", szID);
		}

		if (WebLink_User.Instance.Login(2, szID))
		{
			LOGIN_INDEX = 2;
			UserInfo.Instance.GuestLoginSuccess();
			ShowGameStart();
		}
	}

	public void GoogleLogin()
	{
		PlayGamesPlatform.Activate();
		Social.localUser.Authenticate((bool _success) =>
		{
			if (!_success)
				return;

			string szID = Social.localUser.id;
			UserInfo.m_GoogleUserID = szID;
			UserInfo.Instance.SetGoogleID(szID);

			if (WebLink_User.Instance.Login(1, szID))
			{
				LOGIN_INDEX = 1;
				UserInfo.Instance.GoogleLoginSuccess();
				ShowGameStart();
			}
		});
	}

	public void FacebookLogin()
	{
		FB.Init(() =>
		{
			FB.LogInWithReadPermissions(new List<string>() { "public_profile" }, _result =>
			{
				if (!FB.IsLoggedIn)
					return;

				string szID = AccessToken.CurrentAccessToken.UserId;
				UserInfo.m_FaceBookUserID = szID;

				if (WebLink_User.Instance.Login(4, szID))
				{
					LOGIN_INDEX = 4;
					UserInfo.Instance.LoginSuccess();
					ShowGameStart();
				}
			});
		});
	}

	// 닉네임은 서버가 계정을 만들 때 정하므로 닉네임 창을 닫고 시작 버튼을 보인다.
	void ShowGameStart()
	{
		UserInfo.Instance.MakeNickSuccess();
	}
}
