/*
 * A click shows a red toast. SetFishing fills the gauge while a press hits the FishingBTN collider
 * and drains it on each call. FishingGetGauge then moves the catch marker right when the gauge is
 * 0.75 or more and left below that. At x = 160, SetFishingSuccess hides the gauge, clears the
 * shared fishing flag and sets the character to idle.
 */
using UnityEngine;

public class FisingBTN : MonoBehaviour
{
	public GameObject g_FishingGauge;
	public GameObject g_FishingNotice;
	public GameObject g_WarterEffect;
	public UISprite sprite_FishingGauge;
	public Transform t_GetFish;
	public float fGaugeValue;
	public static float m_fFishGetGaugeValue;

	public float fFisingSpeed;
	public float fFisingGetMoveSpeed;
	public MyCharacter _myCharacter;



	void Update ()
	{
	}

	void OnClick()
	{
		GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(335, string.Empty, string.Empty, string.Empty), "red");
	}


	private void FishingGetGauge()
	{
		// Rightward speed grows with the gauge. With fFisingGetMoveSpeed at 40 and a gauge of 0.8,
		// the marker moves 40 × 0.8 × 2.5 = 80 units per second. Below 0.75 it slides back at a
		// flat 40 until it reaches -160.
		if(fGaugeValue >= 0.75f)
		{
			if(t_GetFish.transform.localPosition.x < 160)
				t_GetFish.transform.localPosition += new Vector3(Time.deltaTime *(fFisingGetMoveSpeed*fGaugeValue*2.5f),0,0);				
			else
			{
				SetFishingSuccess();
			}
		}
		else
		{
			if(t_GetFish.transform.localPosition.x > -160)
				t_GetFish.transform.localPosition -= new Vector3(Time.deltaTime *fFisingGetMoveSpeed,0,0);
		}
		
	}





	private void SetFishing()
	{
		if(!FishStartGauge.m_bFishingState)
			return;
		
		if(Input.GetMouseButton(0))//터치 하는 순간.
		{
			RaycastHit hit;  
			Ray ray = UICamera.currentCamera.ScreenPointToRay(Input.mousePosition); 
			
			if(Physics.Raycast(ray,out hit,100))
			{
				if(hit.collider.CompareTag("FishingBTN"))
				{
					// A held press adds twice fFisingSpeed per second, and the drain below removes
					// fFisingSpeed, so holding nets +fFisingSpeed. With 0.5, the gauge fills in 2
					// seconds and, once released, empties in 2.
					fGaugeValue += Time.deltaTime * (fFisingSpeed*2);
					
					if(fGaugeValue >= 1)
						fGaugeValue = 1;

					sprite_FishingGauge.fillAmount = fGaugeValue;
				}
				
			}
		}
		
		
		fGaugeValue -= Time.deltaTime *fFisingSpeed;
		
		if(fGaugeValue <= 0 )
			fGaugeValue = 0;
		
		sprite_FishingGauge.fillAmount = fGaugeValue;

		FishingGetGauge();




			if(Input.GetMouseButtonDown(0))
			{
				RaycastHit hit;
				Ray ray = UICamera.currentCamera.ScreenPointToRay(Input.mousePosition); 
				
				if(Physics.Raycast(ray,out hit,100))
				{
					if(hit.collider.CompareTag("FishingBTN"))
					{
						// Starts Fishing-Reel only when it isn't already playing, so repeated
						// presses don't restart it from frame 0.
						if( !_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0).IsName("Fishing-Reel"))
						{	
							_myCharacter._playerAnim.Play("Fishing-Reel",-1,0);	
						}
					}
				}
			}
		

	}


	private void SetFishingSuccess()
	{
		g_FishingGauge.SetActive(false);
		g_FishingNotice.SetActive(false);
		FishStartGauge.m_bFishingState = false;

		//낚시 종료.
		_myCharacter._playerAnim.Play("HumanoidIdle", -1, 0.0f);
	}

	private void SetFishingFail()
	{

	}

}
