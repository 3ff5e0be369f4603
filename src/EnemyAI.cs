using UnityEngine;

/// <summary>
/// Moves of a common monster (the boss's are BossAI's): it chases the player who comes within
/// fFollowDistance, attacks in range on a fixed interval (each hit lands fHitDelay after the swing),
/// and walks back to its spawn point t_MyRespone when the player gets away or dies.
/// </summary>
public class EnemyAI : MonoBehaviour
{
	private Animator _animEnemy;
	private myEnemy _enemy;
	public Transform t_TargetPlayer;
	public Transform t_MyRespone;

	private myPlayer _player;
	private Transform _transform;
	private bool bCombatFlag;

	private float fFollowDistance = 20.0f;
	private float fFollowSpeed = 4.5f;
	private float fAttackDistance = 5.5f;
	private float fAttackSpeed = 1.8f;
	private float fHitDelay = 0.3f;
	private float fCurrentTime = 3.0f;
	private float fLastTime = 0f;

	void Awake()
	{
		_animEnemy = GetComponent<Animator>();
		_enemy = GetComponent<myEnemy>();
	}

	void Start()
	{
		_transform = transform;
		_player = t_TargetPlayer.GetComponent<myPlayer>();
	}

	void Update()
	{
		if (_enemy._enemyState == myEnemy.EnemyState.DIE)
		{
			if (bCombatFlag)
			{
				bCombatFlag = false;
				MyCharacter.lst_EnemyTarget.Remove(_enemy);
			}
			return;
		}

		float fDis = Vector3.Distance(_transform.position, t_TargetPlayer.position);

		if (fDis <= fFollowDistance && _player._playerState != myPlayer.PlayerState.DIE && !DoorCollider.m_bOutDoorState)
		{
			if (!bCombatFlag)
			{
				bCombatFlag = true;
				MyCharacter.lst_EnemyTarget.Add(_enemy);
			}

			_transform.LookAt(t_TargetPlayer.position);
			_transform.localEulerAngles = new Vector3(0, _transform.localEulerAngles.y, 0);

			if (fDis >= fAttackDistance)
			{
				MoveTo(t_TargetPlayer);
			}
			else
			{
				_animEnemy.SetBool("Run", true);
				_animEnemy.SetBool("Idle", false);
				Attack();
			}
		}
		else
		{
			if (bCombatFlag)
			{
				bCombatFlag = false;
				MyCharacter.lst_EnemyTarget.Remove(_enemy);
			}

			if (Vector3.Distance(_transform.position, t_MyRespone.position) > 1.0f)
			{
				MoveTo(t_MyRespone);
			}
			else
			{
				_animEnemy.SetBool("Run", true);
				_animEnemy.SetBool("Idle", false);
			}
		}
	}

	// "Idle" is this rig's walk, as in BossAI.
	void MoveTo(Transform _target)
	{
		_animEnemy.SetBool("Run", false);
		_animEnemy.SetBool("Idle", true);
		_transform.position -= new Vector3(_transform.position.x - _target.position.x, 0, _transform.position.z - _target.position.z).normalized * Time.deltaTime * fFollowSpeed;
	}

	void Attack()
	{
		fCurrentTime += Time.deltaTime;

		if (fCurrentTime - fLastTime > fAttackSpeed)
		{
			_animEnemy.Play("monster1Attack1", -1, 0f);
			Invoke("DelayHit", fHitDelay);
			fLastTime = fCurrentTime;
		}
	}

	void DelayHit()
	{
		if (_enemy._enemyState == myEnemy.EnemyState.DIE) return;

		float fDis = Vector3.Distance(_transform.position, t_TargetPlayer.position);
		if (fDis < fAttackDistance)
		{
			if (_player.SetDamage(_enemy.Damage, 0))
			{
				if (PlayerInfo.GetReflectValue() > 0)
				{
					_enemy.SetDamage((int)(_enemy.Damage * PlayerInfo.GetReflectValue()), _player, 2);
				}
				if (PlayerWearManager.m_fWearReflect > 0 && Utility.bProbability(15))
				{
					_enemy.SetDamage((int)(_enemy.Damage * PlayerWearManager.m_fWearReflect), _player, 2);
				}
			}
		}
	}
}
