// Stand-in for the MeleeWeaponTrail asset (with the game's added t_WeaponTip): trail drawing is not simulated.
using UnityEngine;

public class MeleeWeaponTrail : MonoBehaviour
{
	[SerializeField] bool _emit = true;
	public Transform _tip;
	public Transform[] t_WeaponTip = new Transform[100];	// one tip a weapon number below 100; the weapon models are not here

	public bool Emit { get { return _emit; } set { _emit = value; } }
}
