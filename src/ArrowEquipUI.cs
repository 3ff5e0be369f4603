using UnityEngine;

// The arrow kind a bow shoots.
public class ArrowEquipUI
{
	// kept between sessions: 1..3 the critical arrows (items 21..23), 11..13 the piercing arrows (items 24..26)
	public static int ARROW_EQUIP
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("ARROW_EQUIP");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("ARROW_EQUIP", value);
		}
	}

	// index into AttackBTN._arrowBullet: 1..6, the arrow item no - 20
	public static int m_iTempArrowEquipIndex = 1;
}
