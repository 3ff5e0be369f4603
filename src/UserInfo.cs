using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using TapjoyUnity;
using UnityEngine;

public class UserInfo : MonoBehaviour
{
	[Flags]
	private enum GameID
	{
		CookiePang = 1,
		CookiePang2 = 2,
		CookiePang3 = 3,
		PresentGame1 = 99
	}

	[NonSerialized]
	public string UserUUID = string.Empty;

	[NonSerialized]
	public string UserADID = string.Empty;

	[NonSerialized]
	public string UserIDFA = string.Empty;

	[NonSerialized]
	public string UserCountry = string.Empty;

	public int m_iTutorial = 1;

	[NonSerialized]
	public static string tempSig = string.Empty;

	private string m_szServerURL = string.Empty;

	private string m_szNoticeURL = string.Empty;

	private string m_szNoticeURL2 = string.Empty;

	private string m_szRequestURL = string.Empty;

	private string m_szServerPayURL = string.Empty;

	[NonSerialized]
	public int m_iGIJUN = 111871;

	[NonSerialized]
	public float m_fGIJUN = 111871f;

	private string m_szLoginKey = string.Empty;

	private string m_szUserID = string.Empty;

	private static bool applicationIsQuitting = false;

	private string _ImgUrl = string.Empty;

	private string _UserNick = string.Empty;

	private string _ChatRoomID = string.Empty;

	private string _PushToken = string.Empty;

	private string _InApp_productIdentifier = string.Empty;

	private string _InApp_Receipt = string.Empty;

	public string m_szCashItem = string.Empty;

	public int m_nItemType = 1;

	public string m_szItemUID = string.Empty;

	public static string m_szUserLanguage;

	public static int MAX_ITEM = 50;

	[NonSerialized]
	public int[] m_iItemCount = new int[MAX_ITEM];

	[NonSerialized]
	public int[] m_iAddItem = new int[MAX_ITEM];

	private int[] m_iGiftIndex = new int[12];

	private int[] m_iGiftExp = new int[12];

	[NonSerialized]
	public static int m_icurrentProvider = 0;

	public cs_ScriptableObject _text;

	public int Net_ReferenceCNT;

	public GameObject m_pRegistManager;

	public GameObject m_pIndicator;

	private static UserInfo _instance;

	[NonSerialized]
	public static string m_GoogleUserID;

	[NonSerialized]
	public static string m_FaceBookUserID;

	public NetworkReachability m_InternetStatus = NetworkReachability.NotReachable;

	private float m_fNoticeLastTime = 0f;

	public ArrayList friend_list_kakaoid1 = new ArrayList();

	public ArrayList friend_list_uid1 = new ArrayList();

	public ArrayList friend_list_nick1 = new ArrayList();

	public ArrayList friend_list_url1 = new ArrayList();

	public ArrayList friend_list_msg1 = new ArrayList();

	public ArrayList friend_list_hashid1 = new ArrayList();

	public ArrayList Ranking_id1 = new ArrayList();

	public ArrayList Ranking_nick1 = new ArrayList();

	public ArrayList Ranking_url1 = new ArrayList();

	public ArrayList Ranking_ranking1 = new ArrayList();

	public ArrayList Ranking_rankingpoint1 = new ArrayList();

	public ArrayList Ranking_GiftAccess1 = new ArrayList();

	public ArrayList friend_list_id2 = new ArrayList();

	public ArrayList friend_list_nick2 = new ArrayList();

	public ArrayList friend_list_url2 = new ArrayList();

	public ArrayList friend_list_msg2 = new ArrayList();

	public ArrayList friend_list_hashid2 = new ArrayList();

	public ArrayList friend_list_isinvite2 = new ArrayList();

	public string m_szInviteID = string.Empty;

	public static int m_iSelectLanguageIndex;

	[NonSerialized]
	public static Font m_CurrentFont = null;

	[NonSerialized]
	public static Font m_DefaultFont = null;

	public int TapjoyGetCrystal = 0;

	private const int isDeveloper = 0;

	private const int m_nVersion = 16;

	private const string m_szVersion = "1.1.6";

	public TJPlacement p = null;

	private bool bLogoutChk = false;

	private int UserLevel;

	private string googleID;

	private string googlePw;

	public bool m_bInviteContinue = false;

	private const int isParamEncode = 1;

	private int m_nGainPoint = 0;

	private int m_nGainExp = 0;

	private int m_nTotalScore = 0;

	private int m_nGainGold = 0;

	private int m_nStage = 0;

	private int m_nFeverCnt = 0;

	[NonSerialized]
	public bool m_bFirstWebFrientsList = false;

	private bool m_bGuestLogin = false;

	private int m_iOsType;

	private DateTime _PurchaseTime = default(DateTime);

