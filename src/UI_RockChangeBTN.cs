/*
 * Drives one upgrade button that turns two of gathered item Index-1 plus a gold fee into one of
 * item Index. OnEnable, and the buttons above and below, call InitTreeChange to redraw the labels
 * from the shared counts in WebLink_Inventroy. OnClick checks the material count first and then
 * the gold, updates the local counts, reports what was used and gained through WebLink_Stage, and
 * forces a stage update. It then redraws itself and its neighbours.
 */
using UnityEngine;

public class UI_RockChangeBTN : MonoBehaviour {
		/// <summary>
		/// Gold fee for each result Index. For example, Index 3 costs 70 gold, and entries 0, 1 and
		/// 11 onward are 0.
		/// </summary>
		public static int[] GetChangePrice={0,0,45,70,95,130,170,220,270,330,390,0,0,0,0,0,0,0,0,0,};
		public int Index;
		public UILabel lbl_mat01;
		public UILabel lbl_matGold;
		public UILabel lbl_ResultItem;
		public CommonInfo _commonInfo;
		public UI_RockChangeBTN _topChangeBTN;
		public UI_RockChangeBTN _botChangeBTN;
	void OnEnable(){
		InitTreeChange();
	}
	public void InitTreeChange(){
		lbl_mat01.text=UI_Inventory.GetInvenCollectName(Index-1)+" x2 [a0a0a0]("+ WebLink_Inventroy.Instance.m_iItemGathering[Index-1]+")";
		lbl_mat01.trueTypeFont =UserInfo.m_CurrentFont;
		lbl_matGold.text=Utility.SetComma(GetChangePrice[Index]);
		lbl_ResultItem.text=UI_Inventory.GetInvenCollectName(Index)+" x1 [a0a0a0]("+WebLink_Inventroy.Instance.m_iItemGathering[Index]+")";
		lbl_ResultItem.trueTypeFont = UserInfo.m_CurrentFont;
	}
	void OnClick(){
		// Index must be at least 1, because the material slot is Index-1.
		int shadowCnt=WebLink_Inventroy.Instance.m_iItemGathering[Index-1];
		if(shadowCnt<2){
			GlobalToast.Instance.ShowGlobalToast(121,Cs_Localization_MESSEGE.GetGameText(109),"red");
			return;
		}
		if(Global.m_iCurrentGold<GetChangePrice[Index]){
			GlobalToast.Instance.ShowGlobalToast(88,Cs_Localization_MESSEGE.GetGameText(88),"red");
			return;
		}
		// Nothing changes until both checks pass. After that, gold is taken before the counts
		// move.
		_commonInfo.SetGold(-GetChangePrice[Index]);
		WebLink_Inventroy.Instance.m_iItemGathering[Index-1]=shadowCnt-2;
		WebLink_Inventroy.Instance.m_iItemGathering[Index]++;
		WebLink_Stage.SetStageUpdateUsed(WebLink_Inventroy.m_szTabName_Gathering,Index-1,2);
		WebLink_Stage.SetStageUpdateObtain(WebLink_Inventroy.m_szTabName_Gathering,Index,1);
		MyCharacter.m_myCharacter.CompulsionStageUpdate();
		GlobalToast.Instance.ShowGlobalToast(121, Cs_Localization_MESSEGE.GetGameText(110,UI_Inventory.GetInvenCollectName(Index),string.Empty,string.Empty),"blue");
		// The count comes from the local shadowCnt-2, which equals the value just written to the
		// inventory.
		lbl_mat01.text=UI_Inventory.GetInvenCollectName(Index-1)+" x2 [a0a0a0]("+ (shadowCnt-2)+")";
		lbl_mat01.trueTypeFont =UserInfo.m_CurrentFont;
		lbl_ResultItem.text=UI_Inventory.GetInvenCollectName(Index)+" x1 [a0a0a0]("+WebLink_Inventroy.Instance.m_iItemGathering[Index]+")";
		lbl_ResultItem.trueTypeFont = UserInfo.m_CurrentFont;

		if(_topChangeBTN!=null)
		{
			_topChangeBTN.InitTreeChange();//상위버튼을 갱신해준다.
		}
		if(_botChangeBTN!=null)
		{
			_botChangeBTN.InitTreeChange();//하위버튼을 갱신해준다.
		}
	}
}
