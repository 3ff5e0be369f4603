/*
 * Opens the buy-count popup for one fish food and stores this button's Index in a static selection
 * field.
 */
using UnityEngine;

public class FishFoodBuyBTN : MonoBehaviour
{
	public CommonInfo _commonInfo;
	public FishFoodOpenBTN _fishFoodOpenBTN;

	public int buyCnt;

    public int Index;

    public GameObject g_BuyCountPopup;
	public InvenBuyPopup _invenBuyPopup;

	// 구매할 아이템 정수형
	public static int m_iShopFishFoodSelectIndex;


	/// <summary>
	/// The selection is reset to 0 whenever this button is enabled or disabled, so a stale choice
	/// does not carry over.
	/// </summary>
	void OnDisable()
	{
		m_iShopFishFoodSelectIndex = 0;
	}

	void OnEnable()
	{
		m_iShopFishFoodSelectIndex = 0;
	}

	void OnClick()
    {
        SetClick();
    }

    void SetClick()
    {
        g_BuyCountPopup.SetActive(true);
        
		m_iShopFishFoodSelectIndex = Index;
		_invenBuyPopup.SetBuyText(1);  // 팝업에서 구매할 갯수 기본 텍스트를 1로 지정
    }
}