	private string _requestResult = string.Empty;

	private int W;

	private int c = 0;

	private int Check = 0;

	public int InviteDisable = 0;

	private float ChargeCoinStartTime = 0f;

	public int m_iAddCoin = 0;

	public int m_iAddMedal = 0;

	public int InviteCnt = 0;

	private int MyRank = 0;

	private int MyScore = 0;

	[NonSerialized]
	public bool m_bFriendsList1 = false;

	[NonSerialized]
	public bool m_bFriendsList2 = false;

	[NonSerialized]
	public bool m_bLogoutFlag = false;

	[NonSerialized]
	public int m_iLoginComplete = 0;

	public GameObject Timer = null;

	[NonSerialized]
	public bool m_bTimeComplete = false;

	private TimeSpan ts;

	[NonSerialized]
	public bool m_bRoomIdChangeFlag = false;

	private static Dictionary<string, int> ve;

	public static UserInfo Instance
	{
		get
		{
			if (applicationIsQuitting)
			{
				return null;
			}
			if (_instance == null)
			{
				_instance = UnityEngine.Object.FindObjectOfType(typeof(UserInfo)) as UserInfo;
				if (_instance == null)
				{
					_instance = new GameObject("UserInfo").AddComponent<UserInfo>();
				}
			}
			return _instance;
		}
	}

	public int GetDev()
	{
		return 0;
	}

	public int GetVersion()
	{
		return m_nVersion;
	}

	public string GetClientVersion()
	{
		return m_szVersion;
	}

	private void Start()
	{
		Tapjoy.OnConnectSuccess += HandleConnetSuccess;
		TJPlacement.OnRequestFailure += HandleCotentFailure;
		TJPlacement.OnContentDismiss += HandleContentDismiss;
		Tapjoy.OnSpendCurrencyResponse += HandleSpendCurrencyResponse;
		Tapjoy.OnGetCurrencyBalanceResponse += HandleGetCurrencyBalanceResponse;
		UserUUID = SystemInfo.deviceUniqueIdentifier;
		Application.RequestAdvertisingIdentifierAsync(delegate(string advertisingId, bool trackingEnabled, string error)
		{
			UserADID = advertisingId;
			UserIDFA = string.Empty;
		});
		UserCountry = Application.systemLanguage.ToString();
		if (string.IsNullOrEmpty(WebLink_User.USER_UUID))
		{
			WebLink_User.USER_UUID = UserUUID;
		}
		m_pIndicator = GameObject.Find("Indicator");
		Input.multiTouchEnabled = true;
	}

	private void OnDisable()
	{
		Tapjoy.OnConnectSuccess -= HandleConnetSuccess;
		TJPlacement.OnRequestFailure -= HandleCotentFailure;
		TJPlacement.OnContentDismiss -= HandleContentDismiss;
		Tapjoy.OnSpendCurrencyResponse -= HandleSpendCurrencyResponse;
		Tapjoy.OnGetCurrencyBalanceResponse -= HandleGetCurrencyBalanceResponse;
	}

	private void Awake()
	{
		if (_instance == null)
		{
			_instance = this;
			UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
		}
		else if (_instance != this)
		{
			UnityEngine.Object.Destroy(this);
		}
		m_szServerURL = "https://api.game.example/v1/";
		if (global::System.Environment.GetEnvironmentVariable("GAME_SERVER_URL") != null)
		{
			m_szServerURL = global::System.Environment.GetEnvironmentVariable("GAME_SERVER_URL");
		}
		m_szServerPayURL = "https://pay.game.example/";
		m_szRequestURL = "http://qa.game.example/QA/request.asp";
		m_szNoticeURL = "http://notice.game.example/notice/notice_and_1.png";
		m_szNoticeURL2 = "http://notice.game.example/notice/notice_and_2.png";
		Screen.sleepTimeout = -1;
	}

	private void OnDestroy()
	{
	}

	private void OnApplicationQuit()
	{
		applicationIsQuitting = true;
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.endSession();
		PlayerInfo.PLAYERHEALTH = myPlayer.fCurrentHP;
	}

	private void OnApplicationPause(bool Pause)
	{
		if (Pause)
		{
			PlayerInfo.PLAYERHEALTH = myPlayer.fCurrentHP;
		}
	}

	private void Update()
	{
		m_InternetStatus = Application.internetReachability;
	}

	private void BoxWeb(int w)
	{
		W = w;
	}

	public void SetUserID(string id)
	{
		m_szUserID = id;
	}

	public void SetImgUrl(string url)
	{
		_ImgUrl = url;
	}

	public string GetImgUrl()
	{
		return _ImgUrl;
	}

