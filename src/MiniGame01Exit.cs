/*
 * Exit confirmation shared by several mini games. Opening it pauses time. Clicking closes the
 * window, calls MiniGameExit on the scene object chosen by Global.m_iCurrentMapIndex (-1
 * MiniGame01, -2 MiniGame02, -99 AttackAttack), and restores time.
 */
using UnityEngine;

public class MiniGame01Exit : MonoBehaviour {

	public GameObject g_window;
	
	public MyCharacter _myCharacter;	
	
	private MiniGame01 _miniGame01;
	private MiniGame02 _miniGame02;
	private AttackAttack _attackAttack;

	void OnEnable()
	{
		// With timeScale 0, WaitForSeconds coroutines and the deltaTime-based wave clock both halt
		// while the window is open.
		Time.timeScale = 0;
	}

	void OnClick()
	{
		g_window.SetActive(false);
		
		if(Global.m_iCurrentMapIndex == -1)
		{
			_miniGame01 = GameObject.Find("MiniGame01").GetComponent<MiniGame01>();
			_miniGame01.MiniGameExit();
		}
		else if(Global.m_iCurrentMapIndex == -2)
		{
			_miniGame02 = GameObject.Find("MiniGame02").GetComponent<MiniGame02>();
			_miniGame02.MiniGameExit();
		}	
		else if(Global.m_iCurrentMapIndex == -99)
		{
			_attackAttack = GameObject.Find("AttackAttack").GetComponent<AttackAttack>();
			_attackAttack.MiniGameExit();
		}
		
		// Restored even when no map index matches.
		Time.timeScale = 1;
	}
}
