/*
 * Gives each NPC its behaviour by Index: NPC 8 plays a repeating hammer animation with timed
 * effect pulses, NPC 91 may show a double-touch hint, and most NPCs play a hit reaction when a
 * Weapon or CollectBTN collider enters them.
 */
using UnityEngine;
using System.Collections;

public class NpcInfo : MonoBehaviour {
	public int Index;
	public NpcMove _npcMove;
	public GameObject g_DoublicTouchImage;
	public GameObject g_HammerEffect;
	public Animator _animater;

	void Start() {
		if(Index == 8) {
			InvokeRepeating("CraftAnim", 1f, 6f);
		}
		else if(Index == 91) {
			if(BallRoomManager.BALLROOM_START_GIRL == 0) {
				g_DoublicTouchImage.SetActive(true);
			}
		}
	}
	
	void CraftAnim() {
		// anim
		_animater.Play("Item-Hammer-Table", -1, 0f);
		
		// effect
		StartCoroutine(delayEffect());
	}
	
	IEnumerator delayEffect() {
		// The effect restarts three times, at 0.42, 0.97 and 1.52 seconds after the hammer
		// animation begins.
		yield return new WaitForSeconds(0.42f);
		for(int i=0; i<3; i++) {
			if(g_HammerEffect != null) {
				g_HammerEffect.SetActive(false);
			}
			if(g_HammerEffect != null) {
				g_HammerEffect.SetActive(true);
			}
			yield return new WaitForSeconds(0.55f);
		}
	}
	
	void OnTriggerEnter(Collider col) {
		if(col.gameObject.CompareTag("Weapon") || col.gameObject.CompareTag("CollectBTN")) {
			// NPCs 14, 32 and 33 never play the hit reaction.
			if(Index == 14) return;
			if(Index == 32) return;
			if(Index == 33) return;
			if(_animater == null) _animater = GetComponent<Animator>();
			if(_animater != null) {
				Sound_Effect.Instance.SOUNDPLAY_EFFECT("hit_01");
				_animater.Play("GetHit2", -1, 0f);
			}
		}
	}
}
