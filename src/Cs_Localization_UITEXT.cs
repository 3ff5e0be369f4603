using UnityEngine;
using System;


/// <summary>
/// Holds the localized text index of a UI text.
/// </summary>
public partial class Cs_Localization_UITEXT : MonoBehaviour
{
    /// <summary>
    /// Default constructor.
    /// </summary>
    public Cs_Localization_UITEXT()
    {
        this.m_iTextIndex = 0;
    }

    /// <summary>
    /// Index to access this text's localized text
    /// </summary>
    public int m_iTextIndex;
}
