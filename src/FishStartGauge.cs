/*
 * When enabled, puts the marker at x = -160, sets the shared fishing flag that blocks rock
 * collecting, empties the fishing button's gauge and shows the throw and exit buttons. Each frame
 * after that, the marker sweeps between x = -160 and 160 at fGaugeSpeed units per second.
 */
using UnityEngine;

public class FishStartGauge : MonoBehaviour
{
	public static Vector3 v3_FishingPotintPos;
	public static bool m_bFishingState;
	public GameObject g_ThrowBTN;
	public GameObject g_ExitBTN;
	public Transform t_Gauge;
	public MyCharacter _myCharacter;
	public FisingBTN _fisingBTN;

	
	private bool bGaugeDirFlag;
	public float fGaugeSpeed;

	
	
	private void OnEnable()
	{
		t_Gauge.localPosition = new Vector3(-160, 18, 0); 
		fGaugeSpeed = 330;
		bGaugeDirFlag = false;
		
		m_bFishingState = true;
		_fisingBTN.sprite_FishingGauge.fillAmount = 0;
		_fisingBTN.fGaugeValue = 0;

		g_ThrowBTN.SetActive(true);
		g_ExitBTN.SetActive(true);
	}


	private void Update ()
	{
		updateGauge();
	}

	


	

	
	private void updateGauge()
	{
		if(!bGaugeDirFlag)
		{
			t_Gauge.localPosition += new Vector3(fGaugeSpeed * Time.deltaTime, 0,0);
			
			// The bound is checked after moving, so the marker can overshoot 160 by one frame's
			// step, for example 5.5 units at 330 per second and 60 fps.
			if(t_Gauge.localPosition.x >= 160)
				bGaugeDirFlag = true;
		}
		else
		{
			t_Gauge.localPosition -= new Vector3(fGaugeSpeed * Time.deltaTime, 0,0);
			
			if(t_Gauge.localPosition.x <= -160)
				bGaugeDirFlag = false;
		}
	}
}
