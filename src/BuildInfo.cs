/*
 * Carries one public integer, Index, on a Unity object.
 */
using UnityEngine;

public class BuildInfo : MonoBehaviour
{
	public int Index;
}
