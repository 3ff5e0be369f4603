/*
 * Unity component that stores an integer text index on a game object.
 */
using UnityEngine;


public partial class Cs_Localization_TIP : MonoBehaviour
{
    /// <summary>
    /// Public, so Unity serializes it and exposes it in the Inspector.
    /// </summary>
    public int m_iTextIndex;
}
