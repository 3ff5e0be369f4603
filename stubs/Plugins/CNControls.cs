// Stand-in for CN Controls 1.x (CNJoystick, CNThrowableTouchpad): the settings the game writes; touch input is fed by the player.
using UnityEngine;

public class CNJoystick : MonoBehaviour
{
	public bool SnapsToFinger;
}

public class CNThrowableTouchpad : MonoBehaviour
{
	public float SpeedDecay;
}
