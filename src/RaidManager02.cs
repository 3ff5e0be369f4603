using UnityEngine;

/// <summary>
/// Manager of raid 2 (map -12; no scene of this version loads it): holds the pool of the raid bosses' ranged
/// attacks, which BossAI fires.
/// </summary>
public class RaidManager02 : MonoBehaviour
{
	public ObjectPool _poolBossBullet;
}
