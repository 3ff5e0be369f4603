using UnityEngine;

/// <summary>
/// Effects of the girlfriend's presents (myPlayer.GirlPresentAbillity sets them from each present's
/// enchant times m_iGetPresentValue): gold drop, exp, love points, heal, heal speed, ability delay and time.
/// </summary>
public class UIGirlPresent : MonoBehaviour
{
	public static float m_fGirlPresentGoldDropValue;
	public static float m_fGirlPresentExpUpValue;
	public static int m_iGirlPresentLovPointUpValue;
	public static float m_fGirlPresentHealUpValue;
	public static float m_fGirlPresentHealSPDUp;
	public static float m_fGirlPresentAbilDelayDown;
	public static float m_fGirlPresentAbilTimeIncrease;

	// Present table is missing: each enchant step of a present adds 1 to its effect.
	public static int[] m_iGetPresentValue = new int[] { 1, 1, 1, 1, 1, 1, 1 };
}
