/*
 * Makes an NPC wander between the t_MoveTarget points. It walks forward at fMoveSpeed and re-aims
 * at the chosen point every 0.1 seconds. On coming within 0.5 units it pauses for a random 2.5555
 * to 12.5555 seconds, then ResetMove picks a new point at random. MoveFalse halts the NPC, and
 * because ResetMove returns while bMoveState is false, this class never resumes it.
 */
using UnityEngine;
using System.Collections;

public class NpcMove : MonoBehaviour {
	[SerializeField]
	public Transform[] t_MoveTarget= new Transform[3] ;

	public bool bMoveState, bPrivateMoveState;
	public Animator _animNpc;
	public Transform _transform;
	private Vector3 MoveRotDir;
	public float fMoveSpeed;
	private int iRandPoint;
	private float lookTime = 0f;

	// Use this for initialization
	void Start () 
	{
		bMoveState = true;
		bPrivateMoveState = true;
		iRandPoint = Random.Range (0, t_MoveTarget.Length);
	}
	
	// Update is called once per frame
	void Update () 
	{
		SetMove ();
	}

	public void MoveFalse()
	{
		bMoveState = false;
		_animNpc.SetBool ("Idle", false);
		_animNpc.SetBool( "Run", true );
	}

	private void SetMove ()
	{
		// A new coroutine starts every frame. Its body runs up to the yield in that same frame and
		// then ends, so each call acts as a single movement step.
		StartCoroutine (_setMove ());
	}
	
	IEnumerator _setMove ()
	{
		if (bMoveState) 
		{
			if( bPrivateMoveState )
			{
				// While walking, the Idle flag is true and Run is false; stopping or arriving sets
				// the reverse.
				_animNpc.SetBool( "Idle", true );
				_animNpc.SetBool( "Run", false );

				updateLookDelay(t_MoveTarget[iRandPoint]);
				_transform.Translate(Vector3.forward*fMoveSpeed*Time.deltaTime);
				_transform.localEulerAngles = new Vector3(0, _transform.localEulerAngles.y, 0 );

				float dis = Vector3.Distance(_transform.position, t_MoveTarget[iRandPoint].position);
				if(dis <= 0.5f)
				{
					bPrivateMoveState = false;
					Invoke( "ResetMove", Random.Range( 2.5555f, 12.5555f ) );
					
					_animNpc.SetBool( "Idle", false );
					_animNpc.SetBool( "Run", true );
				}

				yield return null;
			}
		}
	}

	private void updateLookDelay(Transform _t)
	{
		lookTime += Time.deltaTime;
		if(lookTime >= 0.1f)
		{
			lookTime = 0;
			_transform.LookAt(_t.position);
		}
	}
	
	void ResetMove ()
	{
		if( !bMoveState ) return;
		
		iRandPoint = Random.Range (0, t_MoveTarget.Length);
		bPrivateMoveState = true;
		bMoveState = true;
	}
}
