using UnityEngine;


public class Cs_Localization_TIP : MonoBehaviour
{
    public int m_iTextIndex;
}
