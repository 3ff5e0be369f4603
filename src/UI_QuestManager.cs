using UnityEngine;

// The quest window: the detail panel that UI_QuestList fills, and the kill counters of the soldier and hunter quests.
public class UI_QuestManager : MonoBehaviour
{
	// kills for the soldier quest (NPC 12) and the hunter ("wanted") quest, kept on the device; myEnemy counts, the quests reset them
	public static int ENEMY_QUEST_KILL_CNT
	{
		set
		{
			EncryptedPlayerPrefs.SetInt("ENEMY_QUEST_KILL_CNT", value);
		}
		get
		{
			return EncryptedPlayerPrefs.GetInt("ENEMY_QUEST_KILL_CNT");
		}
	}

	public static int M_ENEMY_QUEST_KILL_CNT
	{
		set
		{
			EncryptedPlayerPrefs.SetInt("M_ENEMY_QUEST_KILL_CNT", value);
		}
		get
		{
			return EncryptedPlayerPrefs.GetInt("M_ENEMY_QUEST_KILL_CNT");
		}
	}

	public QuestLisTutoBTN _questListTutoBTN;

	// selection marks of the list entries, by quest index
	public GameObject[] g_ListSelect = new GameObject[40];

	public GameObject g_QuestDetail;
	public GameObject g_Reward;
	public GameObject g_Gold;
	public GameObject g_Jewel;
	public GameObject g_RecipeReward;

	public UILabel lbl_QuestName;
	public UILabel lbl_QuestDetail;
	public UILabel lbl_QuestValue;
	public UILabel lbl_QuestValueName;
	public UILabel lbl_ItemName;
	public UILabel lbl_RecipeName;
	public UILabel lbl_RewardExp;
	public UILabel lbl_RewardMedal;
	public UILabel lbl_GoldOrJewelValue;

	public UISprite sprite_Item;
	public UISprite sprite_Recipe;
	public UISprite sprite_RecipeIcon;

	public void ListSelect(int _index)
	{
		for (int i = 0; i < g_ListSelect.Length; i++)
		{
			g_ListSelect[i].SetActive(i == _index);
		}
		g_QuestDetail.SetActive(true);
	}
}
