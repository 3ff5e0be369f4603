using System;
using UnityEngine;

// Quest data by quest step (state |n| - 1) for the quest NPCs: goals, rewards and the texts built from the
// QUEST table's templates. No file holds the goals and rewards: each table is one rule, named above it.
public class QuestText
{
	private static int[] Table(int _size, Func<int, int> _rule)
	{
		int[] table = new int[_size];
		for (int i = 0; i < _size; i++)
		{
			table[i] = _rule(i + 1);
		}
		return table;
	}

	// goals: kill 10 per step (soldier, hunter); collect 5 per step (rock n, tree 50 + n, fish n)
	public static int[] iSoldierQuestValue = Table(10, step => 10 * step);
	public static int[] iHunterQuestValue = Table(10, step => 10 * step);
	public static int[] iRockCollectQuestValue = Table(11, step => 5 * step);
	public static int[] iTreeCollectQuestValue = Table(11, step => 5 * step);
	public static int[] iFishCollectQuestValue = Table(10, step => 5 * step);

	// rewards: exp 100, gold 500, medal 2, jewel 5 per step
	public static int[] SoldierNPC_Reward_EXP = Table(10, step => 100 * step);
	public static int[] SoldierNPC_Reward_GOLD = Table(10, step => 500 * step);
	public static int[] SoldierNPC_Reward_MEDAL = Table(10, step => 2 * step);
	public static int[] HunterNPC_Reward_EXP = Table(10, step => 100 * step);
	public static int[] HunterNPC_Reward_JEWEL = Table(10, step => 5 * step);
	public static int[] HunterNPC_Reward_MEDAL = Table(10, step => 2 * step);
	public static int[] KingNPC_Reward_EXP = Table(10, step => 100 * step);
	public static int[] KingNPC_Reward_JEWEL = Table(10, step => 5 * step);
	public static int[] KingNPC_Reward_MEDAL = Table(10, step => 2 * step);
	public static int[] RockNPC_Reward_EXP = Table(11, step => 100 * step);
	public static int[] RockNPC_Reward_GOLD = Table(11, step => 500 * step);
	public static int[] RockNPC_Reward_MEDAL = Table(11, step => 2 * step);
	public static int[] TreeNPC_Reward_EXP = Table(11, step => 100 * step);
	public static int[] TreeNPC_Reward_GOLD = Table(11, step => 500 * step);
	public static int[] TreeNPC_Reward_MEDAL = Table(11, step => 2 * step);
	public static int[] FishNPC_Reward_EXP = Table(10, step => 100 * step);
	public static int[] FishNPC_Reward_GOLD = Table(10, step => 500 * step);
	public static int[] FishNPC_Reward_MEDAL = Table(10, step => 2 * step);

	// recipe rewards: the NPC's three tool recipes (tree 111/112/121, rock 161/162/171, fish 211/212/221) at steps 3, 6, 9
	private static int[] Recipe(int _size, int[] _recipes)
	{
		return Table(_size, step => (step % 3 == 0 && step <= 9) ? _recipes[step / 3 - 1] : 0);
	}
	public static int[] TreeNPC_Reward_RECIPE = Recipe(11, new int[] { 111, 112, 121 });
	public static int[] RockNPC_Reward_RECIPE = Recipe(11, new int[] { 161, 162, 171 });
	public static int[] FishNPC_Reward_RECIPE = Recipe(10, new int[] { 211, 212, 221 });

	// hunter target images: "thumb_enemy_" + step
	public static string[] iHunterEnemyThumbName = Array.ConvertAll(Table(10, step => step), step => "thumb_enemy_" + step);

	// king quests (step |n| - 2): name and detail texts, NPC table from 320 and 330
	public static string[] str_KingNPC_QuestName_QUESTLIST = Array.ConvertAll(Table(10, step => step), step => Cs_Localization_NPC.GetGameText(319 + step));
	public static string[] str_KingNPC_QuestDetail_QUESTLIST = Array.ConvertAll(Table(10, step => step), step => Cs_Localization_NPC.GetGameText(329 + step));