	public void SetUserNick(string nick)
	{
		if (nick != null)
		{
			nick = nick.Replace("&", string.Empty);
			nick = nick.Replace("\"", string.Empty);
			_UserNick = nick;
		}
		else
		{
			_UserNick = string.Empty;
		}
	}

	public string GetUserNick()
	{
		return _UserNick;
	}

	public string GetUserID()
	{
		return m_szUserID;
	}

	public string GetUserIDParam()
	{
		return "UserID=" + m_szUserID;
	}

	public void SetPushToken(string pushtoken)
	{
		_PushToken = pushtoken;
	}

	public string GetPushTokenParam()
	{
		return "tk=" + _PushToken;
	}

	public void SetRoomID(string id)
	{
		_ChatRoomID = id;
		m_bRoomIdChangeFlag = true;
	}

	public string GetRoomID()
	{
		return _ChatRoomID;
	}

	public bool IsLogin()
	{
		return m_szUserID.Length > 0;
	}

	public bool IsChattPlus()
	{
		return _ChatRoomID.Length > 0;
	}

	public void SetGuestLogin(bool bGuestLogin)
	{
		m_bGuestLogin = bGuestLogin;
	}

	public bool IsGuestLogin()
	{
		return m_bGuestLogin;
	}

	public void SetOsType(int iOSType)
	{
		m_iOsType = iOSType;
	}

	public int GetOsType()
	{
		return m_iOsType;
	}

	public void Logout()
	{
		m_bLogoutFlag = true;
		friend_list_kakaoid1.Clear();
		m_iLoginComplete = 0;
		PlayerPrefs.SetInt("USER_AGREE", 0);
	}

	public void DuplicateLogout()
	{
		Logout();
	}

	public void WebFrientsList()
	{
		int iSeparationCount = 10000;
		int count = friend_list_kakaoid1.Count;
		int pageCount = count / iSeparationCount + 1;
		if (count < 1)
		{
			return;
		}
		if (pageCount == 1)
		{
			RequestFrientsList(0, iSeparationCount);
			return;
		}
		for (int i = 1; i <= pageCount; i++)
		{
			RequestFrientsList(i, iSeparationCount);
		}
	}

	private void RequestFrientsList(int nPage, int nSeparationCount)
	{
		string text = string.Empty;
		SimpleJSON.JSONNode jSONNode = null;
		try
		{
			string friendIds = string.Empty;
			int count = friend_list_kakaoid1.Count;
			int pageCount = count / nSeparationCount + 1;
			int firstIndex = (nPage - 1) * nSeparationCount;
			if (firstIndex < 0)
			{
				firstIndex = 0;
			}
			int pageSize = nSeparationCount;
			if (nPage == pageCount || nPage == 0)
			{
				pageSize = count % nSeparationCount;
			}
			for (int i = firstIndex; i < firstIndex + pageSize; i++)
			{
				friendIds = ((i != firstIndex) ? (friendIds + "," + friend_list_kakaoid1[i].ToString()) : ("&FriendID=" + friend_list_kakaoid1[i].ToString()));
			}
			string url = GetServerURL() + "FriendListUpdateS.asp";
			text = RequestPost(url, GetLoginKeyParam() + friendIds);
			jSONNode = SimpleJSON.JSONNode.Parse(text);
			string s = (string)jSONNode["success"];
			if (s.Equals("yes"))
			{
				Instance.SetLoginKey((string)jSONNode["ChangeKey"]);
			}
			else if (s.Equals("LoginErr"))
			{
				DuplicateLogout();
			}
			else if (s.Equals("no") && GetDevelop() == 1)
			{
				GameObject globalAlert = GameObject.Find("GlobalAlert");
				if (globalAlert != null)
				{
					globalAlert.SendMessage("SetView", 1);
					globalAlert.SendMessage("SetType", 20);
				}
			}
		}
		catch (global::System.Net.WebException)
		{
			RequestException();
		}
		catch (Exception)
		{
			RequestException();
		}
	}

	public string RequestPost(string url, string senddata)
	{
		global::System.Net.HttpWebRequest httpWebRequest = null;
		httpWebRequest = (global::System.Net.HttpWebRequest)global::System.Net.WebRequest.Create(url);
		httpWebRequest.Method = "POST";
		httpWebRequest.ContentType = "application/x-www-form-urlencoded";
		senddata = ((Instance.GetParmEncode() != 1) ? (Instance.GetUserIDParam() + "&" + senddata) : (Instance.GetUserIDParam() + "&Data=" + Utility.EncodeData(senddata)));
		using (global::System.IO.Stream stream = httpWebRequest.GetRequestStream())
		{
			global::System.Text.UTF8Encoding uTF8Encoding = new global::System.Text.UTF8Encoding();
			byte[] bytes = uTF8Encoding.GetBytes(senddata);
			stream.Write(bytes, 0, bytes.Length);
		}
		using (global::System.Net.HttpWebResponse httpWebResponse = (global::System.Net.HttpWebResponse)httpWebRequest.GetResponse())
		{
			using (global::System.IO.Stream stream2 = httpWebResponse.GetResponseStream())
			{
				using (global::System.IO.StreamReader streamReader = new global::System.IO.StreamReader(stream2, global::System.Text.Encoding.UTF8))
				{
					_requestResult = streamReader.ReadToEnd();
				}
			}
		}
		return _requestResult;
	}

