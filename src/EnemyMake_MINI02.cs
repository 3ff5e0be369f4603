/*
 * Spawns enemy waves and fever items while MiniGame02.m_bGameStart is set. Update advances a
 * private clock, and once RespawnTime has passed SetWave picks a difficulty band from the shared
 * run count. It then writes the shared move speed that enemies and items read, and places each
 * object of the wave on a distinct random lane out of three. RandValue holds the lanes taken in
 * the current wave and is cleared after each wave.
 */
using UnityEngine;
using System.Collections;

public class EnemyMake_MINI02 : MonoBehaviour
{
  
	public ObjectPool _poolEnemy01;
	public ObjectPool _poolEnemy02;
	public ObjectPool _poolEnemy03;
	public ObjectPool _poolEnemy04;

	/// <summary>
	/// Pool currently spawned from; SetWave switches it when the run count enters the 0, 40, 100
	/// and 160 bands and keeps it in the bands between.
	/// </summary>
	public ObjectPool _poolEnemy;
	public ObjectPool _poolItemFever;

	/// <summary>
	/// Starts at 50 while LastTime starts at 0, so the first frame of play already exceeds
	/// RespawnTime and spawns a wave at once.
	/// </summary>
	private float CurrentTime = 50.0f;
	private float RespawnTime;

	/// <summary>
	/// One spawn point per lane; the z values match the player's lanes in Mini02MoveBTN, and x -70
	/// is 90.5 units from the player's x of 20.5.
	/// </summary>
	Vector3[] v3_EnemyPos = new Vector3[] {new Vector3(-70.0f, 0.0f, -4.9f), new Vector3(-70.0f, 0.0f, 0.0f), new Vector3(-70.0f, 0.0f, 4.9f)};
	
	int EnemyMakeCount;
	float LastTime;

	System.Collections.ArrayList RandValue = new System.Collections.ArrayList();
	int RandInt;

	void Start ()
	{
		RespawnTime = 0.545f;
		EnemyMakeCount = 1;
		_poolEnemy = _poolEnemy01;
	}

	void Update ()
	{
		CallEnemy();
	}

	void CallEnemy()
	{
		if(!MiniGame02.m_bGameStart)
		{
			return;
		}

		CurrentTime += Time.deltaTime;

		if(CurrentTime - LastTime > RespawnTime)
		{
			

			// The count passed here was chosen by the previous SetWave call, so each wave's size
			// is decided one wave ahead.
			SetWave(EnemyMakeCount);
			LastTime = CurrentTime;
		}
	}

