/*
 * Schedules 39 timed flags. Start clears a shared static array of bools, then starts one coroutine
 * per slot. Each coroutine waits that slot's delay from MIDDLE_ENEMY_TIME and then sets the slot
 * to true. All coroutines start in the same frame, so each delay is measured from Start rather
 * than from the previous slot. The public wrappers only launch their coroutine, and the coroutine
 * does the wait and the write. The flags are static, so every EnemyManager instance shares them,
 * and this class only ever sets them to true after Start's reset.
 */
using UnityEngine;
using System.Collections;

public class EnemyManager : MonoBehaviour
{
	/// <summary>
	/// Delay in seconds, counted from Start, for the flag at the same index; the 39 entries cover
	/// indices 0 to 38. The long values sit at indices 17, 24, 31 and 38, which are the slots
	/// driven by the BossEnemyDelay coroutines. For example, index 17 waits 330 seconds while index
	/// 16 waits 21. Each coroutine reads a fixed index, so moving an entry changes which coroutine
	/// uses it.
	/// </summary>
	public static float[] MIDDLE_ENEMY_TIME = new float[]{12f, 13f, 15f, 18f, 19f, 20f, 20f, 20f, 20f, 20f
			, 20f, 21f, 21f, 21f, 21f, 21f, 21f, 330f, 22f, 22f
			, 22f, 22f, 22f, 22f, 340f, 23f, 23f, 23f, 23f, 23f
			, 23f, 343f, 24f, 24f, 24f, 24f, 24f, 24f, 345f};

	/// <summary>
	/// One flag per slot, false until its delay has passed. It has 40 entries, one more than
	/// MIDDLE_ENEMY_TIME; no coroutine here writes index 39, so that flag stays false after Start's
	/// reset.
	/// </summary>
	public static bool[] m_bMiddleEnemyMakeState = new bool[40];
	
	/// <summary>
	/// Resets the flags and then launches every timer in the same call, so the order of the calls
	/// below does not change when each flag flips; only the delay values do.
	/// </summary>
	void Start ()
	{
		// The loop runs i from 0 up to and including MIDDLE_ENEMY_TIME.Length (39), so it clears
		// all 40 flags; it stays in range only because the flag array is one longer than the delay
		// array.
		for (int i = 0; i <= MIDDLE_ENEMY_TIME.Length; ++i) 
		{
			// The array is static, so without this reset, values set true by an earlier
			// EnemyManager would still be true for this one.
			m_bMiddleEnemyMakeState[i] = false;
		}

		// These calls cover slots 0 to 16 in order; up to here, MiddleEnemyDelayNN sets index
		// NN-1.
		MiddleEnemyDelay01();
		MiddleEnemyDelay02();
		MiddleEnemyDelay03();
		MiddleEnemyDelay04();
		MiddleEnemyDelay05();
		MiddleEnemyDelay06();
		MiddleEnemyDelay07();
		MiddleEnemyDelay08();
		MiddleEnemyDelay09();
		MiddleEnemyDelay10();
		MiddleEnemyDelay11();
		MiddleEnemyDelay12();
		MiddleEnemyDelay13();
		MiddleEnemyDelay14();
		MiddleEnemyDelay15();
		MiddleEnemyDelay16();
		MiddleEnemyDelay17();
		
		// Index 17, the 330-second entry.
		BossEnemyDelay18();
		
		MiddleEnemyDelay19();
		MiddleEnemyDelay20();
		MiddleEnemyDelay21();
		MiddleEnemyDelay22();
		MiddleEnemyDelay23();
		MiddleEnemyDelay24();
		
		// Index 24. From here on, method numbers no longer equal index plus one:
		// MiddleEnemyDelay25 below sets index 25, because BossEnemyDelay25 already owns index 24.
		BossEnemyDelay25();
		
		MiddleEnemyDelay25();
		MiddleEnemyDelay26();
		MiddleEnemyDelay27();
		MiddleEnemyDelay28();
		MiddleEnemyDelay29();
		MiddleEnemyDelay30();
		
		// Index 31 (343 seconds); the MiddleEnemyDelay32 to 37 calls that follow cover indices 32
		// to 37.
		BossEnemyDelay31();
		
		MiddleEnemyDelay32();
		MiddleEnemyDelay33();
		MiddleEnemyDelay34();
		MiddleEnemyDelay35();
		MiddleEnemyDelay36();
		MiddleEnemyDelay37();
		
		// Index 38, the last delay entry (345 seconds).
		BossEnemyDelay38();
	}
	
