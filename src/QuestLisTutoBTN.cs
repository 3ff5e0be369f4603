/*
 * On click, activates one tutorial object chosen by Index: 5 opens the second, 6 and 7 open the
 * first, and any other value opens nothing.
 */
using UnityEngine;
using System;

public class QuestLisTutoBTN : MonoBehaviour {
	public int Index;
	public GameObject[] g_Tutorial = new GameObject[2];

	void OnClick() {
		switch(Index) {
		case 5:
			g_Tutorial[1].SetActive(true);
			break;
		case 6:
			g_Tutorial[0].SetActive(true);
			break;
		case 7:
			g_Tutorial[0].SetActive(true);
			break;
		}
	}
}
