// Stand-in for the MeleeWeaponTrail asset (with the game's added t_WeaponTip): trail drawing is not simulated.
using UnityEngine;

public class MeleeWeaponTrail : MonoBehaviour
{
	[SerializeField] bool _emit = true;
	public Transform _tip;
	public Transform[] t_WeaponTip;

	public bool Emit { get { return _emit; } set { _emit = value; } }
}
