using UnityEngine;

/// <summary>
/// Localization text를 위한 class
/// 이 스크립트를 사용하여 시스템 텍스트를 원하는 언어로 번역한다.
/// </summary>

public partial class Cs_Localization_ITEM : MonoBehaviour
{
	public int m_iTextIndex;
}
