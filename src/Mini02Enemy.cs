/*
 * Moves an enemy toward the player along +x at the shared speed and handles its two kinds of
 * contact. Outside fever, touching the player costs a heart through MiniGame02.PlayerHit. A hit
 * from the fever collider throws the enemy sideways and back with a random velocity chosen by its
 * lane. Once it falls below y -70, it deactivates itself.
 */
using UnityEngine;

public class Mini02Enemy : MonoBehaviour
{
	public float m_fMoveSpeed;
	
	Transform t_transform;
	public Rigidbody _rigidbody;
	
	int iLineIndex;
	
	public MiniGame02 _miniGame02;
	
	void Awake()
	{
		t_transform = GetComponent<Transform>();
	}
	
	/// <summary>
	/// Runs on each activation: clears leftover throw motion and sorts the current z into a lane,
	/// e.g. z -4.9 gives -1, 0 gives 0 and 4.9 gives 1.
	/// </summary>
	void OnEnable()
	{
		_rigidbody.velocity = Vector3.zero;
		_rigidbody.angularVelocity = Vector3.zero;
		
		t_transform.localEulerAngles = new Vector3(0, 90, 0);
		
		if(t_transform.localPosition.z < -4.0f)
		{
			iLineIndex = -1;
		}
		else if(t_transform.localPosition.z > 4.0f)
		{
			iLineIndex = 1;
		}
		else
		{
			iLineIndex = 0;
		}
	}

	void Update ()
	{
		Move();
		
		if(t_transform.localPosition.y < -70.0f)
		{
			_rigidbody.velocity = Vector3.zero;
			_rigidbody.angularVelocity = Vector3.zero;
			
			gameObject.SetActive(false);
		}
	}

	void Move()
	{
		t_transform.localPosition += new Vector3((float)MiniGame02.m_fAllMoveSpeed * Time.deltaTime, 0, 0);
	}

	void OnCollisionEnter(Collision col)
	{
		if(col.collider.CompareTag("PLAYER"))
		{
			// During fever the enemy stays active so the fever collider can knock it away.
			if(Mini02FeverGauge.bFeverState)
			{
				return;
			}
			
			this.gameObject.SetActive(false);

			myPlayer tempPlayer = col.gameObject.GetComponent<myPlayer>();
			tempPlayer._poolDamageEffect.ObjectMake(tempPlayer.transform.position, true);
			
			Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("hit60");
			
			_miniGame02.PlayerHit();
		}
		
		if(col.collider.CompareTag("Mini02Fever"))
		{
			int tempInt = UnityEngine.Random.Range(0, 4);
			
			if(tempInt == 0) Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("cri_hit");
			
			switch(iLineIndex)
			{
			// Side lanes are thrown outward (lane -1 toward negative z, lane 1 toward positive z);
			// the middle lane picks a side at random.
			case -1:
				_rigidbody.velocity = new Vector3(-60.0f, UnityEngine.Random.Range(25.0f, 33.0f), UnityEngine.Random.Range(-20.0f, -25.0f));
				_rigidbody.angularVelocity = new Vector3((float)UnityEngine.Random.Range(140, 260), 0, (float)UnityEngine.Random.Range(200, 270));
				break;

			case 0:
				int tInt = UnityEngine.Random.Range(0, 2);

				if(tInt == 0)
				{
					_rigidbody.velocity = new Vector3(-60.0f, UnityEngine.Random.Range(28.0f, 34.0f), UnityEngine.Random.Range(28.0f, 34.0f));
					_rigidbody.angularVelocity = new Vector3((float)UnityEngine.Random.Range(140, 260), 0, (float)UnityEngine.Random.Range(150, 270));
				}
				else
				{
					_rigidbody.velocity = new Vector3(-60.0f, UnityEngine.Random.Range(28.0f, 34.0f), UnityEngine.Random.Range(-28.0f, -34.0f));
					_rigidbody.angularVelocity = new Vector3((float)UnityEngine.Random.Range(140, 260), 0, (float)UnityEngine.Random.Range(150, 270));
				}
				break;

			case 1:
				_rigidbody.velocity = new Vector3(-60.0f, UnityEngine.Random.Range(25.0f, 33.0f), UnityEngine.Random.Range(20.0f, 25.0f));
				_rigidbody.angularVelocity = new Vector3((float)UnityEngine.Random.Range(140, 260), 0, (float)UnityEngine.Random.Range(150, 270));
				break;
			}
		}
	}
}
