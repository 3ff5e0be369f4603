// Stat kinds of myInfoManager.SetStatValue: 0 resets all, then one value a stat.
public enum STATUP
{
	ALL = 0,
	ATTACKDAMAGE = 1,
	LUCK = 2,
	HP = 3,
}
