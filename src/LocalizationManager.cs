using UnityEngine;

/// <summary>
/// Picks the language every GetGameText reads: the device language, once, unless one is already set.
/// </summary>
public class LocalizationManager
{
	public static void SetLanguage()
	{
		if (string.IsNullOrEmpty(UserInfo.m_szUserLanguage))
		{
			UserInfo.m_szUserLanguage = Application.systemLanguage.ToString();
		}
	}
}
