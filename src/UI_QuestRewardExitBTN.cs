/*
 * On click, grants the stored exp to the player and zeroes it, ends the NPC talk state, and hides
 * the window.
 */
using UnityEngine;

public class UI_QuestRewardExitBTN : MonoBehaviour
{

	public GameObject g_Window;
	public myPlayer _player;
	public int exp;

	void OnClick()
	{
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT ("itemSelect");
		NpcManager.m_bTalkState = false;

		_player.SetExp (exp, 0);
		this.exp = 0;

		this.g_Window.SetActive(false);
	}
}
