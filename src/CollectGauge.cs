using UnityEngine;

// The woodcutting (Index 1) or mining (Index 2) gauge: shown when the axe or pickax hits a tree or rock,
// it fills while the player collects (CollectBTN); when full the wood or ore is the player's.
public class CollectGauge : MonoBehaviour
{
	public static bool m_bCollectReadyState;

	public static bool m_bCollectState;

	public static TreeInfo m_CurrentTreeInfo;

	public static RockInfo m_CurrentRockInfo;

	public static GameObject m_gCurrentSelectCollect;

	// HP of trees and rocks by their index (the table is missing): 4 + 2 an index
	public static int[] getCollectHp = new int[] { 4, 6, 8, 10, 12, 14, 16, 18, 20, 22, 24, 26 };

	public int Index;

	public MyCharacter _myCharacter;

	public ItemManager _itemManager;

	public TreeInfo _treeInfo;

	public RockInfo _rockInfo;

	public GameObject g_CollectBTN;

	public UISprite sprite_CollectGauge;

	public float fGaugeValue;

	// the tree or rock is up: the gauge waits for the collect button
	public void SetCollect()
	{
		CollectGauge.m_bCollectReadyState = true;
		fGaugeValue = 0f;
		sprite_CollectGauge.fillAmount = fGaugeValue;
		Utility.ButtonEnable(g_CollectBTN);
	}

	private void Update()
	{
		if (!CollectGauge.m_bCollectState)
		{
			return;
		}
		// a second's work takes 1 HP, and a tenth more a skill level
		if (Index == 1)
		{
			float power = Time.deltaTime * (1f + WebLink_User.Instance._playerInfo.tree_level * 0.1f);
			_treeInfo.fCurrentTreeHp -= power;
			fGaugeValue = 1f - _treeInfo.fCurrentTreeHp / getCollectHp[_treeInfo.TreeIndex];
		}
		else
		{
			float power = Time.deltaTime * (1f + WebLink_User.Instance._playerInfo.mineral_level * 0.1f);
			_rockInfo.fCurrentRockHp -= power;
			fGaugeValue = 1f - _rockInfo.fCurrentRockHp / getCollectHp[_rockInfo.RockIndex];
		}
		sprite_CollectGauge.fillAmount = fGaugeValue;
		if (fGaugeValue >= 1f)
		{
			CollectEnd();
		}
	}

	// the wood (item 130 + tree) or ore (110 + rock) is got; the work points (1, 2 from index 5) and 5 skill exp an index go up
	private void CollectEnd()
	{
		CollectGauge.m_bCollectState = false;
		CollectGauge.m_bCollectReadyState = false;
		fGaugeValue = 0f;
		_myCharacter._playerAnim.Play("HumanoidIdle", -1, 0f);
		if (Index == 1)
		{
			int tree = _treeInfo.TreeIndex;
			WebLink_Stage.Instance.SetStageCollect_Cou("tree", 1, 5 * tree, (tree <= 4) ? 1 : 2);
			_itemManager.GetItem(130 + tree, 1);
			_treeInfo.TreeDead();
		}
		else
		{
			int rock = _rockInfo.RockIndex;
			WebLink_Stage.Instance.SetStageCollect_Cou("mineral", 1, 5 * rock, (rock <= 4) ? 1 : 2);
			_itemManager.GetItem(110 + rock, 1);
			_rockInfo.RockDead();
		}
		gameObject.SetActive(false);
	}
}
