/*
 * Each frame during fishing, moves the fish marker left or right while the left mouse button is
 * held over one of two tagged buttons.
 */
using UnityEngine;

public class FishControlBTN : MonoBehaviour
{
	public MyCharacter _myCharacter;
	public Transform t_Fish;

	void Update()
	{
		SetFishing();
	}

	void SetFishing()
	{
		if (!FishStartGauge.m_bFishingState)
		{
			return;
		}
		if (Input.GetMouseButton(0))
		{
			Ray ray = UICamera.currentCamera.ScreenPointToRay(Input.mousePosition);  /*Input.mousePosition의 출력값이 카메라 픽셀 좌표계 이므로(2560 * 1338 사이즈에서의 좌표를 나타냄)
                                                                                      픽셀 좌표를 Scene좌표계로 변경해주면서(Scene좌표계는 1중 카메라상 해상도 비율에 따라 변경되는 해상도), 
                                                                                      ScrennPointToRay 통해 뷰포트좌표 변경해주고 */
			RaycastHit hit;
			//레이캐스트 충돌안될시 = 반환값 false
			if (Physics.Raycast(ray, out hit, 100.0f))
			{
				if (hit.collider.CompareTag("FishRightBTN"))
				{
					// The bound is checked before moving, so the marker can pass 130 by one
					// frame's step. At 60 fps a step is about 1.9 units, so a marker at 129 ends
					// near 130.9.
					if (t_Fish.localPosition.x >= 130)
					{
						return;
					}
					t_Fish.localPosition = t_Fish.localPosition + new Vector3(115f * Time.deltaTime, 0, 0);
					// The sound and the Fishing-Reel animation start only when the animator is not
					// already in that state, so holding the button does not restart them every
					// frame.
					if (_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0).IsName("Fishing-Reel") == false)
					{
						Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("fishingReel");
						_myCharacter._playerAnim.Play("Fishing-Reel", -1, 0f);
					}
				}
				if (hit.collider.CompareTag("FishLeftBTN"))
				{
					if (t_Fish.localPosition.x <= -130)
					{
						return;
					}
					t_Fish.localPosition = t_Fish.localPosition - new Vector3(115f * Time.deltaTime, 0, 0);
					if (_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0).IsName("Fishing-Reel") == false)
					{
						Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("fishingReel");
						_myCharacter._playerAnim.Play("Fishing-Reel", -1, 0f);
					}
				}
			}
		}
	}
}
