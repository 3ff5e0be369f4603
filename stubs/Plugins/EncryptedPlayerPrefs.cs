// Stand-in for the EncryptedPlayerPrefs helper script: stores plainly through UnityEngine.PlayerPrefs under the same keys.
using UnityEngine;

public static class EncryptedPlayerPrefs
{
	public static void SetInt(string key, int value) { PlayerPrefs.SetInt(key, value); }
	public static int GetInt(string key) { return PlayerPrefs.GetInt(key); }
	public static void SetFloat(string key, float value) { PlayerPrefs.SetFloat(key, value); }
	public static float GetFloat(string key) { return PlayerPrefs.GetFloat(key); }
	public static void SetString(string key, string value) { PlayerPrefs.SetString(key, value); }
	public static string GetString(string key) { return PlayerPrefs.GetString(key); }
}
