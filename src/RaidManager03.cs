using UnityEngine;

/// <summary>
/// Manager of raid 3 (map -13; no scene of this version loads it): holds the pool of the raid bosses' ranged
/// attacks, which BossAI fires.
/// </summary>
public class RaidManager03 : MonoBehaviour
{
	public ObjectPool _poolBossBullet;
}
