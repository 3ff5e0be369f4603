/*
 * Unity component that stores one Inspector-editable integer per attached object.
 */
using UnityEngine;
public partial class Cs_Localization_NPC : MonoBehaviour {
	public int m_iTextIndex;
}
