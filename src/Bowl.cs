/*
 * Breaks this object when a Weapon-tagged collider enters its trigger: the mesh gives way to a
 * destroy effect, the collider is disabled, pooled gold spawns and a crash sound matches the
 * count.
 */
using UnityEngine;

public class Bowl : MonoBehaviour 
{
    public GameObject   g_DestroyEffect;
    public GameObject   g_MeshObject;
    public Collider     _myCollider;
    public ObjectPool   _poolGold;
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.CompareTag("Weapon"))
        {
            g_MeshObject.SetActive(false);
            g_DestroyEffect.SetActive(true);
            _myCollider.enabled = false;
            // Integer Random.Range excludes 4, so Num is 1, 2 or 3.
            int Num = Random.Range(1, 4);
			for(int i = 0; i < Num; i++)
			{
				_poolGold.ObjectMake(new Vector3(0, 0, 0), true);
			}
			if(Num == 1){
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("crash12");
			}
			if(Num == 2){
				Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("crash15");
			}
			if(Num == 3){
				Sound_Effect_Eight.Instance.SOUNDPLAY_EFFECT("crash28");
			}
        }
	}
}
