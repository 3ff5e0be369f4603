using UnityEngine;

/// <summary>
/// The training dummy of the AttackAttack minigame: while the game runs, every weapon or skill hit
/// adds its damage to the score AttackAttack.m_iAttackMaxScore (reset when the dummy starts).
/// </summary>
public class ATAT_Enemy : MonoBehaviour
{
	public myPlayer _player;

	private Animator _enemyAnim;
	private bool bHitFlag = false;

	void Awake()
	{
		_enemyAnim = GetComponent<Animator>();
	}

	void Start()
	{
		AttackAttack.m_iAttackMaxScore = 0;
	}

	public void SetDamage(int damage, int criState)
	{
		if (!AttackAttack.m_bGameStart) return;

		AttackAttack.m_iAttackMaxScore += damage;

		_enemyAnim.Play("EnemyHit", -1, 0f);
		_player._poolDamageEffect.ObjectMake(transform.position, true);

		if (criState == 1)
		{
			_player._poolDamageText.ObjectMake_LABEL_TweenPos_Color(transform.position, damage + "!", "Cri");
		}
		else
		{
			_player._poolDamageText.ObjectMake_LABEL_TweenPos_Color(transform.position, damage.ToString(), "red");
		}
	}

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.CompareTag("Weapon"))
		{
			// One weapon hit per 0.25 s.
			if (bHitFlag) return;
			bHitFlag = true;
			Invoke("HitFlagFlase", 0.25f);

			if (Utility.bProbability((int)PlayerInfo.GetPlayerCriProb()))
			{
				Sound_Effect.Instance.SOUNDPLAY_EFFECT("cri_hit");
				SetDamage((int)PlayerInfo.GetPlayerDamage() + (int)((int)PlayerInfo.GetPlayerDamage() * ((int)PlayerInfo.GetPlayerCriDamage() * 0.01f)), 1);
			}
			else
			{
				Sound_Effect.Instance.SOUNDPLAY_EFFECT("hit_01");
				SetDamage((int)PlayerInfo.GetPlayerDamage(), 0);
			}
		}

		if (col.gameObject.CompareTag("SkillCollider"))
		{
			SetDamage(WeaponSkillCollider.GetDamage(PlayerWeaponManager.m_iTempWeaponEquipIndex, (int)PlayerInfo.GetPlayerDamage()), 1);
		}
	}

	void HitFlagFlase()
	{
		bHitFlag = false;
	}
}
