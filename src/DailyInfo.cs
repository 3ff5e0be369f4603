using UnityEngine;

// today's entry counts left and best results of the daily contents (minigames, infinite battle, attack attack)
public class DailyInfo
{
	public int attackattack_cnt;
	public int attackattack_result;
	public int infinite_battle_cnt;
	public int mini_game1_cnt;
	public int mini_game1_result;
	public int mini_game2_cnt;
	public int mini_game2_result;
}
