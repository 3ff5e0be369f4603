using UnityEngine;
using System.Collections;
using Holoville.HOTween;

/// <summary>
/// Health and death of a field, dungeon, temple or raid monster (its moves are EnemyAI's or BossAI's).
/// Damage comes from weapon and skill colliders and from SetDamage calls; at zero HP the monster
/// counts for the kill quests, gives exp, gold and its drops, then fades, sinks and hides; a field's or
/// dungeon's common monster comes back at its spawn point after its regen time.
/// </summary>
public class myEnemy : MonoBehaviour
{
	public enum EnemyState
	{
		IDLE = 0,
		DIE = 1,
	}

	public EnemyState _enemyState;

	public myPlayer _player;
	public TweenAlpha _tweenAlphaHP;
	public ItemManager _itemManager;

	// Monster table values are missing: one plain set for every monster.
	public int HP = 100;
	public int Damage = 10;
	public int Defence = 2;
	public int Exp = 10;
	public int Gold = 5;
	// the kind as the respawn board numbers it (UIEnemyBoard 11..66: its material and regen speed-up), and its regen time
	public int EnemyIndex = 11;
	public float RegenTime = 14f;

	// besides its material, now and then an upgrade stone or a monster box (ItemManager.GetItem)
	static readonly int[] s_iOtherDrop = { 7, 65, 66, 67, 68 };

	public UISprite sprite_HP;
	public TweenAlpha g_HpBar;

	private float fCurrentHP;
	private float fLastHP;

	private bool bHitFlag = false;

	private Animator _enemyAnim;
	private Collider _myCollider;

	void Awake()
	{
		_enemyAnim = GetComponent<Animator>();
		_myCollider = GetComponent<Collider>();
	}

	void Start()
	{
		fCurrentHP = HP;
		fLastHP = HP;
		sprite_HP.fillAmount = fCurrentHP / fLastHP;
		_player = MyCharacter.m_myCharacter._myPlayer;
	}

	// Heals (the raid healer boss heals its warrior).
	public void SetHp(int value)
	{
		if (_enemyState == EnemyState.DIE) return;

		fCurrentHP += value;
		if (fCurrentHP > fLastHP) fCurrentHP = fLastHP;

		sprite_HP.fillAmount = fCurrentHP / fLastHP;
	}

	public void SetDamage(int damage, myPlayer _myPlayer, int criState)
	{
		if (_enemyState == EnemyState.DIE) return;

		int ResultDamage = damage - Defence + Random.Range(0, 3);
		if (ResultDamage <= 1) ResultDamage = 1;

		// criState 0 normal, 1 critical, 2 reflected: reflected damage never heals the player.
		if (criState == 1)
		{
			_myPlayer.SetHp((int)(ResultDamage / 1.3f * PlayerInfo.GetVampireValue()));
		}
		else if (criState == 0)
		{
			_myPlayer.SetHp((int)(ResultDamage * PlayerInfo.GetVampireValue()));
		}

		fCurrentHP -= ResultDamage;
		if (fCurrentHP <= 0)
		{
			fCurrentHP = 0;
			SetDie(_myPlayer);
		}

		g_HpBar.gameObject.SetActive(true);
		g_HpBar.ResetToBeginning();
		g_HpBar.enabled = true;

		_myPlayer._poolDamageEffect.ObjectMake(transform.position, true);

		if (criState == 1)
		{
			_myPlayer._poolDamageText.ObjectMake_LABEL_TweenPos_Color(transform.position, ResultDamage + "!", "Cri");
		}
		else
		{
			_myPlayer._poolDamageText.ObjectMake_LABEL_TweenPos_Color(transform.position, ResultDamage.ToString(), "red");
		}

		sprite_HP.fillAmount = fCurrentHP / fLastHP;
	}

