/*
 * Click handler for a present button: for any presentIndex other than 1, it plays the item-buy
 * sound and opens g_PresentPopupEtc.
 */
using UnityEngine;

public class UIPresent : MonoBehaviour {

	public int presentIndex;
	
	public GameObject g_PresentPopupEtc;

    void OnClick()
    {
        if (presentIndex == 1)
        {

        }

		else
		{
			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
			g_PresentPopupEtc.SetActive(true);
		}
    }
}
