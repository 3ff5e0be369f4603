// The daily missions (by WebLink_Mission.m_iDailyMissionInfo_Value index): 1 kill monsters, 2 gather,
// 3 infinite battle, 4 minigame, 5 cooking, 6 all others done.
public class UITodayMission
{
	// goals, as the QUEST texts 85-89 and 84 state them
	public static int[] iMissionCondition = { 0, 50, 30, 2, 2, 15, 5, 0 };
}
