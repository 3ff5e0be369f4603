using UnityEngine;
using System.Collections;

/// <summary>
/// Fish food open BTN.
/// </summary>
public class FishFoodOpenBTN : MonoBehaviour {
	public UILabel lbl_FoodName;
	public UILabel lbl_FoodCount;
	public UISprite sprite_Image;
	public TweenScale _tweenScale;

	public GameObject g_Window;

	void OnEnable(){
		//우선 장착된 낚시밥 번호 가저오기.  FishFoodEquipManager.cs 
		int equipIndex = FishFoodEquipManager.FISHFOOD_SELECT;
		StartCoroutine(delayInit(equipIndex));
	}

	IEnumerator delayInit(int equipIndex){
		yield return new WaitForSeconds(0.1f);
		this.SetFood (equipIndex - 15);
		//누락된 이슈 처리.  일단 낚시밥 id와 현재 인벤 창고에 인덱스가 16부터 시작하기에 -15함
	}

	/// <summary>
	/// Sets the food.
	/// </summary>
	/// <param name="_equipIndex">Equip index.</param>
	public void SetFood(int _equipIndex){
		this.lbl_FoodName.text = UIFishFoodManager.str_FishFoodName(_equipIndex);
		this.lbl_FoodCount.text = WebLink_Inventroy.Instance.m_iItemUsed[_equipIndex+15].ToString();
		this.sprite_Image.spriteName = UIFishFoodManager.str_FishFoodSpriteName[_equipIndex];

		//트윈 플레이
		this._tweenScale.enabled = true;
		this._tweenScale.ResetToBeginning ();
	}

	void OnClick(){
		//낚시중..  불가 처리!.
		if (FishStartGauge.m_bFishingState) {
			GlobalToast.Instance.ShowGlobalToast (121, Cs_Localization_MESSEGE.GetGameText (115, string.Empty, string.Empty, string.Empty), "red");
			return;
		}

		this.g_Window.SetActive (true);
	}
}
