/*
 * Pauses the game while this object is active. A click closes the window, kills the player and
 * resumes normal time.
 */
using UnityEngine;

public class InfiniteExitBTN : MonoBehaviour {
	
	public GameObject g_window;
	public MyCharacter _myCharacter;
	
	void OnEnable () 
	{
		Time.timeScale = 0.0f;
	}
	
	void OnClick()
	{
		g_window.SetActive( false );
		_myCharacter._myPlayer.SetDie();
		Time.timeScale = 1.0f;
	}
}
