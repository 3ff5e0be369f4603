using UnityEngine;

/// <summary>
/// Facebook share points: the points gathered by sharing, kept between sessions, shown on the panel
/// and spent when the share reward is claimed.
/// </summary>
public class facebook_mng : MonoBehaviour
{
	public int currentPoint;
	public UILabel lbl_TotalPoint;

	private static int FB_SHARE_POINT
	{
		get { return EncryptedPlayerPrefs.GetInt("FB_SHARE_POINT"); }
		set { EncryptedPlayerPrefs.SetInt("FB_SHARE_POINT", value); }
	}

	void OnEnable()
	{
		currentPoint = FB_SHARE_POINT;
		lbl_TotalPoint.text = currentPoint.ToString();
	}

	public void FB_SharePointConsume(int _point)
	{
		FB_SHARE_POINT = Mathf.Max(0, FB_SHARE_POINT - _point);
	}
}
