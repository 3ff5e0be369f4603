using UnityEngine;

/// <summary>
/// Localization text class of the CONTENTS table. Its texts are missing like the art, so every index
/// answers a blank placeholder naming the table and index, followed by the values it was given.
/// </summary>
public class Cs_Localization_CONTENTS : MonoBehaviour
{
	public int m_iTextIndex;

	public static string GetGameText(int m_iTextIndex, string value01 = "", string value02 = "", string value03 = "")
	{
		return ("[CONTENTS " + m_iTextIndex + "] " + value01 + " " + value02 + " " + value03).TrimEnd();
	}
}