	/// <summary>
	/// Each public wrapper starts a new coroutine on this component. Calling one again while an
	/// earlier run is pending starts a second timer for the same slot; both only set the same flag
	/// to true, so the flag flips when the first of them finishes.
	/// </summary>
	public void MiddleEnemyDelay01()
	{
		StartCoroutine (_middleEnemyDelay01());
	}
	
	public void MiddleEnemyDelay02()
	{
		StartCoroutine (_middleEnemyDelay02());
	}
	
	public void MiddleEnemyDelay03()
	{
		StartCoroutine (_middleEnemyDelay03());
	}
	
	public void MiddleEnemyDelay04()
	{
		StartCoroutine (_middleEnemyDelay04());
	}
	
	public void MiddleEnemyDelay05()
	{
		StartCoroutine (_middleEnemyDelay05());
	}
	
	public void MiddleEnemyDelay06()
	{
		StartCoroutine (_middleEnemyDelay06());
	}
	
	public void MiddleEnemyDelay07()
	{
		StartCoroutine (_middleEnemyDelay07());
	}
	
	public void MiddleEnemyDelay08()
	{
		StartCoroutine (_middleEnemyDelay08());
	}
	
	public void MiddleEnemyDelay09()
	{
		StartCoroutine (_middleEnemyDelay09());
	}
	
	public void MiddleEnemyDelay10()
	{
		StartCoroutine (_middleEnemyDelay10());
	}
	
	public void MiddleEnemyDelay11()
	{
		StartCoroutine (_middleEnemyDelay11());
	}
	
	public void MiddleEnemyDelay12()
	{
		StartCoroutine (_middleEnemyDelay12());
	}
	
	public void MiddleEnemyDelay13()
	{
		StartCoroutine (_middleEnemyDelay13());
	}
	
	public void MiddleEnemyDelay14()
	{
		StartCoroutine (_middleEnemyDelay14());
	}
	
	public void MiddleEnemyDelay15()
	{
		StartCoroutine (_middleEnemyDelay15());
	}
	
	public void MiddleEnemyDelay16()
	{
		StartCoroutine (_middleEnemyDelay16());
	}
	
	public void MiddleEnemyDelay17()
	{
		StartCoroutine (_middleEnemyDelay17());
	}
	
	
	public void BossEnemyDelay18()
	{
		StartCoroutine (_bossEnemyDelay18());
	}
	
	public void MiddleEnemyDelay19()
	{
		StartCoroutine (_middleEnemyDelay19());
	}
	
	public void MiddleEnemyDelay20()
	{
		StartCoroutine (_middleEnemyDelay20());
	}
	
	public void MiddleEnemyDelay21()
	{
		StartCoroutine (_middleEnemyDelay21());
	}
	
	public void MiddleEnemyDelay22()
	{
		StartCoroutine (_middleEnemyDelay22());
	}
	
	public void MiddleEnemyDelay23()
	{
		StartCoroutine (_middleEnemyDelay23());
	}
	
	public void MiddleEnemyDelay24()
	{
		StartCoroutine (_middleEnemyDelay24());
	}
	
	
	
	
	/// <summary>
	/// Starts the coroutine that writes index 24; it shares its number with MiddleEnemyDelay25 but
	/// drives a different slot.
	/// </summary>
	public void BossEnemyDelay25()
	{
		StartCoroutine (_bossEnemyDelay25());
	}
	
	/// <summary>
	/// Despite its number, this wrapper leads to index 25, through enemyIndex 26 in its coroutine.
	/// </summary>
	public void MiddleEnemyDelay25()
	{
		StartCoroutine (_middleEnemyDelay25());
	}
	
	public void MiddleEnemyDelay26()
	{
		StartCoroutine (_middleEnemyDelay26());
	}
	
	public void MiddleEnemyDelay27()
	{
		StartCoroutine (_middleEnemyDelay27());
	}
	
	public void MiddleEnemyDelay28()
	{
		StartCoroutine (_middleEnemyDelay28());
	}
	
	public void MiddleEnemyDelay29()
	{
		StartCoroutine (_middleEnemyDelay29());
	}
	
	public void MiddleEnemyDelay30()
	{
		StartCoroutine (_middleEnemyDelay30());
	}
	
	
	public void BossEnemyDelay31()
	{
		StartCoroutine (_bossEnemyDelay31());
	}
	
	public void MiddleEnemyDelay32()
	{
		StartCoroutine (_middleEnemyDelay32());
	}
	
	public void MiddleEnemyDelay33()
	{
		StartCoroutine (_middleEnemyDelay33());
	}
	
	public void MiddleEnemyDelay34()
	{
		StartCoroutine (_middleEnemyDelay34());
	}
	
	public void MiddleEnemyDelay35()
	{
		StartCoroutine (_middleEnemyDelay35());
	}
	
