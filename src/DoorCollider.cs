using UnityEngine;

/// <summary>
/// Trigger at a dungeon door: while the player stands beyond it, the monsters give up the chase.
/// </summary>
public class DoorCollider : MonoBehaviour
{
	public static bool m_bOutDoorState = false;

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.CompareTag("PLAYER"))
		{
			m_bOutDoorState = true;
		}
	}

	void OnTriggerExit(Collider col)
	{
		if (col.gameObject.CompareTag("PLAYER"))
		{
			m_bOutDoorState = false;
		}
	}
}
