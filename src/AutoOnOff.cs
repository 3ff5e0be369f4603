/*
 * Deactivates and reactivates its own GameObject every 1.8 seconds, which re-fires the enable
 * handlers on it.
 */
using UnityEngine;

public class AutoOnOff : MonoBehaviour {

	float fTime;
	void Update()
	{
		fTime += Time.deltaTime;
		if (fTime >= 1.8f) {
			fTime = 0;
			gameObject.SetActive(false);
			gameObject.SetActive(true);
		}
	}
}
