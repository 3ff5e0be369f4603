/*
 * Shared tutorial state, where STARTTUTO_FLAG is not cached and each get or set goes straight to
 * EncryptedPlayerPrefs under that key.
 */
using UnityEngine;

public class TutorialManager : MonoBehaviour {

	public GameObject g_StartTutirlal;
	public static int STARTTUTO_FLAG
	{
		set {
			EncryptedPlayerPrefs.SetInt("STARTTUTO_FLAG",value);
		}
		get {
			return EncryptedPlayerPrefs.GetInt("STARTTUTO_FLAG");
		}
	}

	public static int m_iTutorialStep = 0;

	public GameObject[] g_Tutorial = new GameObject[10];

}