	public void Unregister()
	{
		string text = string.Empty;
		SimpleJSON.JSONNode jSONNode = null;
		m_iLoginComplete = 0;
		try
		{
			string url = GetServerURL() + "LogoutProcS.asp";
			text = RequestPost(url, GetLoginKeyParam());
			jSONNode = SimpleJSON.JSONNode.Parse(text);
			string s = (string)jSONNode["success"];
			if (s.Equals("yes"))
			{
				m_szUserID = string.Empty;
				Logout();
			}
			else if (s.Equals("LoginErr"))
			{
				DuplicateLogout();
			}
			else if (s.Equals("no") && GetDevelop() == 1)
			{
				GameObject globalAlert = GameObject.Find("GlobalAlert");
				if (globalAlert != null)
				{
					globalAlert.SendMessage("SetView", 1);
					globalAlert.SendMessage("SetType", 20);
				}
			}
		}
		catch (global::System.Net.WebException)
		{
			RequestException();
		}
		catch (Exception)
		{
			RequestException();
		}
	}

	private void RequestException()
	{
		GameObject globalAlert = GameObject.Find("GlobalAlert");
		if (globalAlert != null)
		{
			globalAlert.SendMessage("SetView", 1);
			globalAlert.SendMessage("SetType", 18);
		}
	}

	public void TapjoyOfferWall()
	{
		if (p == null)
		{
			p = TJPlacement.CreatePlacement("offerWall");
			StartCoroutine(TapjoyContentLoading());
		}
		else if (!Tapjoy.IsConnected)
		{
			StartCoroutine(TapjoyConnectLoading());
		}
		else if (!p.IsContentReady())
		{
			StartCoroutine(TapjoyContentLoading());
		}
		else
		{
			p.ShowContent();
		}
	}

	private IEnumerator TapjoyContentLoading()
	{
		bool _isConnected = false;
		p.RequestContent();
		Instance.ShowWebLoading(true);
		int returnIndex = 0;
		while (!_isConnected)
		{
			yield return new WaitForSeconds(0.5f);
			returnIndex++;
			if (returnIndex > 20)
			{
				Instance.ShowWebLoading(false);
				_isConnected = true;
			}
			if (p.IsContentReady())
			{
				Instance.ShowWebLoading(false);
				p.ShowContent();
				_isConnected = true;
			}
		}
	}

	private IEnumerator TapjoyConnectLoading()
	{
		bool _isConnected = false;
		Tapjoy.Connect();
		Instance.ShowWebLoading(true);
		int returnIndex = 0;
		while (!_isConnected)
		{
			yield return new WaitForSeconds(0.5f);
			returnIndex++;
			if (returnIndex > 20)
			{
				Instance.ShowWebLoading(false);
				_isConnected = true;
			}
			if (Tapjoy.IsConnected)
			{
				Instance.ShowWebLoading(false);
				StartCoroutine(TapjoyContentLoading());
				_isConnected = true;
			}
		}
	}

	public void HandleConnetSuccess()
	{
		if (p == null)
		{
			p = TJPlacement.CreatePlacement("offerWall");
			p.RequestContent();
		}
		else if (!p.IsContentReady())
		{
			p.RequestContent();
		}
	}

	public void HandleContentDismiss(TJPlacement placement)
	{
		Instance.ShowWebLoading(false);
		if (!Tapjoy.IsConnected)
		{
			Tapjoy.Connect();
		}
		else
		{
			Tapjoy.GetCurrencyBalance();
			if (p == null)
			{
				p = TJPlacement.CreatePlacement("offerWall");
				p.RequestContent();
			}
			else if (!p.IsContentReady())
			{
				p.RequestContent();
			}
		}
	}

	public void HandlePlacementContentShow(TJPlacement placement)
	{
		Instance.ShowWebLoading(false);
	}

	public void HandleCotentFailure(TJPlacement placement, string error)
	{
		if (!Tapjoy.IsConnected)
		{
			Tapjoy.Connect();
		}
		else
		{
			Tapjoy.GetCurrencyBalance();
			if (p == null)
			{
				p = TJPlacement.CreatePlacement("offerWall");
				p.RequestContent();
			}
			else if (!p.IsContentReady())
			{
				p.RequestContent();
			}
		}
	}

