/*
 * Holds four integer fields for one weapon entry and has no behaviour.
 */
using UnityEngine;

public class WeaponInfo
{
	public int m_iIdx;
	public int m_iNo;
	public int m_iDurability;
	public int m_iEnchant;
}
