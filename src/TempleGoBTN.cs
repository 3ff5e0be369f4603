using UnityEngine;

/// <summary>
/// Temple entry: the time left before the temple can be entered again, kept between sessions.
/// </summary>
public class TempleGoBTN : MonoBehaviour
{
	public static float m_fTempleEnterTime;

	public static int TEMPLE_ENTER_TIME
	{
		get { return EncryptedPlayerPrefs.GetInt("TEMPLE_ENTER_TIME"); }
		set { EncryptedPlayerPrefs.SetInt("TEMPLE_ENTER_TIME", value); }
	}
}
