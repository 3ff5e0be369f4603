// Stand-in for the billing service and the messenger invite of the Android bridge: a purchase is asked for and answers unpaid, so nothing is granted; an invite reaches nobody.
using UnityEngine;

public class AndroidManager
{
	private static AndroidManager m_instance;

	public static AndroidManager Instance
	{
		get
		{
			if (m_instance == null)
			{
				m_instance = new AndroidManager();
			}
			return m_instance;
		}
	}

	// The product is noted as the one being bought; billing answers unpaid, so no receipt comes
	// back and the shop grants nothing.
	public void RequestCashItem(string _productId)
	{
		UserInfo.Instance.SetInApp_productIdentifier(_productId);
		UserInfo.Instance.SetInApp_Receip(string.Empty);
		Debug.Log("AndroidManager: purchase of " + _productId + " not paid");
	}

	public void _InviteKaKaoFriend()
	{
		Debug.Log("AndroidManager: no messenger to invite friends through");
	}
}
