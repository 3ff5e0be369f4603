using UnityEngine;

// The mount the player rides (item no, 0 none) and the move speed it adds.
public class PlayerRideManager
{
	public static int m_iTempRideEquipIndex;

	public static int m_iRideMoveSpeed;
}
