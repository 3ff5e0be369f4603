using UnityEngine;

/// <summary>
/// Fishing state of the water: the big-fish chance the equipped bait adds, and the fish on the line.
/// </summary>
public class WaterManager : MonoBehaviour
{
	public static int m_iBigFishProb_FishFood;
	public static int m_iCurrentFishIndex;
}
