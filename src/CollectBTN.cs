/*
 * Starts a tree or rock gathering action when its button is clicked, with CollectGauge.Index
 * choosing the branch (1 for tree, 2 for rock). The resource's index sets a fatigue cost, and if
 * the player has too little fatigue a toast is shown and nothing starts. Otherwise any temporary
 * ride is cleared, the animation plays, a repeating effect call is scheduled and the character may
 * speak. The shared CollectGauge.m_bCollectState flag is then set and the button disabled.
 */
using UnityEngine;

/**
 * 어느타이밍에 캐릭터 채집 애니매이션이 나와야 할지?
 * 1. 최초 채집 버튼 누를때
 * 2. 채집['버튼->두드리기->소리남'] Tree, Rock 이펙트]
 * 3. ['좌클릭 or 우클릭 + 애니매이션 들어갈때] or [게이지창 클릭으로 내려갈시 + 여러 예외조건'Status'][stop]
 * 4. 마을 돌아갈시 
 */
public class CollectBTN : MonoBehaviour
{
	public CollectGauge _collectGauge;
	public ObjectPool _poolTreeEffect;
	public ObjectPool _poolRockEffect;
	int Rand;
	public PlayerEquipManager _playerEquipManager;

	/// <summary>
	/// Does nothing when no temporary ride index is set. Otherwise it clears the vehicle item and
	/// has the equip manager remove that ride before the animation starts.
	/// </summary>
	public void RideClear()
	{
		if (PlayerRideManager.m_iTempRideEquipIndex <= 0)
		{
			return;
		}
		WebLink_Inventroy.Instance.SetClearItem_Cou("vehicle");
		_playerEquipManager.SetRideClear(PlayerRideManager.m_iTempRideEquipIndex);
	}

	void OnClick()
	{
		int iFatigue = 0;
		if (_collectGauge.Index == 1)
		{
			TreeInfo _treeInfo_Color = CollectGauge.m_CurrentTreeInfo;
			// Resource indices 1 to 4 cost 1 fatigue and any other index costs 2, so a player with
			// 1 fatigue is refused a tree of index 5.
			if (_treeInfo_Color.TreeIndex == 1 || _treeInfo_Color.TreeIndex == 2 || _treeInfo_Color.TreeIndex == 3 || _treeInfo_Color.TreeIndex == 4)
			{
				iFatigue = 1;
			}
			else
			{
				iFatigue = 2;
			}
			if (myPlayer.m_iPlayerCurrentFatigue < iFatigue)
			{
				GlobalToast.Instance.ShowGlobalToast((int)GlobalToastMgr.TOAST_TYPE.NORMAL_FONT, Cs_Localization_MESSEGE.GetGameText((int)TREE.TIRED, string.Empty, string.Empty, string.Empty), "red");
				return;
			}

			RideClear();
			_collectGauge._myCharacter._playerAnim.Play("CollectTree", -1, 0f);
			InvokeRepeating("TreeEffect", 0.7f, 1.3f);  // 파일뜨개 지정된 시간마다 호출한다. Invoke는 한번만.
			// Random.Range with int arguments excludes the upper bound, so Rand is 0 to 4. Only 0,
			// 1 and 2 produce a line, which gives three chances in five.
			Rand = Random.Range(0, 5);
			if (Rand == 0) {
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText((int)TREE.COMMENT1, string.Empty, string.Empty, string.Empty));
			} else if (Rand == 1) {
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText((int)TREE.COMMENT2, string.Empty, string.Empty, string.Empty));
			} else if (Rand == 2) {
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText((int)TREE.COMMENT3, string.Empty, string.Empty, string.Empty));
			}
		}
		else if (_collectGauge.Index == 2)
		{
			RockInfo _rockInfo_Color = CollectGauge.m_CurrentRockInfo;
			if (_rockInfo_Color.RockIndex == 1 || _rockInfo_Color.RockIndex == 2 || _rockInfo_Color.RockIndex == 3 || _rockInfo_Color.RockIndex == 4)
			{
				iFatigue = 1;
			}
			else
			{
				iFatigue = 2;
			}
			if (myPlayer.m_iPlayerCurrentFatigue < iFatigue)
			{
				GlobalToast.Instance.ShowGlobalToast((int)GlobalToastMgr.TOAST_TYPE.NORMAL_FONT, Cs_Localization_MESSEGE.GetGameText((int)TREE.TIRED, string.Empty, string.Empty, string.Empty), "red");
				return;
			}
			RideClear();
			_collectGauge._myCharacter._playerAnim.Play("CollectRock", -1, 0f);
			InvokeRepeating("RockEffect", 0.7f, 1.3f);  // 파일뜨개 지정된 시간마다 호출한다. Invoke는 한번만.
			// Here Rand is 0 to 3 and two of those values speak, so half of rock starts show a
			// line.
			Rand = Random.Range(0, 4);
			if (Rand == 0) {
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText((int)ROCK.COMMENT1, string.Empty, string.Empty, string.Empty));
			} else if (Rand == 1) {
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk(Cs_Localization_MESSEGE.GetGameText((int)ROCK.COMMENT2, string.Empty, string.Empty, string.Empty));
			}
		}
		// With an Index other than 1 or 2, neither branch runs, but these three steps still do.
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
		CollectGauge.m_bCollectState = true;
		Utility.ButtonDisable(_collectGauge.g_CollectBTN);
	}
}
