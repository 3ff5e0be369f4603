/*
 * Closes the gacha result panel and returns the GachaBoxSelect box to its untouched state, ready
 * for the next pull. It re-enables touch, stops and rewinds the tweens, restores the tilt of both
 * case halves, and hides the effect, the item list and the exit button. Finally it recenters the
 * ten result items and hides g_Gacha.
 */
using UnityEngine;

public class GachaResetExit : MonoBehaviour 
{     
    public GameObject g_Gacha;
    public GachaBoxSelect _gacahBoxSelect;

    void OnClick()
    {
        _gacahBoxSelect.transform.localScale = Vector3.one;
        _gacahBoxSelect.g_BoxTouchText.SetActive(true);
        _gacahBoxSelect._boxCollider.enabled = true;

        _gacahBoxSelect._tweenShake.enabled = false;
        _gacahBoxSelect._tweenBottomScale.enabled = false;
        _gacahBoxSelect._tweenBottomScale.ResetToBeginning();

        _gacahBoxSelect._tweenBoxCase01.ResetToBeginning();
        _gacahBoxSelect._tweenBoxCase02.ResetToBeginning();

        // The z angle is written after ResetToBeginning, so these fixed opposite tilts are the
        // values left in place. The x and y angles are kept as they are.
        _gacahBoxSelect._tweenBoxCase01.transform.localEulerAngles = new Vector3(_gacahBoxSelect._tweenBoxCase01.transform.localEulerAngles.x, _gacahBoxSelect._tweenBoxCase01.transform.localEulerAngles.y, -0.4694824f);
         _gacahBoxSelect._tweenBoxCase02.transform.localEulerAngles = new Vector3(_gacahBoxSelect._tweenBoxCase02.transform.localEulerAngles.x, _gacahBoxSelect._tweenBoxCase02.transform.localEulerAngles.y, 0.4694824f);

        _gacahBoxSelect._tweenBoxCase01.enabled = false;
        _gacahBoxSelect._tweenBoxCase02.enabled = false;

        _gacahBoxSelect.g_GachaEffect.SetActive(false);




        _gacahBoxSelect.g_BoxListGroup.SetActive(false);
        _gacahBoxSelect.g_ExitBTN.SetActive(false);

        // The loop assumes g_BoxItemList holds at least ten entries, one per result slot filled by
        // GachaBuyBTN.
        for (int i = 0; i < 10; i++)
        {
            _gacahBoxSelect.g_BoxItemList[i].transform.localPosition = Vector3.zero;
            _gacahBoxSelect.g_BoxItemList[i].transform.localScale = Vector3.one;
        }



        g_Gacha.SetActive(false);

    }
}
