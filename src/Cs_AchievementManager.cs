using UnityEngine;

// Play Games achievements of the stacked missions: the completed ones, kept in PlayerPrefs.
public class Cs_AchievementManager
{
	private static Cs_AchievementManager _instance;

	public static Cs_AchievementManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new Cs_AchievementManager();
			}
			return _instance;
		}
	}

	public void AchievementComplete(int _index)
	{
		PlayerPrefs.SetInt("ACHIEVEMENT_" + _index, 1);
		Debug.Log("Achievement " + _index + " complete");
	}
}
