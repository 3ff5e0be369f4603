using UnityEngine;

/// <summary>
/// Timer of the animal dungeon: counts down while the game runs (a revive adds 20 s) and stops at 0.
/// </summary>
public class AnimalDungeon01 : MonoBehaviour
{
	public static bool bGameStart = false;
	public static float time;

	void Update()
	{
		if (!bGameStart) return;

		time -= Time.deltaTime;
		if (time <= 0f)
		{
			time = 0f;
			bGameStart = false;
		}
	}
}
