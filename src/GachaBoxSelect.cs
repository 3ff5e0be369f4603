using UnityEngine;
using System.Collections;

// 뽑기 상자: 누르면 흔들리고 열리며 뽑은 아이템 목록과 나가기 버튼을 보인다. (GachaResetExit 가 되돌린다)
public class GachaBoxSelect : MonoBehaviour
{
	public BoxCollider _boxCollider;

	public TweenPosition _tweenShake;
	public TweenScale _tweenBottomScale;
	public TweenPosition _tweenBoxCase01;
	public TweenPosition _tweenBoxCase02;

	public GameObject g_BoxTouchText;
	public GameObject g_GachaEffect;
	public GameObject g_BoxListGroup;
	public GameObject g_ExitBTN;
	public GameObject[] g_BoxItemList = new GameObject[10];

	void OnClick()
	{
		StartCoroutine(IE_BoxOpen());
	}

	IEnumerator IE_BoxOpen()
	{
		_boxCollider.enabled = false;
		g_BoxTouchText.SetActive(false);
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("jewel");

		// 흔들기
		_tweenShake.ResetToBeginning();
		_tweenShake.enabled = true;
		yield return new WaitForSeconds(_tweenShake.delay + _tweenShake.duration);
		_tweenShake.enabled = false;

		// 뚜껑이 열린다
		_tweenBottomScale.enabled = true;
		_tweenBoxCase01.enabled = true;
		_tweenBoxCase02.enabled = true;
		g_GachaEffect.SetActive(true);
		yield return new WaitForSeconds(_tweenBoxCase01.delay + _tweenBoxCase01.duration);

		g_BoxListGroup.SetActive(true);
		g_ExitBTN.SetActive(true);
	}
}
