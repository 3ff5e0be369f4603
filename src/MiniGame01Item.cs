/*
 * Field pickup whose effect depends on ItemIndex. Each activation lasts about 4.83 s: 2.7 s
 * visible, then six 0.355 s blink steps, then it hides itself. Touching the player hides it at
 * once and applies its effect.
 */
using UnityEngine;
using System.Collections;

public class MiniGame01Item : MonoBehaviour {

	public int ItemIndex;

	public MiniGame01 _miniGame01;

	public GameObject g_Image01;
	public GameObject g_Image02;

	void OnEnable()
	{
		StartCoroutine(itemHide());	
	}

	IEnumerator itemHide()
	{
		// Duration of each blink step.
		float dleay = 0.355f;

		yield return new WaitForSeconds(2.7f);

		g_Image01.SetActive(false);
		g_Image02.SetActive(false);

		yield return new WaitForSeconds(dleay);

		g_Image01.SetActive(true);
		g_Image02.SetActive(true);

		yield return new WaitForSeconds(dleay);

		g_Image01.SetActive(false);
		g_Image02.SetActive(false);

		yield return new WaitForSeconds(dleay);

		g_Image01.SetActive(true);
		g_Image02.SetActive(true);

		yield return new WaitForSeconds(dleay);
		
		g_Image01.SetActive(false);
		g_Image02.SetActive(false);

		yield return new WaitForSeconds(dleay);

		g_Image01.SetActive(true);
		g_Image02.SetActive(true);

		yield return new WaitForSeconds(dleay);
		
		gameObject.SetActive(false);
	}

	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.CompareTag("PLAYER"))
		{					
			// Deactivating the object also stops its running itemHide coroutine.
			gameObject.SetActive(false);
			Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("SFX_Coins");		

			// ItemIndex 1 adds a jump up to 3; at 3 or more the item is still consumed but nothing
			// is added. ItemIndex 2 calls PlayerHeart, which caps hearts at 3.
			if(ItemIndex == 1)
			{
				if(MiniGame01.m_iJumpCount >= 3)
				{
					return;
				}

				MiniGame01.m_iJumpCount++;

				_miniGame01._myCharacter.lbl_JumpCnt.text = MiniGame01.m_iJumpCount.ToString();
			}
			else if(ItemIndex == 2)
			{
				_miniGame01.PlayerHeart();
			}
		}
	}
}
