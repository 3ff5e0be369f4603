/*
 * Stops gathering on click by clearing both shared CollectGauge flags, returning the character to
 * idle, disabling the button and hiding the gauge.
 */
using UnityEngine;

public class CollectCancelBTN : MonoBehaviour
{
	public CollectGauge _collectGauge;

	void OnClick()
	{
		CollectCancel();
	}

	public void CollectCancel()
	{
		CollectGauge.m_bCollectState = false;
		CollectGauge.m_bCollectReadyState = false;
		GlobalToast.Instance.ShowGlobalToast((int)GlobalToastMgr.TOAST_TYPE.NORMAL_FONT, Cs_Localization_MESSEGE.GetGameText((int)TREE.CANCLE, string.Empty, string.Empty, string.Empty), "red");
		_collectGauge._myCharacter._playerAnim.Play("HumanoidIdle", -1, 0f);
		Utility.ButtonDisable(_collectGauge.g_CollectBTN);
		_collectGauge.fGaugeValue = 0f;
		// The fill reads the value zeroed just above, so the gauge shows empty.
		_collectGauge.sprite_CollectGauge.fillAmount = _collectGauge.fGaugeValue;
		_collectGauge.gameObject.SetActive(false);
	}
}
