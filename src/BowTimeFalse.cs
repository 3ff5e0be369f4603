/*
 * Switches off a fired projectile once it is out of range of the player or when it enters a
 * wall-tagged trigger.
 */
using UnityEngine;



public class BowTimeFalse : MonoBehaviour
{


	float dis;

	public Transform t_Player;
	public Transform _transform;

	public int Index;

	void Update()
	{

		dis = Vector3.Distance(t_Player.localPosition, _transform.localPosition);

		float MaxRange = 0;
		// Index 1 uses 55, index 2 uses 40, and any other index reads the equipped weapon's range
		// from the inventory table.
		if (Index == 1)
			MaxRange = 55;
		else if (Index == 2)
			MaxRange = 40;
		else
			MaxRange = UI_Inventory.GetWeaponATRANGE[(int)PlayerWeaponManager.m_iTempWeaponEquipIndex];

		if (dis >= MaxRange)
		{
			this.gameObject.SetActive(false);
		}
	}

	void OnTriggerEnter(Collider col)
	{

		if (col.gameObject.CompareTag("ObjectWall"))
		{

			this.gameObject.SetActive(false);
		}

	}



}
