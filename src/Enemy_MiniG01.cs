/*
 * Makes an enemy fire once per activation. 0.7 s after enabling, it plays the attack animation;
 * 0.38 s later it re-enables its single bullet just ahead of itself, facing its direction. One
 * shot in three plays a sound.
 */
using UnityEngine;
using System.Collections;
using CodeStage.AntiCheat.ObscuredTypes;

public class Enemy_MiniG01 : MonoBehaviour {

	public GameObject g_Bullet;
	
	public Animator _animEnemy;

	void OnEnable ()
	{
		StartCoroutine(SetAttack());
	}

	IEnumerator SetAttack()
	{
		yield return new WaitForSeconds(0.7f);

		_animEnemy.Play("monster1Attack1",-1,0);

		yield return new WaitForSeconds(0.38f);

		// Off then on restarts the bullet's enable logic even if the previous shot is still
		// active.
		g_Bullet.SetActive(false);
		g_Bullet.SetActive(true);

		int rand = Random.Range(0,3);

		if(rand == 0)
		{
			Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("fm015_b");
		}			

		g_Bullet.transform.localPosition = transform.localPosition + transform.forward * 0.1f;
		g_Bullet.transform.localEulerAngles = transform.localEulerAngles;
	}
}