	public void MiddleEnemyDelay36()
	{
		StartCoroutine (_middleEnemyDelay36());
	}
	
	public void MiddleEnemyDelay37()
	{
		StartCoroutine (_middleEnemyDelay37());
	}
	
	
	public void BossEnemyDelay38()
	{
		StartCoroutine (_bossEnemyDelay38());
	}
	
	/// <summary>
	/// This pattern is shared by the middle-enemy coroutines. enemyIndex is one-based and becomes
	/// the array index by subtracting 1, so enemyIndex 1 waits MIDDLE_ENEMY_TIME[0] = 12 seconds
	/// and then sets m_bMiddleEnemyMakeState[0]. WaitForSeconds counts scaled game time, so
	/// changing Time.timeScale stretches or shrinks every pending wait.
	/// </summary>
	IEnumerator _middleEnemyDelay01()
	{
		int enemyIndex = 1;
		
		// If the GameObject is destroyed or deactivated before the wait ends, the coroutine stops
		// and this flag stays false.
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay02()
	{
		int enemyIndex = 2;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay03()
	{
		int enemyIndex = 3;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay04()
	{
		int enemyIndex = 4;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay05()
	{
		int enemyIndex = 5;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay06()
	{
		int enemyIndex = 6;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay07()
	{
		int enemyIndex = 7;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay08()
	{
		int enemyIndex = 8;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay09()
	{
		int enemyIndex = 9;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay10()
	{
		int enemyIndex = 10;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay11()
	{
		int enemyIndex = 11;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay12()
	{
		int enemyIndex = 12;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay13()
	{
		int enemyIndex = 13;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay14()
	{
		int enemyIndex = 14;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay15()
	{
		int enemyIndex = 15;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay16()
	{
		int enemyIndex = 16;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay17()
	{
		int enemyIndex = 17;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	/// <summary>
	/// Uses the literal 18-1 = 17 instead of an enemyIndex variable; it waits 330 seconds.
	/// </summary>
	IEnumerator _bossEnemyDelay18()
	{
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[18-1]);

		m_bMiddleEnemyMakeState[18-1] = true;
	}
	
	IEnumerator _middleEnemyDelay19()
	{
		int enemyIndex = 19;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay20()
	{
		int enemyIndex = 20;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay21()
	{
		int enemyIndex = 21;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay22()
	{
		int enemyIndex = 22;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay23()
	{
		int enemyIndex = 23;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay24()
	{
		int enemyIndex = 24;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	
	/// <summary>
	/// Uses the zero-based index 24 directly (340 seconds), unlike the one-based enemyIndex in the
	/// middle-enemy coroutines.
	/// </summary>
	IEnumerator _bossEnemyDelay25()
	{
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[24]);
		
		m_bMiddleEnemyMakeState[24] = true;
	}
	
	IEnumerator _middleEnemyDelay25()
	{
		// One-based 26 gives index 25 (23 seconds) and skips 24, which _bossEnemyDelay25 owns.
		// Each later middle coroutine also has an enemyIndex one above its method number.
		int enemyIndex = 26;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay26()
	{
		int enemyIndex = 27;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay27()
	{
		int enemyIndex = 28;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay28()
	{
		int enemyIndex = 29;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay29()
	{
		int enemyIndex = 30;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay30()
	{
		int enemyIndex = 31;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	
	/// <summary>
	/// Zero-based index 31, waiting 343 seconds.
	/// </summary>
	IEnumerator _bossEnemyDelay31()
	{
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[31]);
		
		m_bMiddleEnemyMakeState[31] = true;
	}
	
	IEnumerator _middleEnemyDelay32()
	{
		// Index 32 (24 seconds), the first slot after the third long wait.
		int enemyIndex = 33;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay33()
	{
		int enemyIndex = 34;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay34()
	{
		int enemyIndex = 35;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay35()
	{
		int enemyIndex = 36;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay36()
	{
		int enemyIndex = 37;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);
		
		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	IEnumerator _middleEnemyDelay37()
	{
		int enemyIndex = 38;
		
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[enemyIndex-1]);

		m_bMiddleEnemyMakeState[enemyIndex-1] = true;
	}
	
	
	/// <summary>
	/// Zero-based index 38, the final delay entry at 345 seconds; index 39 of the flag array has no
	/// timer.
	/// </summary>
	IEnumerator _bossEnemyDelay38()
	{
		yield return new WaitForSeconds (MIDDLE_ENEMY_TIME[38]);
		
		m_bMiddleEnemyMakeState[38] = true;
	}
}
