/*
 * Rebuilds the food list every time this object becomes enabled.
 */
using UnityEngine;

public class FoodList : MonoBehaviour {

	public FoodManager _foodManager;

	void OnEnable()
	{
		_foodManager.InitFoodList ();
	}

}
