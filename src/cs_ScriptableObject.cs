using UnityEngine;

/// <summary>
/// Text asset holder referenced by UserInfo._text; nothing reads from it.
/// </summary>
public class cs_ScriptableObject : MonoBehaviour
{
}
