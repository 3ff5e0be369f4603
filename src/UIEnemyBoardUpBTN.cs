/*
 * Upgrade button for the enemy board: a click is refused with a toast when the selected enemy is
 * at level 15 or lacks materials. Otherwise it asks the map to upgrade respawn speed and, on
 * success, deducts the cost locally, plays a sound and refreshes the board.
 */
using UnityEngine;

public class UIEnemyBoardUpBTN : MonoBehaviour
{
	public UIEnemyBoard _uiEnemyBoard;
	void OnClick()
	{
		SetClick();
	}
	void SetClick()
	{
		int matIndex = UIEnemyBoard.GetMatIndex_Parse(UIEnemyBoard.m_iSelectIndex);
		int curLevel = WebLink_Map.Instance._mapInfo[matIndex]._respawn_Speed;
		int curMatCnt = WebLink_Inventroy.Instance.m_iItemEtc[UIEnemyBoard.GetMatIndex_Parse(UIEnemyBoard.m_iSelectIndex)];


		if(curLevel >= 15)
		{
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(227), "red");
			return;
		}

		// The price depends on the current level; level 3 needs 25.
		if(curMatCnt < UIEnemyBoard.GetMatCount[curLevel])
		{
			GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(109), "red");
			return;
		}
		if(WebLink_Map.Instance.SetEnemyRespawnUpgrade(UIEnemyBoard.GetMatIndex_Parse(UIEnemyBoard.m_iSelectIndex)))
		{
			// 아이템 소모
			WebLink_Inventroy.Instance.m_iItemEtc[UIEnemyBoard.GetMatIndex_Parse(UIEnemyBoard.m_iSelectIndex)] = curMatCnt - UIEnemyBoard.GetMatCount[curLevel];

			// Effect Sound
			Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("itembuy");

			// UI RenderWindow

			_uiEnemyBoard.InitUpgrade();
		}
		
	}
}
