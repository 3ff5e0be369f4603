/*
 * Moves a fever item toward the player 15 units per second slower than enemies. On touching the
 * player it spawns a pickup effect, deactivates and adds to the fever gauge.
 */
using UnityEngine;

public class Mini02Item : MonoBehaviour
{
	public float m_fMoveSpeed;
	
	public Mini02FeverGauge _feverGauge;
	
	public MiniGame02 _miniGame02;
	
	Transform t_transform;

	void Start ()
	{
		t_transform = GetComponent<Transform>();
	}

	void Update ()
	{
		Move();
	}

	void Move()
	{
		t_transform.localPosition += new Vector3(((float)MiniGame02.m_fAllMoveSpeed - 15.0f) * Time.deltaTime, 0, 0);
	}

	void OnTriggerEnter(Collider col)
	{
		if(col.CompareTag("PLAYER"))
		{
			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("SFX_Button_Yes");
			
			_miniGame02._poolFeverItemGetEffect.ObjectMake(transform.localPosition, true);
			
			gameObject.SetActive(false);
			
			_feverGauge.SetGauge();
		}
	}
}
