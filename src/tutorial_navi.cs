/*
 * Each frame turns the marker toward trs_target on the horizontal plane and hides it once it is
 * within 9 units of the target.
 */
using UnityEngine;
using System.Collections;

public class tutorial_navi : MonoBehaviour {

	public GameObject obj_navi;
	public Transform trs_navi;
	public Transform trs_target;

	void Update(){
		CorutimeUpdate();
	}

	void CorutimeUpdate(){
		StartCoroutine(_CorutimeUpdate());
	}
	IEnumerator _CorutimeUpdate(){  
		if(trs_target != null){
			float _nearDistance = Vector3.Distance(trs_navi.position, trs_target.position);
			if(_nearDistance < 9.0f){
				obj_navi.SetActive(false);
			}

			trs_navi.LookAt(trs_target);
			// Zeroing x and z leaves only yaw, so the marker never tilts up or down.
			trs_navi.localEulerAngles = new Vector3(0, trs_navi.localEulerAngles.y, 0); 
		}
		yield return null;  
	} 
}
