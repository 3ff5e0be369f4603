using UnityEngine;

/// <summary>
/// Manager of the Field53 scene (map 153), on the object "FieldManager53" (see FieldManager).
/// </summary>
public class FieldManager53 : FieldManager
{
	FieldManager53()
	{
		THIS_MAP_INDEX = 153;
	}
}
