/*
 * Times the player's buffs in static fields and counts them down once per frame. Update calls
 * updateFoodBuff, which starts a coroutine that runs its whole body before its first yield. So
 * each frame every positive remain time loses Time.deltaTime, its bonus field is set and its icon
 * is lit. Once a timer is at or below zero, the bonus goes back to zero and the icon dims. Timers
 * 01 and 07 give no bonus; they call SetHp on the player once per accumulated second, and a timer
 * set above zero takes effect on the next frame.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using System.Collections;
using UnityEngine;

public class BuffManager : MonoBehaviour
{
	/// <summary>
	/// Holds 30 entries. The nonzero ones sit at indexes 1–8, 11, 12 and 22–25, the same numbers
	/// used as suffixes on the remain-time fields.
	/// </summary>
	public static float[] BUFF_TIME;

	public static ObscuredInt m_iBuffDefence;

	public static ObscuredFloat m_fBuffMoveSpeed_PER;

	public static ObscuredInt m_iBuffCripProb;

	public static ObscuredInt m_iBuffDamage;

	public static ObscuredFloat m_fBuffAttackSpeed_PER;

	public static ObscuredFloat m_fBuffDamage_PER;

	public static ObscuredFloat m_fBuffExpUp_PER;

	public static ObscuredFloat m_fBuffGoldUp_PER;

	/// <summary>
	/// True only while timer 12 is running; it is set and cleared each frame in the coroutine.
	/// </summary>
	public static bool m_bBuffFatigueAvoid;

	/// <summary>
	/// Adds up deltaTime while timer 01 runs and is reset to zero at each heal. It is not cleared
	/// when the buff ends, so leftover time carries over to the next one.
	/// </summary>
	public static ObscuredFloat m_fBuffMinuteCount01;

	/// <summary>
	/// These flags record whether the ending branch last ran, so InitInfoDamDef is called once when
	/// a buff starts and once when it ends. They begin false, so the first frame with no buff also
	/// calls it and dims the icon.
	/// </summary>
	public static bool m_bBuffFlag02;

	public static bool m_bBuffFlag05;

	public static ObscuredFloat m_fBuffMinuteCount07;

	public static bool m_bBuffFlag08;

	public static bool m_bBuffFlag11;

	public static ObscuredFloat m_fBuffRemainTime01;

	public static ObscuredFloat m_fBuffRemainTime02;

	public static ObscuredFloat m_fBuffRemainTime03;

	public static ObscuredFloat m_fBuffRemainTime04;

	public static ObscuredFloat m_fBuffRemainTime05;

	public static ObscuredFloat m_fBuffRemainTime06;

	public static ObscuredFloat m_fBuffRemainTime07;

	public static ObscuredFloat m_fBuffRemainTime08;

	public static ObscuredFloat m_fBuffRemainTime11;

	public static ObscuredFloat m_fBuffRemainTime12;

	public static ObscuredFloat m_fBuffRemainTime22;

	public static ObscuredFloat m_fBuffRemainTime23;

	public static ObscuredFloat m_fBuffRemainTime24;

	public static ObscuredFloat m_fBuffRemainTime25;

	public myPlayer _player;

	public UISprite sprite_BuffIcon_Damage;

	public UISprite sprite_BuffIcon_Defence;

	public UISprite sprite_BuffIcon_CriProb;

	public UISprite sprite_BuffIcon_AttackSpeed;

	public UISprite sprite_BuffIcon_MoveSpeed;

	public UISprite sprite_BuffIcon_FatigueAvoid;

	public UISprite sprite_BuffIcon_ExpUp;

	public UISprite sprite_BuffIcon_GoldUp;

	public CommonInfo _commonInfo;

	public static Color BuffIconEnableColor;

	public static Color BuffIconDiableColor;

	static BuffManager()
	{
		BuffManager.BUFF_TIME = new float[]
		{
			0f,
			11f,
			180f,
			240f,
			240f,
			180f,
			180f,
			11f,
			180f,
			0f,
			0f,
			180f,
			180f,
			0f,
			0f,
			0f,
			0f,
			0f,
			0f,
			0f,
			0f,
			0f,
			25f,
			300f,
			300f,
			20f,
			0f,
			0f,
			0f,
			0f
		};
		BuffManager.m_iBuffDefence = 0;
		BuffManager.m_fBuffMoveSpeed_PER = 0f;
		BuffManager.m_iBuffCripProb = 0;
		BuffManager.m_iBuffDamage = 0;
		BuffManager.m_fBuffAttackSpeed_PER = 0f;
		BuffManager.m_fBuffDamage_PER = 0f;
		BuffManager.m_fBuffExpUp_PER = 0f;
		BuffManager.m_fBuffGoldUp_PER = 0f;
		BuffManager.m_bBuffFatigueAvoid = false;
		BuffManager.m_fBuffRemainTime01 = 0f;
		BuffManager.m_fBuffRemainTime02 = 0f;
		BuffManager.m_fBuffRemainTime03 = 0f;
		BuffManager.m_fBuffRemainTime04 = 0f;
		BuffManager.m_fBuffRemainTime05 = 0f;
		BuffManager.m_fBuffRemainTime06 = 0f;
		BuffManager.m_fBuffRemainTime07 = 0f;
		BuffManager.m_fBuffRemainTime08 = 0f;
		BuffManager.m_fBuffRemainTime11 = 0f;
		BuffManager.m_fBuffRemainTime12 = 0f;
		BuffManager.m_fBuffRemainTime22 = 0f;
		BuffManager.m_fBuffRemainTime23 = 0f;
		BuffManager.m_fBuffRemainTime24 = 0f;
		BuffManager.m_fBuffRemainTime25 = 0f;
		BuffManager.BuffIconEnableColor = new Color(1f, 1f, 1f, 1f);
		// The disabled alpha is 80/255, about 0.31. This keeps it under the 0.93 checks, so an
		// icon that is already dimmed is not assigned again.
		BuffManager.BuffIconDiableColor = new Color(1f, 1f, 1f, 80f / 255f);
	}

	/// <summary>
	/// Dims every icon that is assigned, so a buff lights its icon only after its timer is found
	/// positive.
	/// </summary>
	private void Start()
	{
		if (this.sprite_BuffIcon_Damage != null)
		{
			this.sprite_BuffIcon_Damage.color = BuffManager.BuffIconDiableColor;
		}
		if (this.sprite_BuffIcon_Defence != null)
		{
			this.sprite_BuffIcon_Defence.color = BuffManager.BuffIconDiableColor;
		}
		if (this.sprite_BuffIcon_CriProb != null)
		{
			this.sprite_BuffIcon_CriProb.color = BuffManager.BuffIconDiableColor;
		}
		if (this.sprite_BuffIcon_AttackSpeed != null)
		{
			this.sprite_BuffIcon_AttackSpeed.color = BuffManager.BuffIconDiableColor;
		}
		if (this.sprite_BuffIcon_MoveSpeed != null)
		{
			this.sprite_BuffIcon_MoveSpeed.color = BuffManager.BuffIconDiableColor;
		}
		if (this.sprite_BuffIcon_FatigueAvoid != null)
		{
			this.sprite_BuffIcon_FatigueAvoid.color = BuffManager.BuffIconDiableColor;
		}
		if (this.sprite_BuffIcon_ExpUp != null)
		{
			this.sprite_BuffIcon_ExpUp.color = BuffManager.BuffIconDiableColor;
		}
		if (this.sprite_BuffIcon_GoldUp != null)
		{
			this.sprite_BuffIcon_GoldUp.color = BuffManager.BuffIconDiableColor;
		}
	}

	private void updateFoodBuff()
	{
		base.StartCoroutine(this._updateFoodBuff());
	}

	private IEnumerator _updateFoodBuff()
	{
		// The timer can go a little below zero on its last frame. Every check uses > 0, so that
		// counts as ended.
		if ((float)BuffManager.m_fBuffRemainTime01 > 0f)
		{
			BuffManager.m_fBuffRemainTime01 -= Time.deltaTime;
			BuffManager.m_fBuffMinuteCount01 += Time.deltaTime;
			// The counter is reset to zero instead of reduced by 1, so any overshoot is lost. At
			// 60 fps the heal comes after about 61 frames, not exactly every second.
			if ((float)BuffManager.m_fBuffMinuteCount01 >= 1f)
			{
				BuffManager.m_fBuffMinuteCount01 = 0f;
				this._player.SetHp(3);
			}
		}
		// Timers 02 and 11 share m_iBuffDefence and its icon. 02 sets it to 2 and 11 sets it to 5.
		// Block 11 runs later, so with both active the value ends at 5.
		if ((float)BuffManager.m_fBuffRemainTime02 > 0f)
		{
			BuffManager.m_fBuffRemainTime02 -= Time.deltaTime;
			BuffManager.m_iBuffDefence = 2;
			if (this.sprite_BuffIcon_Defence.color.a <= 3.15f)
			{
				this.sprite_BuffIcon_Defence.color = BuffManager.BuffIconEnableColor;
			}
			if (BuffManager.m_bBuffFlag02)
			{
				this._commonInfo.InitInfoDamDef();
				BuffManager.m_bBuffFlag02 = false;
			}
		}
		else if ((float)BuffManager.m_fBuffRemainTime11 <= 0f)
		{
			// Defence is reset only when timer 11 has also run out. This stops one buff ending
			// from wiping the other's value.
			BuffManager.m_iBuffDefence = 0;
			if (!BuffManager.m_bBuffFlag02)
			{
				this._commonInfo.InitInfoDamDef();
				if (this.sprite_BuffIcon_Defence != null)
				{
					this.sprite_BuffIcon_Defence.color = BuffManager.BuffIconDiableColor;
				}
				BuffManager.m_bBuffFlag02 = true;
			}
		}
		if ((float)BuffManager.m_fBuffRemainTime03 > 0f)
		{
			BuffManager.m_fBuffRemainTime03 -= Time.deltaTime;
			if (this.sprite_BuffIcon_MoveSpeed.color.a <= 3.15f)
			{
				this.sprite_BuffIcon_MoveSpeed.color = BuffManager.BuffIconEnableColor;
			}
			BuffManager.m_fBuffMoveSpeed_PER = 0.1f;
		}
		else
		{
			// The icon is dimmed only while it is near full alpha. Once dimmed it stays untouched
			// on later frames.
			if (this.sprite_BuffIcon_MoveSpeed.color.a >= 0.93f)
			{
				this.sprite_BuffIcon_MoveSpeed.color = BuffManager.BuffIconDiableColor;
			}
			BuffManager.m_fBuffMoveSpeed_PER = 0f;
		}
		if ((float)BuffManager.m_fBuffRemainTime04 > 0f)
		{
			BuffManager.m_fBuffRemainTime04 -= Time.deltaTime;
			BuffManager.m_iBuffCripProb = 5;
			if (this.sprite_BuffIcon_CriProb.color.a <= 3.15f)
			{
				this.sprite_BuffIcon_CriProb.color = BuffManager.BuffIconEnableColor;
			}
		}
		else
		{
			BuffManager.m_iBuffCripProb = 0;
			if (this.sprite_BuffIcon_CriProb.color.a >= 0.93f)
			{
				this.sprite_BuffIcon_CriProb.color = BuffManager.BuffIconDiableColor;
			}
		}
		// Timers 05 and 08 share the damage icon. If 05 ends while 08 is running, 05 dims the
		// icon, and then block 08 lights it again later in the same frame.
		if ((float)BuffManager.m_fBuffRemainTime05 > 0f)
		{
			BuffManager.m_fBuffRemainTime05 -= Time.deltaTime;
			BuffManager.m_iBuffDamage = 8;
			if (this.sprite_BuffIcon_Damage.color.a <= 3.15f)
			{
				this.sprite_BuffIcon_Damage.color = BuffManager.BuffIconEnableColor;
			}
			if (BuffManager.m_bBuffFlag05)
			{
				this._commonInfo.InitInfoDamDef();
				BuffManager.m_bBuffFlag05 = false;
			}
		}
		else
		{
			BuffManager.m_iBuffDamage = 0;
			if (!BuffManager.m_bBuffFlag05)
			{
				this._commonInfo.InitInfoDamDef();
				this.sprite_BuffIcon_Damage.color = BuffManager.BuffIconDiableColor;
				BuffManager.m_bBuffFlag05 = true;
			}
		}
		if ((float)BuffManager.m_fBuffRemainTime07 > 0f)
		{
			BuffManager.m_fBuffRemainTime07 -= Time.deltaTime;
			BuffManager.m_fBuffMinuteCount07 += Time.deltaTime;
			if ((float)BuffManager.m_fBuffMinuteCount07 >= 1f)
			{
				BuffManager.m_fBuffMinuteCount07 = 0f;
				this._player.SetHp(13);
			}
		}
		// This sets a percentage bonus, while timer 05 sets a flat m_iBuffDamage. The two run side
		// by side and do not replace each other.
		if ((float)BuffManager.m_fBuffRemainTime08 > 0f)
		{
			BuffManager.m_fBuffRemainTime08 -= Time.deltaTime;
			BuffManager.m_fBuffDamage_PER = 0.1f;
			if (this.sprite_BuffIcon_Damage.color.a <= 3.15f)
			{
				this.sprite_BuffIcon_Damage.color = BuffManager.BuffIconEnableColor;
			}
			if (BuffManager.m_bBuffFlag08)
			{
				this._commonInfo.InitInfoDamDef();
				BuffManager.m_bBuffFlag08 = false;
			}
		}
		else
		{
			BuffManager.m_fBuffDamage_PER = 0f;
			if (!BuffManager.m_bBuffFlag08)
			{
				this._commonInfo.InitInfoDamDef();
				this.sprite_BuffIcon_Damage.color = BuffManager.BuffIconDiableColor;
				BuffManager.m_bBuffFlag08 = true;
			}
		}
		if ((float)BuffManager.m_fBuffRemainTime11 > 0f)
		{
			BuffManager.m_fBuffRemainTime11 -= Time.deltaTime;
			BuffManager.m_iBuffDefence = 5;
			if (this.sprite_BuffIcon_Defence.color.a <= 3.15f)
			{
				this.sprite_BuffIcon_Defence.color = BuffManager.BuffIconEnableColor;
			}
			if (BuffManager.m_bBuffFlag11)
			{
				this._commonInfo.InitInfoDamDef();
				BuffManager.m_bBuffFlag11 = false;
			}
		}
		else if ((float)BuffManager.m_fBuffRemainTime02 <= 0f)
		{
			// This mirrors the check at timer 02. With 02 = 0 and 11 = 0 both blocks reset
			// defence, and because of the flags each calls InitInfoDamDef only once.
			BuffManager.m_iBuffDefence = 0;
			if (!BuffManager.m_bBuffFlag11)
			{
				this._commonInfo.InitInfoDamDef();
				this.sprite_BuffIcon_Defence.color = BuffManager.BuffIconDiableColor;
				BuffManager.m_bBuffFlag11 = true;
			}
		}
		if ((float)BuffManager.m_fBuffRemainTime12 > 0f)
		{
			BuffManager.m_fBuffRemainTime12 -= Time.deltaTime;
			if (this.sprite_BuffIcon_FatigueAvoid.color.a <= 3.15f)
			{
				this.sprite_BuffIcon_FatigueAvoid.color = BuffManager.BuffIconEnableColor;
			}
			BuffManager.m_bBuffFatigueAvoid = true;
		}
		else
		{
			BuffManager.m_bBuffFatigueAvoid = false;
			if (this.sprite_BuffIcon_FatigueAvoid.color.a >= 0.93f)
			{
				this.sprite_BuffIcon_FatigueAvoid.color = BuffManager.BuffIconDiableColor;
			}
		}
		// Timer 06 takes priority: timer 22 counts down only while 06 is zero. For example, with
		// 06 = 5 and 22 = 10, the 0.06 bonus holds for 5 s and then 0.12 holds for 10 s.
		if ((float)BuffManager.m_fBuffRemainTime06 > 0f)
		{
			BuffManager.m_fBuffRemainTime06 -= Time.deltaTime;
			BuffManager.m_fBuffAttackSpeed_PER = 0.06f;
			if (this.sprite_BuffIcon_AttackSpeed.color.a <= 3.15f)
			{
				this.sprite_BuffIcon_AttackSpeed.color = BuffManager.BuffIconEnableColor;
			}
		}
		else if ((float)BuffManager.m_fBuffRemainTime22 > 0f)
		{
			BuffManager.m_fBuffRemainTime22 -= Time.deltaTime;
			BuffManager.m_fBuffAttackSpeed_PER = 0.12f;
			if (this.sprite_BuffIcon_AttackSpeed.color.a <= 3.15f)
			{
				this.sprite_BuffIcon_AttackSpeed.color = BuffManager.BuffIconEnableColor;
			}
		}
		else
		{
			BuffManager.m_fBuffAttackSpeed_PER = 0f;
			if (this.sprite_BuffIcon_AttackSpeed.color.a >= 0.93f)
			{
				this.sprite_BuffIcon_AttackSpeed.color = BuffManager.BuffIconDiableColor;
			}
		}
		if ((float)BuffManager.m_fBuffRemainTime23 > 0f)
		{
			BuffManager.m_fBuffRemainTime23 -= Time.deltaTime;
			BuffManager.m_fBuffExpUp_PER = 0.3f;
			if (this.sprite_BuffIcon_ExpUp.color.a <= 3.15f)
			{
				this.sprite_BuffIcon_ExpUp.color = BuffManager.BuffIconEnableColor;
			}
		}
		else
		{
			BuffManager.m_fBuffExpUp_PER = 0f;
			if (this.sprite_BuffIcon_ExpUp.color.a >= 0.93f)
			{
				this.sprite_BuffIcon_ExpUp.color = BuffManager.BuffIconDiableColor;
			}
		}
		if ((float)BuffManager.m_fBuffRemainTime24 > 0f)
		{
			BuffManager.m_fBuffRemainTime24 -= Time.deltaTime;
			BuffManager.m_fBuffGoldUp_PER = 0.3f;
			if (this.sprite_BuffIcon_GoldUp.color.a <= 3.15f)
			{
				this.sprite_BuffIcon_GoldUp.color = BuffManager.BuffIconEnableColor;
			}
		}
		else
		{
			BuffManager.m_fBuffGoldUp_PER = 0f;
			if (this.sprite_BuffIcon_GoldUp.color.a >= 0.93f)
			{
				this.sprite_BuffIcon_GoldUp.color = BuffManager.BuffIconDiableColor;
			}
		}
		// All the work is done before this yield, so each started coroutine finishes within its
		// frame.
		yield return null;
		yield break;
	}

	private void Update()
	{
		// A new coroutine starts every frame. Timers therefore drop by exactly one frame's
		// deltaTime per frame.
		this.updateFoodBuff();
	}
}