	//===========================================================
	// names: monsters NPC 195 + i (as UIEnemyBoard names them), places CONTENTS 200 + i, items from UI_Inventory

	public static string str_MonsterSoldierName(int i) { return Cs_Localization_NPC.GetGameText(195 + i); }
	public static string str_MonsterHunterName(int i) { return Cs_Localization_NPC.GetGameText(195 + i); }
	public static string str_HunterMonsterPlace(int i) { return Cs_Localization_CONTENTS.GetGameText(200 + i); }
	public static string str_FishQuestName(int i) { return UI_Inventory.GetInvenFishName(i + 1); }
	private static string RockName(int i) { return UI_Inventory.GetInvenCollectName(i + 1); }
	private static string TreeName(int i) { return UI_Inventory.GetInvenCollectName(i + 51); }

	// QUEST templates: 2 "elite X hunt", 3 "[hunt] X", 4 "hunt quest: X n", 5 "X's Y n", 6 "X n to kill",
	// 7 "[fishing] X", 8 "X n to catch", 10 "[gather] X", 11 "X n to gather", 47-55 thanks
	public static string str_SoldierNPC_QuestName_QUESTLIST(int i) { return Cs_Localization_QUEST.GetGameText(3, str_MonsterSoldierName(i)); }
	public static string str_SoldierNPC_QuestDetail_QUESTLIST(int i) { return Cs_Localization_QUEST.GetGameText(6, str_MonsterSoldierName(i), iSoldierQuestValue[i].ToString()); }
	public static string str_SoldierQuestText(int i) { return Cs_Localization_QUEST.GetGameText(6, str_MonsterSoldierName(i), iSoldierQuestValue[i].ToString()); }
	public static string str_SoldierQuestText2(int i) { return Cs_Localization_QUEST.GetGameText(4, str_MonsterSoldierName(i), iSoldierQuestValue[i].ToString()); }
	public static string str_SoldierRewardText(int i) { return Cs_Localization_QUEST.GetGameText(47 + i); }

	// the soldier's nine greetings: NPC table from 300
	public static string str_SoldierStartText(int i) { return Cs_Localization_NPC.GetGameText(300 + i); }

	public static string str_HunterNPC_QuestName_QUESTLIST(int i) { return Cs_Localization_QUEST.GetGameText(2, str_MonsterHunterName(i)); }
	public static string str_HunterNPC_QuestDetail_QUESTLIST(int i) { return Cs_Localization_QUEST.GetGameText(4, str_MonsterHunterName(i), iHunterQuestValue[i].ToString()); }
	public static string str_HunterQuestText(int i) { return Cs_Localization_QUEST.GetGameText(5, str_HunterMonsterPlace(i), str_MonsterHunterName(i), iHunterQuestValue[i].ToString()); }

	public static string str_FishNPC_QuestName_QUESTLIST(int i) { return Cs_Localization_QUEST.GetGameText(7, str_FishQuestName(i)); }
	public static string str_FishNPC_QuestDetail_QUESTLIST(int i) { return Cs_Localization_QUEST.GetGameText(8, str_FishQuestName(i), iFishCollectQuestValue[i].ToString()); }
	public static string str_FIshNPC_QuestText2(int i) { return Cs_Localization_QUEST.GetGameText(8, str_FishQuestName(i), iFishCollectQuestValue[i].ToString()); }

	public static string str_RockNPC_QuestName_QUESTLIST(int i) { return Cs_Localization_QUEST.GetGameText(10, RockName(i)); }
	public static string str_RockNPC_QuestDetail_QUESTLIST(int i) { return Cs_Localization_QUEST.GetGameText(11, RockName(i), iRockCollectQuestValue[i].ToString()); }
	public static string str_TreeNPC_QuestName_QUESTLIST(int i) { return Cs_Localization_QUEST.GetGameText(10, TreeName(i)); }
	public static string str_TreeNPC_QuestDetail_QUESTLIST(int i) { return Cs_Localization_QUEST.GetGameText(11, TreeName(i), iTreeCollectQuestValue[i].ToString()); }
}
