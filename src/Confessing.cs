/*
 * Plays a dot animation each time it is enabled and then asks ConfessingManager to resolve the
 * confession. Unity stops coroutines when the object is deactivated, so disabling it midway skips
 * the resolution, and re-enabling starts the animation over.
 */
using UnityEngine;
using System.Collections;

public class Confessing : MonoBehaviour {

	public ConfessingManager _confessingManager;
	public UILabel lbl_Loading; 

	void OnEnable()
	{
		PlayConfessing ();
	}

	private void PlayConfessing()
	{
		StartCoroutine (_confessing());
	}

	IEnumerator _confessing()
	{
		// There are 13 waits of 0.7 s, about 9.1 s before the result is checked.
		float delay = 0.7f;
		
		lbl_Loading.text = ".";
		yield return new WaitForSeconds (delay);

		lbl_Loading.text = "..";
		yield return new WaitForSeconds (delay);

		lbl_Loading.text = "...";
		yield return new WaitForSeconds (delay);

		lbl_Loading.text = "....";
		yield return new WaitForSeconds (delay);

		lbl_Loading.text = ".....";
		yield return new WaitForSeconds (delay);

		lbl_Loading.text = "......";
		yield return new WaitForSeconds (delay);

		lbl_Loading.text = ".....";
		yield return new WaitForSeconds (delay);

		lbl_Loading.text = "....";
		yield return new WaitForSeconds (delay);

		lbl_Loading.text = "...";
		yield return new WaitForSeconds (delay);

		lbl_Loading.text = "..";
		yield return new WaitForSeconds (delay);

		lbl_Loading.text = ".";
		yield return new WaitForSeconds (delay);

		lbl_Loading.text = "..";
		yield return new WaitForSeconds (delay);

		lbl_Loading.text = "...";
		yield return new WaitForSeconds (delay);

		// Resolution reads the stored propose result only after the whole animation has played.
		_confessingManager.ChekingConfessing ();
	}
}
