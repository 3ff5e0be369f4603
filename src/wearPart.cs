using UnityEngine;


public class wearPart : MonoBehaviour {

	public Transform t_WeaponParent;//무기 착용 부위
	public Transform t_BowParent;//활 착용 부위
	public Transform t_HeadDecoParent;//헤드 데코 착용 부위
	public Transform t_WingParent;
	public GameObject g_HeadObject;
	 

}
