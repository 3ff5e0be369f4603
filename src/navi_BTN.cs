/*
 * Aims tutorial_navi at the NPC picked by the static i_navi_index, either 0.75 seconds after
 * enabling or on click if the marker is hidden, and disabling clears the target and hides
 * tutorial_navi's marker.
 */
using UnityEngine;
using System.Collections;

public class navi_BTN : MonoBehaviour {

	public MyCharacter _mycharacter;
	public tutorial_navi _tut_navi;
	public GameObject obj_navi;
	public static int i_navi_index;

	public GameObject g_Arrow;

	void OnEnable(){
		StartCoroutine(delayClick());
	}

	void OnDisable(){
		_tut_navi.trs_target = null;
		_tut_navi.obj_navi.SetActive(false);
	}

	IEnumerator delayClick(){
		yield return new WaitForSeconds(0.75f);

		g_Arrow.SetActive(false);
		_tut_navi.trs_navi.LookAt(_mycharacter.t_temp_Npc[i_navi_index]);
		_tut_navi.trs_target = _mycharacter.t_temp_Npc[i_navi_index];
		obj_navi.SetActive(true);
	}

	void OnClick(){
		// 네비 이동
		if(!obj_navi.activeSelf){
			g_Arrow.SetActive(false);
			_tut_navi.trs_navi.LookAt(_mycharacter.t_temp_Npc[i_navi_index]);
			_tut_navi.trs_target = _mycharacter.t_temp_Npc[i_navi_index];
			obj_navi.SetActive(true);
		}
	}
}
