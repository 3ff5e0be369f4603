/*
 * When the player's collider enters this trigger, restarts MyCharacter's water death effect at the
 * player's x and z and this object's y.
 */
using UnityEngine;

public class WaterInfo : MonoBehaviour {

    public int warterIndex;

    MyCharacter _myCharacter;

    private void OnTriggerEnter(Collider col)
    {

        if (col.gameObject.CompareTag("PLAYER"))
        {
            _myCharacter = MyCharacter.m_myCharacter;

            // Switching off then on restarts the effect even if it is already active.
            _myCharacter.g_WaterDieEffect.SetActive(false);
            _myCharacter.g_WaterDieEffect.SetActive(true);
            _myCharacter.g_WaterDieEffect.transform.localPosition = new Vector3(_myCharacter.transform.localPosition.x,
                    this.transform.localPosition.y, _myCharacter.transform.localPosition.z);  
        }

    }

}