	void SetDie(myPlayer _myPlayer)
	{
		_enemyState = EnemyState.DIE;

		if (AttackBTN.t_TargetEnemy != null && AttackBTN.t_TargetEnemy.gameObject == gameObject)
		{
			AttackBTN.t_TargetEnemy = null;
		}
		MyCharacter.lst_EnemyTarget.Remove(this);

		// Kill quests that are running: 25 (the Dungeon03 boss), 41 (Field61), the soldier's and the hunter's once accepted.
		GameObject dungeon03 = GameObject.Find("DungeonManager203");
		if (dungeon03 != null && dungeon03.GetComponent<FieldManager203>().g_Boss == gameObject && WebLink_Quest.Instance.m_iQuest_Nomal_State[25] < 1) NomalQuestTalk.NOMALQUEST_KILLCNT_25++;
		if (Global.m_iCurrentMapIndex == 161 && WebLink_Quest.Instance.m_iQuest_Nomal_State[41] < 1) NomalQuestTalk.NOMALQUEST_KILLCNT_41++;
		if (WebLink_Quest.Instance.m_iQuest_Main_State[12] < 0) UI_QuestManager.ENEMY_QUEST_KILL_CNT++;
		if (WebLink_Quest.Instance.m_iQuest_Main_State[2] < 0) UI_QuestManager.M_ENEMY_QUEST_KILL_CNT++;

		_myPlayer.SetExp(Exp, 0);
		WebLink_Stage.m_iPlayerStageExpStack += Exp;
		WebLink_Stage.m_iStageKillStack++;
		_itemManager.GetItem(2, Gold);
		SetDrop();

		_enemyAnim.Play("EnemyDeath", -1, 0f);
		_tweenAlphaHP.ResetToBeginning();
		_tweenAlphaHP.enabled = true;
		_tweenAlphaHP.delay = 1.0f;
		_tweenAlphaHP.duration = 1.3f;
		_tweenAlphaHP.from = 1.0f;
		_tweenAlphaHP.to = 0.0f;

		_myCollider.enabled = false;

		HOTween.To(transform, 3.2f, new TweenParms().Prop("localPosition", transform.localPosition - new Vector3(0.0f, 15.0f, 0.0f), false).Ease(EaseType.EaseInCirc).Delay(2.0f).OnStepComplete(EnemyDieHide));
	}

	// the own material one kill in two, else one in ten another drop
	void SetDrop()
	{
		if (Utility.bProbability(50))
		{
			_itemManager.GetItem(UIEnemyBoard.GetMatIndex_Parse(EnemyIndex) + 10, 1);
		}
		else if (Utility.bProbability(10))
		{
			_itemManager.GetItem(s_iOtherDrop[Random.Range(0, s_iOtherDrop.Length)], 1);
		}
	}

	void EnemyDieHide()
	{
		gameObject.SetActive(false);

		// An EnemyAI monster of a field or dungeon comes back, sooner by the respawn board's level of its material; the temples' waves come once.
		if (Global.m_iCurrentMapIndex > 100 && GetComponents<EnemyAI>().Length > 0)
		{
			Invoke("EnemyRegen", RegenTime - UIEnemyBoard.GetIncreaseValue(EnemyIndex) * WebLink_Map.Instance._mapInfo[UIEnemyBoard.GetMatIndex_Parse(EnemyIndex)]._respawn_Speed);
		}
	}

	void EnemyRegen()
	{
		transform.position = GetComponent<EnemyAI>().t_MyRespone.position;
		fCurrentHP = fLastHP;
		sprite_HP.fillAmount = 1f;
		_tweenAlphaHP.ResetToBeginning();
		_myCollider.enabled = true;
		_enemyState = EnemyState.IDLE;
		gameObject.SetActive(true);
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
				int iDamage = (int)PlayerInfo.GetPlayerDamage() + (int)((int)PlayerInfo.GetPlayerDamage() * ((int)PlayerInfo.GetPlayerCriDamage() * 0.01f));
				SetDamage(iDamage, _player, 1);
			}
			else
			{
				Sound_Effect.Instance.SOUNDPLAY_EFFECT("hit_01");
				SetDamage((int)PlayerInfo.GetPlayerDamage(), _player, 0);
			}
		}

		if (col.gameObject.CompareTag("SkillCollider"))
		{
			Invoke("DelaySkillDamage", 0.095f);
		}
	}

	void HitFlagFlase()
	{
		bHitFlag = false;
	}

	void DelaySkillDamage()
	{
		SetDamage(WeaponSkillCollider.GetDamage(PlayerWeaponManager.m_iTempWeaponEquipIndex, (int)PlayerInfo.GetPlayerDamage()) + Random.Range(0, 3), _player, 1);
	}
}
