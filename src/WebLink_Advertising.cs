using SimpleJSON;
using UnityEngine;

// Rewards for watching an ad and for sharing.
public class WebLink_Advertising
{
	private static WebLink_Advertising _instance;

	public static WebLink_Advertising Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new WebLink_Advertising();
			}
			return _instance;
		}
	}

	// _type 1 free jewels, 2 girlfriend confession time reset
	public void SetAdsReward(int _type)
	{
		WebLink.Post("SetAdsReward", "&type=" + _type);
	}

	// share points turned into jewels
	public bool SetShareReward(int _point)
	{
		return WebLink.Post("SetShareReward", "&point=" + _point) != null;
	}
}
