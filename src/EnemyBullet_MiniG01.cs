/*
 * Moves the projectile forward every frame; when it touches a PLAYER-tagged collider, it hides
 * itself, spawns a damage effect, plays a hit sound and notifies the assigned mini-game.
 */
using UnityEngine;

public class EnemyBullet_MiniG01 : MonoBehaviour {
	private Transform _transform;
	public float fMoveSpeed;


	public MiniGame01 _miniGame01;


	public EnemyBullet_MiniG01 () {}

	void Start () {
		_transform = this.transform;
	}

	void Update () {
		MoveBullet ();
	}

	void MoveBullet()
	{
		// Scaling by deltaTime makes fMoveSpeed units per second along the bullet's own forward
		// axis, whatever the frame rate.
		_transform.Translate (Vector3.forward * fMoveSpeed * Time.deltaTime);
	}

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.CompareTag ("PLAYER")) {
			this.gameObject.SetActive(false);
			myPlayer _myPlayer = col.gameObject.GetComponent<myPlayer>();
			_myPlayer._poolDamageEffect.ObjectMake(_myPlayer.transform.position, true);
			Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("hit60");


			_miniGame01.PlayerHit();
		}
	}
}
