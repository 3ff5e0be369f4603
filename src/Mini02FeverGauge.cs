/*
 * Fills a fever gauge from collected items and runs the fever phase. A full gauge sets the static
 * bFeverState read by enemies, speeds up time and grows the character. The gauge then drains each
 * frame. When it is empty, FinishFever restores speed and size, and DelayFeverFinish clears the
 * state once the shrink tween ends.
 */
using UnityEngine;

public class Mini02FeverGauge : MonoBehaviour
{
	public static bool bFeverState = false;
	public UISprite sprite_Gauge;
	public GameObject g_FeverText;
	public GameObject g_FeverEffect;
	public GameObject g_FeverCollider;
	float fFeverDuration = 9.5f;

	void Start () 
	{
		bFeverState = false;
	}

	void Update () 
	{
		updateGaugeDecrease();
	}

	public void SetGauge()
	{
		if(MyCharacter.m_myCharacter._myPlayer._playerState == myPlayer.PlayerState.DIE)
		{
			return;
		}
		
		if(bFeverState)
		{
			return;
		}
		
		// Each item adds a fifth of the gauge; calls are ignored while dead or already in fever.
		sprite_Gauge.fillAmount += 0.2f;
		
		if(sprite_Gauge.fillAmount >= 1.0f)
		{
			SetFever();
		}
	}

	void SetFever()
	{
		bFeverState = true;
		
		g_FeverText.SetActive(false);
		// Switching each object off before on restarts it even if it was still active.
		g_FeverText.SetActive(true);
		g_FeverEffect.SetActive(false);
		g_FeverEffect.SetActive(true);
		g_FeverCollider.SetActive(true);
		
		Time.timeScale = 1.8f;
		
		Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("minifever");
		
		//사이즈 증가
		Holoville.HOTween.HOTween.To(MyCharacter.m_myCharacter.transform, 
		                             0.35f, 
		                             new Holoville.HOTween.TweenParms().Prop("localScale", new Vector3(2.5f, 2.5f, 2.5f)).Ease( Holoville.HOTween.EaseType.Linear));
	}

	void updateGaugeDecrease()
	{
		if(bFeverState)
		{
			// deltaTime is scaled by the 1.8 time scale, so 9.5 s of game time is about 5.3 s of
			// real time.
			sprite_Gauge.fillAmount -= Time.deltaTime / fFeverDuration;

			if(sprite_Gauge.fillAmount <= 0.0f)
			{
				FinishFever();
			}
		}
	}

	void FinishFever()
	{
		// Draining continues until the shrink tween ends, so this is called every frame meanwhile;
		// the collider's active state lets the body run only once.
		if(!g_FeverCollider.activeSelf)
		{
			return;
		}
		
		g_FeverCollider.SetActive(false);
		
		Time.timeScale = 1.0f;

		//사이즈 원상복귀
		Holoville.HOTween.HOTween.To(MyCharacter.m_myCharacter.transform, 
		                             0.75f, 
		                             new Holoville.HOTween.TweenParms()
		                             .Prop("localScale", new Vector3(1.0f, 1.0f, 1.0f))
		                             .Ease( Holoville.HOTween.EaseType.Linear)
		                             .OnStepComplete(DelayFeverFinish));
	}

	void DelayFeverFinish()
	{
		sprite_Gauge.fillAmount = 0;
		bFeverState = false;
	}
}
