/*
 * Keeps one saved integer length per fish index in EncryptedPlayerPrefs and turns an index into a
 * localized fish name. Each static property maps to one fixed key and reads or writes storage on
 * every access, with nothing cached in the class. GetFishName, SetFishLength and GetFishLength
 * dispatch on the same 30 indices (1 to 4, 21 to 30, 41 to 49, 61 to 64, 81, 82 and 99) through
 * switch statements, and no instance state is used. Adding a fish means adding a property and a
 * case in all three switches, or that index silently falls to the defaults.
 */
using UnityEngine;

public class FishManager : MonoBehaviour 
{
	#region FISH_LENGTH_1
	/// <summary>
	/// Index 1 maps to the zero-padded key "FISH_LENGTH_01", while SetFishLength and GetFishLength
	/// take the plain int 1. The getter and setter must keep the same key string, or a saved length
	/// is read from a different key than it was written to.
	/// </summary>
	public static int FISH_LENGTH_01 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_01");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_01",value);}}
	public static int FISH_LENGTH_02 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_02");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_02",value);}}
	public static int FISH_LENGTH_03 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_03");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_03",value);}}
	public static int FISH_LENGTH_04 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_04");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_04",value);}}
	#endregion
	#region FISH_LENGTH_2
	/// <summary>
	/// Indices 21 to 30 follow the same pattern: the key is the index appended to FISH_LENGTH_, so
	/// renaming a key orphans any value already saved under the old one.
	/// </summary>
	public static int FISH_LENGTH_21 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_21");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_21",value);}}
	public static int FISH_LENGTH_22 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_22");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_22",value);}}
	public static int FISH_LENGTH_23 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_23");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_23",value);}}
	public static int FISH_LENGTH_24 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_24");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_24",value);}}
	public static int FISH_LENGTH_25 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_25");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_25",value);}}
	public static int FISH_LENGTH_26 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_26");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_26",value);}}
	public static int FISH_LENGTH_27 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_27");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_27",value);}}
	public static int FISH_LENGTH_28 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_28");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_28",value);}}
	public static int FISH_LENGTH_29 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_29");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_29",value);}}
	public static int FISH_LENGTH_30 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_30");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_30",value);}}
	#endregion
	#region FISH_LENGTH_3
	/// <summary>
	/// The region label FISH_LENGTH_3 does not match its indices, 41 to 49, so find a fish by the
	/// digits in its key rather than by region name.
	/// </summary>
	public static int FISH_LENGTH_41 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_41");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_41",value);}}
	public static int FISH_LENGTH_42 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_42");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_42",value);}}
	public static int FISH_LENGTH_43 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_43");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_43",value);}}
	public static int FISH_LENGTH_44 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_44");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_44",value);}}
	public static int FISH_LENGTH_45 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_45");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_45",value);}}
	public static int FISH_LENGTH_46 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_46");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_46",value);}}
	public static int FISH_LENGTH_47 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_47");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_47",value);}}
	public static int FISH_LENGTH_48 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_48");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_48",value);}}
	public static int FISH_LENGTH_49 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_49");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_49",value);}}
	#endregion
	#region FISH_LENGTH_6
	/// <summary>
	/// Indices 61 to 64. As with every property here, each read is a storage lookup, so code that
	/// reads many lengths hits EncryptedPlayerPrefs once per access.
	/// </summary>
	public static int FISH_LENGTH_61 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_61");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_61",value);}}
	public static int FISH_LENGTH_62 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_62");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_62",value);}}
	public static int FISH_LENGTH_63 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_63");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_63",value);}}
	public static int FISH_LENGTH_64 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_64");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_64",value);}}
	#endregion
	#region FISH_LENGTH_8
	public static int FISH_LENGTH_81 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_81");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_81",value);}}
	public static int FISH_LENGTH_82 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_82");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_82",value);}}
	/// <summary>
	/// Index 99 sits in the FISH_LENGTH_8 region beside 81 and 82 and has its own key.
	/// </summary>
	public static int FISH_LENGTH_99 { 	get{ return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_99");} 	set{EncryptedPlayerPrefs.SetInt("FISH_LENGTH_99",value);}}
	#endregion
	/// <summary>
	/// Returns the localized name for a fish index by passing a fixed text id to
	/// Cs_Localization_CONTENTS.GetGameText. The index itself never reaches the lookup, only the id
	/// written in its case, so indices and text ids are paired by hand here.
	/// </summary>
	public static string GetFishName(int _fishIndex)
	{
		switch(_fishIndex)
		{
		// For example, GetFishName(1) asks for text id 27 and GetFishName(30) asks for 260. The
		// ids don't follow the index arithmetically, so a new fish needs its id written out in its
		// own case.
		case 1:		return Cs_Localization_CONTENTS.GetGameText(27, string.Empty, string.Empty, string.Empty);
		case 2:		return Cs_Localization_CONTENTS.GetGameText(29, string.Empty, string.Empty, string.Empty);
		case 3:		return Cs_Localization_CONTENTS.GetGameText(31, string.Empty, string.Empty, string.Empty);
		case 4:		return Cs_Localization_CONTENTS.GetGameText(33, string.Empty, string.Empty, string.Empty);
		case 21:	return Cs_Localization_CONTENTS.GetGameText(35, string.Empty, string.Empty, string.Empty);
		case 22:	return Cs_Localization_CONTENTS.GetGameText(37, string.Empty, string.Empty, string.Empty);
		case 23:	return Cs_Localization_CONTENTS.GetGameText(39, string.Empty, string.Empty, string.Empty);
		case 24:	return Cs_Localization_CONTENTS.GetGameText(41, string.Empty, string.Empty, string.Empty);
		case 25:	return Cs_Localization_CONTENTS.GetGameText(43, string.Empty, string.Empty, string.Empty);
		case 26:	return Cs_Localization_CONTENTS.GetGameText(45, string.Empty, string.Empty, string.Empty);
		case 27:	return Cs_Localization_CONTENTS.GetGameText(47, string.Empty, string.Empty, string.Empty);
		case 28:	return Cs_Localization_CONTENTS.GetGameText(49, string.Empty, string.Empty, string.Empty);
		case 29:	return Cs_Localization_CONTENTS.GetGameText(51, string.Empty, string.Empty, string.Empty);
		case 30:	return Cs_Localization_CONTENTS.GetGameText(260, string.Empty, string.Empty, string.Empty);
		case 41:	return Cs_Localization_CONTENTS.GetGameText(53, string.Empty, string.Empty, string.Empty);
		case 42:	return Cs_Localization_CONTENTS.GetGameText(55, string.Empty, string.Empty, string.Empty);
		case 43:	return Cs_Localization_CONTENTS.GetGameText(57, string.Empty, string.Empty, string.Empty);
		case 44:	return Cs_Localization_CONTENTS.GetGameText(59, string.Empty, string.Empty, string.Empty);
		case 45:	return Cs_Localization_CONTENTS.GetGameText(61, string.Empty, string.Empty, string.Empty);
		case 46:	return Cs_Localization_CONTENTS.GetGameText(63, string.Empty, string.Empty, string.Empty);
		case 47:	return Cs_Localization_CONTENTS.GetGameText(65, string.Empty, string.Empty, string.Empty);
		case 48:	return Cs_Localization_CONTENTS.GetGameText(67, string.Empty, string.Empty, string.Empty);
		case 49:	return Cs_Localization_CONTENTS.GetGameText(262, string.Empty, string.Empty, string.Empty);
		case 61:	return Cs_Localization_CONTENTS.GetGameText(69, string.Empty, string.Empty, string.Empty);
		case 62:	return Cs_Localization_CONTENTS.GetGameText(71, string.Empty, string.Empty, string.Empty);
		case 63:	return Cs_Localization_CONTENTS.GetGameText(73, string.Empty, string.Empty, string.Empty);
		case 64:	return Cs_Localization_CONTENTS.GetGameText(264, string.Empty, string.Empty, string.Empty);
		case 81:	return Cs_Localization_CONTENTS.GetGameText(75, string.Empty, string.Empty, string.Empty);
		case 82:	return Cs_Localization_CONTENTS.GetGameText(77, string.Empty, string.Empty, string.Empty);
		case 99:	return Cs_Localization_CONTENTS.GetGameText(79, string.Empty, string.Empty, string.Empty);
		// Any index outside the 30 cases, including 0 and negatives, yields an empty string rather
		// than an error, so a caller showing the name gets blank text for an unknown fish.
		default:	return string.Empty;

		}




	}


	/// <summary>
	/// Writes _value to the saved length for _fishIndex, replacing the earlier value with no
	/// comparison or range check, so a smaller or negative length overwrites a larger one.
	/// </summary>
	public static void SetFishLength(int _fishIndex, int _value)
	{
		switch(_fishIndex)
		{
		// For example, SetFishLength(3, 25) stores 25 under FISH_LENGTH_03, and a following
		// GetFishLength(3) returns 25.
		case 1:	FISH_LENGTH_01 = _value;		break;
		case 2:	FISH_LENGTH_02 = _value;		break;
		case 3:	FISH_LENGTH_03 = _value;		break;
		case 4:	FISH_LENGTH_04 = _value;		break;

		case 21: FISH_LENGTH_21= _value;		break;
		case 22: FISH_LENGTH_22= _value;		break;
		case 23: FISH_LENGTH_23= _value;		break;
		case 24: FISH_LENGTH_24= _value;		break;
		case 25: FISH_LENGTH_25= _value;		break;
		case 26: FISH_LENGTH_26= _value;		break;
		case 27: FISH_LENGTH_27= _value;		break;
		case 28: FISH_LENGTH_28= _value;		break;
		case 29: FISH_LENGTH_29= _value;		break;
		case 30: FISH_LENGTH_30= _value;		break;

		case 41: FISH_LENGTH_41= _value;		break;
		case 42: FISH_LENGTH_42= _value;		break;
		case 43: FISH_LENGTH_43= _value;		break;
		case 44: FISH_LENGTH_44= _value;		break;
		case 45: FISH_LENGTH_45= _value;		break;
		case 46: FISH_LENGTH_46= _value;		break;
		case 47: FISH_LENGTH_47= _value;		break;
		case 48: FISH_LENGTH_48= _value;		break;
		case 49: FISH_LENGTH_49= _value;		break;

		case 61: FISH_LENGTH_61= _value;		break;
		case 62: FISH_LENGTH_62= _value;		break;
		case 63: FISH_LENGTH_63= _value;		break;
		case 64: FISH_LENGTH_64= _value;		break;

		case 81: FISH_LENGTH_81= _value;		break;
		case 82: FISH_LENGTH_82= _value;		break;

		// There is no default case, so an unknown index such as 5 or 50 is ignored with no write
		// and no error.
		case 99: FISH_LENGTH_99= _value;		break;

		}
		
	}


	/// <summary>
	/// Reads the saved length for _fishIndex through the matching property, which costs one storage
	/// read per call.
	/// </summary>
	public static int GetFishLength(int _fishIndex)
	{
		switch(_fishIndex)
		{
		case 1:	return FISH_LENGTH_01;
		case 2:	return FISH_LENGTH_02;
		case 3:	return FISH_LENGTH_03;
		case 4:	return FISH_LENGTH_04;

		case 21: return FISH_LENGTH_21;
		case 22: return FISH_LENGTH_22;
		case 23: return FISH_LENGTH_23;
		case 24: return FISH_LENGTH_24;
		case 25: return FISH_LENGTH_25;
		case 26: return FISH_LENGTH_26;
		case 27: return FISH_LENGTH_27;
		case 28: return FISH_LENGTH_28;
		case 29: return FISH_LENGTH_29;
		case 30: return FISH_LENGTH_30;

		case 41: return FISH_LENGTH_41;
		case 42: return FISH_LENGTH_42;
		case 43: return FISH_LENGTH_43;
		case 44: return FISH_LENGTH_44;
		case 45: return FISH_LENGTH_45;
		case 46: return FISH_LENGTH_46;
		case 47: return FISH_LENGTH_47;
		case 48: return FISH_LENGTH_48;
		case 49: return FISH_LENGTH_49;

		case 61: return FISH_LENGTH_61;
		case 62: return FISH_LENGTH_62;
		case 63: return FISH_LENGTH_63;
		case 64: return FISH_LENGTH_64;

		case 81: return FISH_LENGTH_81;
		case 82: return FISH_LENGTH_82;

		case 99: return FISH_LENGTH_99;

		}

		// Reached only for an index with no case. For example, GetFishLength(5) returns 0 without
		// touching storage, and the caller cannot tell this apart from a stored length of 0.
		return 0;
		
	}
}
