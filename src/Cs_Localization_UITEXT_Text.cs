using UnityEngine;

/// <summary>
/// The text half of Cs_Localization_UITEXT. Its texts are missing like the art, so every index
/// answers a blank placeholder naming the table and index, followed by the values it was given.
/// </summary>
public partial class Cs_Localization_UITEXT : MonoBehaviour
{
	public static string GetGameText(int m_iTextIndex, string value01 = "", string value02 = "", string value03 = "")
	{
		return ("[UITEXT " + m_iTextIndex + "] " + value01 + " " + value02 + " " + value03).TrimEnd();
	}
}