	public void HandleGetCurrencyBalanceResponse(string currencyname, int balance)
	{
		TapjoyGetCrystal = balance;
		if (TapjoyGetCrystal > 0 && MyCharacter.m_myCharacter != null)
		{
			MyCharacter.m_myCharacter.CommonBtnSet(Cs_Localization_TIP.GetGameText(180, TapjoyGetCrystal.ToString(), string.Empty, string.Empty));
		}
	}

	public void HandleSpendCurrencyResponse(string currencyname, int balance)
	{
		if (WebLink_Inventroy.Instance.SetCurrencyAdd("crystal", TapjoyGetCrystal))
		{
			NpcManager.m_bTalkState = false;
			if (MyCharacter.m_myCharacter.Obj_CommonBtn.activeSelf)
			{
				MyCharacter.m_myCharacter.Obj_CommonBtn.SetActive(false);
			}
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(302, TapjoyGetCrystal.ToString(), string.Empty, string.Empty), "green");
			TapjoyGetCrystal = 0;
		}
		else
		{
			NpcManager.m_bTalkState = false;
			if (MyCharacter.m_myCharacter.Obj_CommonBtn.activeSelf)
			{
				MyCharacter.m_myCharacter.Obj_CommonBtn.SetActive(false);
			}
		}
	}

	public void TapjoyBalance()
	{
		Tapjoy.GetCurrencyBalance();
	}

	private void GetAddress(string dongName)
	{
		new WWW(null);
		try
		{
			string url = "http://zipcode.example/api/zipcode/get_address_xml.php?query=" + dongName;
			XmlDocument xmlDocument = new XmlDocument();
			using (XmlReader xmlReader = XmlReader.Create(url))
			{
				xmlDocument.Load(xmlReader);
			}
			XmlNodeList addressNodes = xmlDocument.GetElementsByTagName("address");
			XmlNodeList postcodeNodes = xmlDocument.GetElementsByTagName("postcd");
			string[] addresses = new string[addressNodes.Count];
			string[] postcodes = new string[postcodeNodes.Count];
			int addressCount = 0;
			foreach (XmlNode addressNode in addressNodes)
			{
				addresses[addressCount] = addressNode.InnerText;
				addressCount++;
			}
			int postcodeCount = 0;
			foreach (XmlNode postcodeNode in postcodeNodes)
			{
				postcodes[postcodeCount] = postcodeNode.InnerText;
				postcodeCount++;
			}
		}
		catch (Exception)
		{
		}
	}

	public void SetServerErrorText(string _errorCode)
	{
		switch (_errorCode)
		{
		case "4005":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(88, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4006":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(90, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4007":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(182, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4008":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(89, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4009":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(212, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4010":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(4, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4011":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(212, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4001":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4110":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(273, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4111":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(343, string.Empty, string.Empty, string.Empty) + "\n" + Cs_Localization_UITEXT.GetGameText(392, "2", "6", string.Empty), "red");
			break;
		case "4115":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(267, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4116":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(268, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4118":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(333, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4120":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(328, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4121":
			GlobalToast.Instance.ShowGlobalToast(121, "게스트 유저가 아닙니다", "red");
			break;
		case "4122":
			GlobalToast.Instance.ShowGlobalToast(121, "불가능합니다", "red");
			break;
		case "4031":
			GlobalToast.Instance.ShowGlobalToast(121, "제작서가 없습니다", "red");
			break;
		case "4032":
			GlobalToast.Instance.ShowGlobalToast(121, "아이템 제작정보가 없습니다", "red");
			break;
		case "4033":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(109, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4034":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red");
			break;
		case " 4034":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(386, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4035":
			GlobalToast.Instance.ShowGlobalToast(121, "구매 정보가 없습니다", "red");
			break;
		case "4036":
			GlobalToast.Instance.ShowGlobalToast(121, "구매 재화 오류", "red");
			break;
		case "4037":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(86, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4040":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(384, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4041":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(109, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4042":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(86, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4210":
			GlobalToast.Instance.ShowGlobalToast(121, "보유 스탯이 부족합니다", "red");
			break;
		case "4214":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(333, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4060":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_UITEXT.GetGameText(389, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4062":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(92, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4411":
			GlobalToast.Instance.ShowGlobalToast(121, "종료된 퀘스트 입니다", "red");
			break;
		case "4412":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_TIP.GetGameText(191, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4413":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(327, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4080":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(255, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4510":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(327, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4610":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(333, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4611":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(327, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4612":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_TIP.GetGameText(183, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4613":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(329, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "4614":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(327, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "G002":
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(269, string.Empty, string.Empty, string.Empty), "red");
			break;
		case "9999":
			if (GameObject.Find("IntroManager") != null)
			{
				IntroManager component6 = GameObject.Find("IntroManager").GetComponent<IntroManager>();
				component6.g_ServerClosePopup.SetActive(true);
			}
			else if (MyCharacter.m_myCharacter != null)
			{
				MyCharacter.m_myCharacter.g_ServerClosePopup.SetActive(true);
			}
			break;
		case "9000":
			if (GameObject.Find("IntroManager") != null)
			{
				IntroManager component5 = GameObject.Find("IntroManager").GetComponent<IntroManager>();
				component5.g_DuplicationErrorPopup.SetActive(true);
			}
			else if (MyCharacter.m_myCharacter != null)
			{
				MyCharacter.m_myCharacter.g_DuplicationErrorPopup.SetActive(true);
				NpcManager.m_bTalkState = true;
			}
			break;
		case "9001":
			if (GameObject.Find("IntroManager") != null)
			{
				IntroManager component4 = GameObject.Find("IntroManager").GetComponent<IntroManager>();
				component4.g_DuplicationErrorPopup.SetActive(true);
			}
			else if (MyCharacter.m_myCharacter != null)
			{
				MyCharacter.m_myCharacter.g_DuplicationErrorPopup.SetActive(true);
				NpcManager.m_bTalkState = true;
			}
			break;
		case "4123":
			if (GameObject.Find("IntroManager") != null)
			{
				IntroManager component3 = GameObject.Find("IntroManager").GetComponent<IntroManager>();
				component3.g_NewVersionPopup.SetActive(true);
			}
			else if (MyCharacter.m_myCharacter != null)
			{
				MyCharacter.m_myCharacter.g_NewVersionPopup.SetActive(true);
			}
			break;
		case "4127":
			if (GameObject.Find("IntroManager") != null)
			{
				IntroManager component = GameObject.Find("IntroManager").GetComponent<IntroManager>();
				component.g_UserBlockPopup.SetActive(true);
				if (WebLink_User.Instance.m_iBlockRemainDay == 0)
				{
					component.lbl_UserBlockDay.text = "< " + Cs_Localization_TIP.GetGameText(179, string.Empty, string.Empty, string.Empty) + " >";
				}
				else
				{
					component.lbl_UserBlockDay.text = "< " + Cs_Localization_TIP.GetGameText(178, WebLink_User.Instance.m_iBlockRemainDay.ToString(), string.Empty, string.Empty) + " >";
				}
			}
			break;
		}
	}

	public void ShowNetworldErrorPopup()
	{
		if (GameObject.Find("IntroManager") != null)
		{
			IntroManager component = GameObject.Find("IntroManager").GetComponent<IntroManager>();
			component.g_NetworkErrorPopup.SetActive(true);
		}
		else if (MyCharacter.m_myCharacter != null)
		{
			MyCharacter.m_myCharacter.g_NetworkErrorPopup.SetActive(true);
		}
	}

	public void ShowWebLoading(bool _enable)
	{
		StartCoroutine(_ShowWebLoading(_enable));
	}

	private IEnumerator _ShowWebLoading(bool _enable)
	{
		if (_enable)
		{
			if (MyCharacter.m_myCharacter != null)
			{
				MyCharacter.m_myCharacter.g_WebLoading.SetActive(true);
			}
		}
		else if (MyCharacter.m_myCharacter != null)
		{
			MyCharacter.m_myCharacter.g_WebLoading.SetActive(false);
		}
		yield return null;
	}

	public void IfAutoGeustLogin()
	{
		string @string = PlayerPrefs.GetString("G_LoginID");
		if (@string.Length > 0)
		{
		}
	}

	public bool LoginState()
	{
		if (bLogoutChk)
		{
			return false;
		}
		return true;
	}

	public void LoginSuccess()
	{
		GameObject loginUI = GameObject.Find("LoginUI");
		loginUI.SetActive(false);
		bLogoutChk = false;
		LoginState();
	}

	public void GuestLoginSuccess()
	{
		GameObject loginUI = GameObject.Find("LoginUI");
		loginUI.SetActive(false);
		LoginState();
	}

	public void GoogleLoginSuccess()
	{
		GameObject loginUI = GameObject.Find("LoginUI");
		loginUI.SetActive(false);
		LoginState();
		PlayerPrefs.SetString("LoginID", Instance.GetGoogleID());
		PlayerPrefs.SetString("PassWord", Instance.GetGooglePW());
	}

	public void JoinMemberSuccess()
	{
		m_pRegistManager.SetActive(false);
		_GlobalAlert(39);
	}

	public void GuestToMemberSuccess()
	{
		ShowGlobalPopup(18, "확인");
	}

	public void ChkNickSuccess()
	{
	}

	public void MakeNickSuccess()
	{
		GameObject nickMakePanel = GameObject.Find("Anchor_NickMake").transform.FindChild("Panel_NickMake").gameObject;
		nickMakePanel.SetActive(false);
		GameObject startButton = GameObject.Find("UI_intro").transform.FindChild("Button_start").gameObject;
		startButton.SetActive(true);
	}

	public void CookiePangGuestToMemberSuccess()
	{
		LoadingUI();
		PlayerPrefs.DeleteKey("LoginID");
		PlayerPrefs.DeleteKey("PassWord");
		PlayerPrefs.DeleteKey("G_LoginID");
		Application.LoadLevelAsync("mainmenu");
	}

	public void CookiePangLogOut()
	{
		LoadingUI();
		bLogoutChk = true;
		PlayerPrefs.DeleteKey("LoginID");
		PlayerPrefs.DeleteKey("PassWord");
		PlayerPrefs.DeleteKey("G_LoginID");
		PlayerPrefs.DeleteKey("Intro");
		if (UserLevel == 3)
		{
			GooglePlayGames.PlayGamesPlatform.Instance.SignOut();
		}
		Application.LoadLevelAsync("Intro");
	}

	public void CookiePangRegistOut()
	{
		LoadingUI();
		PlayerPrefs.DeleteKey("LoginID");
		PlayerPrefs.DeleteKey("PassWord");
		PlayerPrefs.DeleteKey("G_LoginID");
		PlayerPrefs.DeleteKey("Intro");
		Application.LoadLevelAsync("Intro");
	}

	public void GiftShippingComplete()
	{
		ShowGlobalPopup(30, "확인");
	}

	public void GameStartSuccess(int _gameid)
	{
		StartCoroutine(SceneDelay(_gameid));
	}

	private IEnumerator SceneDelay(int _gameid)
	{
		if (_gameid == 1)
		{
			yield return new WaitForSeconds(2f);
			Application.LoadLevelAsync("game_mode2");
		}
		else if (_gameid == 2)
		{
			yield return new WaitForSeconds(2f);
			Application.LoadLevelAsync("game_mode3");
		}
		else if (_gameid == 3)
		{
			yield return new WaitForSeconds(2f);
			Application.LoadLevelAsync("game_mode4");
		}
		else if (_gameid == 4)
		{
			yield return new WaitForSeconds(2f);
			Application.LoadLevelAsync("game_UpUp");
		}
	}

	public void GameResultSuccess()
	{
		Application.LoadLevelAsync("GameResult");
	}

	public void GetUserIDCertifySuccess(string id)
	{
		GameObject.Find("Label_IdOutput").GetComponent<UILabel>().text = "`728A76`회원님의 아이디는 `4631E1`" + id + "`728A76`입니다.";
	}

	public void ShowRegistAlert(string _content)
	{
	}

	public void ShowRegistAlert(int _index)
	{
		if (GameObject.Find("Label_RegistAlert") == null)
		{
			return;
		}
	}

	public void ShowNoProblemMessage()
	{
	}

	public void _GlobalAlert(int _index)
	{
	}

	public void _GlobalAlert(string _content)
	{
	}

	public void _GlobalAlert(int _index, string ErrMsg)
	{
	}

	public void ShowGlobalPopup(int _index, string _y)
	{
	}

	public void ShowGlobalPopup(int _index, string _y, string _n)
	{
	}

	public void ShowGlobalPopup(string _content, string _y)
	{
	}

	public void ShowGlobalPopup(string _content, string _y, string _n)
	{
	}

	public string GetLoginKey()
	{
		return string.Empty;
	}

	public string GetLoginKeyParam()
	{
		return "loginKey=" + GetLoginKey();
	}

	public void SetUserLevel(int _userlevel)
	{
		UserLevel = _userlevel;
	}

	public int GetUserLevel()
	{
		return UserLevel;
	}

	public void SetGoogleID(string _googleID)
	{
		googleID = _googleID;
	}

	public string GetGoogleID()
	{
		return googleID;
	}

	public void SetGooglePW(string _googlePw)
	{
		googlePw = _googlePw;
	}

	public string GetGooglePW()
	{
		return googlePw;
	}

	public void StartIndicator()
	{
		m_pIndicator.SetActive(true);
		StopCoroutine("ForcedStopIndicaton");
		StartCoroutine("ForcedStopIndicaton");
	}

	public void StopIndicator()
	{
		m_pIndicator.SetActive(false);
	}

	private IEnumerator ForcedStopIndicaton()
	{
		yield return new WaitForSeconds(30f);
		StopIndicator();
	}

	public void LoadingUI()
	{
		if (GameObject.Find("LoadingUI") != null)
		{
			GameObject loadingUI = GameObject.Find("LoadingUI");
			loadingUI.transform.FindChild("LoadingCamera").gameObject.SetActive(true);
		}
	}

	public string GetOsTypeParam()
	{
		return string.Empty;
	}

	public string GetServerURL()
	{
		return m_szServerURL;
	}

	public string GetRequestURL()
	{
		return m_szRequestURL;
	}

	public string GetServerPayURL()
	{
		return m_szServerPayURL;
	}

	public string GetNoticeURL()
	{
		return m_szNoticeURL;
	}

	public string GetNoticeURL2()
	{
		return m_szNoticeURL2;
	}

	public void SetInApp_productIdentifier(string productIdentifier)
	{
		_InApp_productIdentifier = productIdentifier;
	}

	public void SetInApp_Receip(string Receipt)
	{
		_InApp_Receipt = Receipt;
	}

	public string GetInApp_productIdentifier()
	{
		return _InApp_productIdentifier;
	}

	public string GetInApp_Receip()
	{
		return _InApp_Receipt;
	}

	public void SetLoginKey(string LoginKey)
	{
		m_szLoginKey = LoginKey;
	}

	public string GetVersionParam()
	{
		return "version=" + m_nVersion;
	}

	public void SetMyRank(int myrank)
	{
		MyRank = myrank;
	}

	public void SetMyScore(int myscore)
	{
		MyScore = myscore;
	}

	public int GetMyRank()
	{
		return MyRank;
	}

	public int GetMyScore()
	{
		return MyScore;
	}

	public void SetGainPoint(int nGainPoint)
	{
		m_nGainPoint = nGainPoint;
	}

	public void SetTotalScore(int nTotalScore)
	{
		m_nTotalScore = nTotalScore;
	}

	public void SetGainGold(int nGainGold)
	{
		m_nGainGold = nGainGold;
	}

	public void SetGainExp(int nGainExp)
	{
		m_nGainExp = nGainExp;
	}

	public void SetStageCnt(int nStage)
	{
		m_nStage = nStage;
	}

	public void SetFeverCnt(int nFeverCnt)
	{
		m_nFeverCnt = nFeverCnt;
	}

	public int GetGainExp()
	{
		return m_nGainExp - m_iGIJUN;
	}

	public int GetGainPoint()
	{
		return m_nGainPoint;
	}

	public int GetTotalScore()
	{
		return m_nTotalScore - m_iGIJUN;
	}

	public int GetGainGold()
	{
		return m_nGainGold - m_iGIJUN;
	}

	public int GetStage()
	{
		return m_nStage;
	}

	public int GetFeverCnt()
	{
		return m_nFeverCnt;
	}

	public int GetDevelop()
	{
		return 0;
	}

	public int GetParmEncode()
	{
		return 1;
	}

	public void CallFriendList()
	{
		friend_list_kakaoid1.Clear();
		friend_list_uid1.Clear();
		friend_list_id2.Clear();
		friend_list_nick1.Clear();
		friend_list_nick2.Clear();
		friend_list_url1.Clear();
		friend_list_url2.Clear();
	}

	public void SetFriendInfo1(string szjson)
	{
		SimpleJSON.JSONNode jSONNode = SimpleJSON.JSONNode.Parse(szjson);
		string userId = (string)jSONNode["user_id"];
		string nickname = (string)jSONNode["nickname"];
		string profileImageUrl = (string)jSONNode["profile_image_url"];
		if (WebLink.Instance.GetFindFriend(userId) < 0)
		{
			friend_list_kakaoid1.Add(userId);
			friend_list_uid1.Add("0");
			friend_list_nick1.Add(nickname);
			if (profileImageUrl != null && profileImageUrl.Length > 0)
			{
				friend_list_url1.Add(profileImageUrl);
			}
			else
			{
				friend_list_url1.Add("11");
			}
		}
	}

	public void SetFriendInfo2(string szjson)
	{
		SimpleJSON.JSONNode jSONNode = SimpleJSON.JSONNode.Parse(szjson);
		string messageBlocked = (string)jSONNode["message_blocked"];
		if (messageBlocked.Equals("false"))
		{
			string userId = (string)jSONNode["user_id"];
			string nickname = (string)jSONNode["nickname"];
			string profileImageUrl = (string)jSONNode["profile_image_url"];
			friend_list_id2.Add(userId);
			friend_list_nick2.Add(nickname);
			friend_list_isinvite2.Add("false");
			if (profileImageUrl != null && profileImageUrl.Length > 0)
			{
				friend_list_url2.Add(profileImageUrl);
			}
			else
			{
				friend_list_url2.Add("11");
			}
		}
	}

	public void SetFriend2Finish()
	{
		m_bFriendsList2 = true;
	}
}
