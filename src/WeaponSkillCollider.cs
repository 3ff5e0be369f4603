using UnityEngine;

/// <summary>
/// The collider of a weapon skill (tag "SkillCollider"); GetDamage gives what a skill hit deals.
/// </summary>
public class WeaponSkillCollider : MonoBehaviour
{
	// The skill table is missing: a skill hit deals twice the player's damage, whatever the weapon.
	public static int GetDamage(int _weaponIndex, int _damage)
	{
		return _damage * 2;
	}
}
