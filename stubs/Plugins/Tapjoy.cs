// Stand-in for the Tapjoy Unity SDK (TapjoyUnity): an offer-wall service that is not here. Connect succeeds locally,
// placements have content at once, showing it is dismissed at once, and the local balance is 0.
namespace TapjoyUnity
{
	public static class Tapjoy
	{
		public delegate void OnConnectSuccessHandler();
		public delegate void OnGetCurrencyBalanceResponseHandler(string currencyName, int balance);
		public delegate void OnSpendCurrencyResponseHandler(string currencyName, int balance);

		public static event OnConnectSuccessHandler OnConnectSuccess;
		public static event OnGetCurrencyBalanceResponseHandler OnGetCurrencyBalanceResponse;
		public static event OnSpendCurrencyResponseHandler OnSpendCurrencyResponse;

		public static bool IsConnected { get; private set; }

		public static void Connect()
		{
			IsConnected = true;
			if (OnConnectSuccess != null)
			{
				OnConnectSuccess();
			}
		}

		// No offers are completed here, so the earned balance is 0.
		public static void GetCurrencyBalance()
		{
			if (OnGetCurrencyBalanceResponse != null)
			{
				OnGetCurrencyBalanceResponse("crystal", 0);
			}
		}
	}

	public class TJPlacement
	{
		public delegate void OnRequestFailureHandler(TJPlacement placement, string error);
		public delegate void OnContentDismissHandler(TJPlacement placement);

		public static event OnRequestFailureHandler OnRequestFailure;
		public static event OnContentDismissHandler OnContentDismiss;

		public string m_szName;
		bool m_bReady;

		public static TJPlacement CreatePlacement(string placementName)
		{
			return new TJPlacement { m_szName = placementName };
		}

		public bool IsContentReady() { return m_bReady; }

		public void RequestContent()
		{
			if (!Tapjoy.IsConnected)
			{
				if (OnRequestFailure != null)
				{
					OnRequestFailure(this, "not connected");
				}
				return;
			}
			m_bReady = true;
		}

		// The offer wall has nothing to show here: it is closed straight away.
		public void ShowContent()
		{
			m_bReady = false;
			if (OnContentDismiss != null)
			{
				OnContentDismiss(this);
			}
		}
	}
}
