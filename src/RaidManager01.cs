using UnityEngine;

/// <summary>
/// Manager of raid 1 (map -11; no scene of this version loads it): holds the pool of the raid bosses' ranged
/// attacks, which BossAI fires.
/// </summary>
public class RaidManager01 : MonoBehaviour
{
	public ObjectPool _poolBossBullet;
}