	/// <summary>
	/// Sets the wave.
	/// </summary>
	/// <param name="_monsterCount">몹 갯수.</param>
	void SetWave(int _monsterCount)
	{
		EnemyMakeCount = 1;

		// Bands are 20 run-count units wide; e.g. a run count of 45 falls in the 40 to 60 band:
		// pool 02, a wave every 0.47 s, speed 35, and a 54% chance that the next wave has two
		// enemies.
		if(MiniGame02.m_fRunCount < 20.0f)
		{
			_poolEnemy = _poolEnemy01;
			RespawnTime = 0.54f;
			MiniGame02.m_fAllMoveSpeed = 31.0f;
			if(Utility.bProbability(40)) EnemyMakeCount = 2;
		}
		else if(MiniGame02.m_fRunCount >= 20.0f && MiniGame02.m_fRunCount < 40.0f)
		{
			RespawnTime = 0.52f;
			MiniGame02.m_fAllMoveSpeed = 33.0f;
			if(Utility.bProbability(45)) EnemyMakeCount = 2;
		}
		else if(MiniGame02.m_fRunCount >= 40.0f && MiniGame02.m_fRunCount < 60.0f)
		{
			_poolEnemy = _poolEnemy02;
			RespawnTime = 0.470f;
			MiniGame02.m_fAllMoveSpeed = 35.0f;
			if(Utility.bProbability(54)) EnemyMakeCount = 2;
		}
		else if(MiniGame02.m_fRunCount >= 60.0f && MiniGame02.m_fRunCount < 80.0f)
		{
			RespawnTime = 0.44f;
			MiniGame02.m_fAllMoveSpeed = 37.0f;
			if(Utility.bProbability(57)) EnemyMakeCount = 2;
		}
		else if(MiniGame02.m_fRunCount >=80.0f && MiniGame02.m_fRunCount < 100.0f)
		{
			RespawnTime = 0.42f;
			MiniGame02.m_fAllMoveSpeed = 38.0f;
			if(Utility.bProbability(61)) EnemyMakeCount = 2;
		}
		else if(MiniGame02.m_fRunCount >=100.0f && MiniGame02.m_fRunCount < 120.0f)
		{
			_poolEnemy = _poolEnemy03;
			RespawnTime = 0.40f;
			MiniGame02.m_fAllMoveSpeed = 41.0f;
			if(Utility.bProbability(64)) EnemyMakeCount = 2;
		}
		else if(MiniGame02.m_fRunCount >= 120.0f && MiniGame02.m_fRunCount < 140.0f)
		{
			RespawnTime = 0.385f;
			MiniGame02.m_fAllMoveSpeed = 42.0f;
			if(Utility.bProbability(67)) EnemyMakeCount = 2;
		}
		else if(MiniGame02.m_fRunCount >= 140.0f && MiniGame02.m_fRunCount < 160.0f)
		{
			RespawnTime = 0.375f;
			MiniGame02.m_fAllMoveSpeed = 43.0f;
			if(Utility.bProbability(70)) EnemyMakeCount = 2;
		}
		else if(MiniGame02.m_fRunCount >= 160.0f && MiniGame02.m_fRunCount < 180.0f)
		{
			_poolEnemy = _poolEnemy04;
			RespawnTime = 0.370f;
			MiniGame02.m_fAllMoveSpeed = 44.0f;
			if(Utility.bProbability(75)) EnemyMakeCount = 2;
		}
		else if(MiniGame02.m_fRunCount >= 180.0f && MiniGame02.m_fRunCount < 200.0f)
		{
			RespawnTime = 0.363f;
			MiniGame02.m_fAllMoveSpeed = 45.0f;
			if(Utility.bProbability(80)) EnemyMakeCount = 2;
		}
		else
		{
			RespawnTime = 0.350f;
			MiniGame02.m_fAllMoveSpeed = 46.0f;
			if(Utility.bProbability(85)) EnemyMakeCount = 2;
		}




		// At most two enemies plus one item draw from three lanes, so the retry in
		// SetNotDuplicationInt can always find a free lane.
		for(int i=0; i<_monsterCount; i++)
		{
			SetNotDuplicationInt(0, 3);
			_poolEnemy.ObjectMake(v3_EnemyPos[RandInt], true);
		}

		if(Utility.bProbability(11))
		{
			SetNotDuplicationInt(0, 3);
			_poolItemFever.ObjectMake(v3_EnemyPos[RandInt], true);
		}
		
		RandValue.Clear();
	}

	/// <summary>
	/// Draws a lane in [min, max) and recurses while the draw is already in RandValue; only the
	/// innermost call records the result in RandInt and the list, because tBool stops the outer
	/// calls from overwriting it.
	/// </summary>
	void SetNotDuplicationInt(int min, int max)
	{
		RandInt = 0;
		bool tBool = true;
		
		int tempInt = Random.Range(min, max);
		
		if(RandValue.Count > 0)
		{
			for(int i=0; i<RandValue.Count; i++)
			{
				if(tempInt == (int)RandValue[i])
				{
					SetNotDuplicationInt(min, max);
					tBool = false;
					break;
				}
			}
		}
		
		if(tBool)
		{
			RandValue.Add(tempInt);
			RandInt = tempInt;
		}
	}
}
