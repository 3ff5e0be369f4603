using UnityEngine;

public class UImyRoomInfo : MonoBehaviour {
	public GameObject[] g_FurnitureList = new GameObject[7];
	public GameObject[] g_BedImage = new GameObject[5];
	public GameObject[] g_DeskImage = new GameObject[5];
	public GameObject[] g_ClosetImage = new GameObject[5];
	public GameObject[] g_PlantImage = new GameObject[5];
	public GameObject[] g_TableImage = new GameObject[5];
	public UILabel[] lbl_FurnitureName = new UILabel[7];
	public UILabel[] lbl_FurnitureOption = new UILabel[7];

	int[] iFurnitureLevel = new int[7];

	void OnEnable() {
		iFurnitureLevel[1] = MyRoomManager.MYROOM_FUR_BED;
		iFurnitureLevel[2] = MyRoomManager.MYROOM_FUR_DESK;
		iFurnitureLevel[3] = MyRoomManager.MYROOM_FUR_CLOSET;
		iFurnitureLevel[4] = MyRoomManager.MYROOM_FUR_PLANT;
		iFurnitureLevel[5] = MyRoomManager.MYROOM_FUR_TABLE;
		iFurnitureLevel[6] = MyRoomManager.MYROOM_FUR_STOVE;
		
		InitUI();
	}

	void HideAll(GameObject[] images) {
		for(int i=0; i<images.Length; i++) {
			if(images[i] != null) {
				images[i].SetActive(false);
			}
		}
	}

	void InitUI() {
		HideAll(g_BedImage);
		HideAll(g_DeskImage);
		HideAll(g_ClosetImage);
		HideAll(g_PlantImage);
		HideAll(g_TableImage);
		// bed
		g_BedImage[iFurnitureLevel[1]].SetActive(true);
		// desk
		g_DeskImage[iFurnitureLevel[2]].SetActive(true);
		// closet
		g_ClosetImage[iFurnitureLevel[3]].SetActive(true);
		// plant
		g_PlantImage[iFurnitureLevel[4]].SetActive(true);
		// table
		g_TableImage[iFurnitureLevel[5]].SetActive(true);
		
		// 1단계
		for(int i=0; i<g_FurnitureList.Length; i++) {
			if(iFurnitureLevel[i] > 0) {
				if(g_FurnitureList[i] != null) {
					g_FurnitureList[i].SetActive(true);
				}
			}
		}
		// 침대 이름
		lbl_FurnitureName[1].text = UIFurnitureManager.str_BedName[iFurnitureLevel[1]];
		// 책상 이름
		lbl_FurnitureName[2].text = UIFurnitureManager.str_DeskName[iFurnitureLevel[2]];
		// 장롱 이름
		lbl_FurnitureName[3].text = UIFurnitureManager.str_ClosetName[iFurnitureLevel[3]];
		// 화분 이름
		lbl_FurnitureName[4].text = UIFurnitureManager.str_PlantName[iFurnitureLevel[4]];
		// 쟁반 이름
		lbl_FurnitureName[5].text = UIFurnitureManager.str_TableName[iFurnitureLevel[5]];

		// 경험치 %
		lbl_FurnitureOption[1].text = UIFurnitureManager.GetDefaultOptionText_EXP(3 * iFurnitureLevel[1], 1);
		// 골드 %
		lbl_FurnitureOption[2].text = UIFurnitureManager.GetDefaultOptionText_GOLD(3 * iFurnitureLevel[2], 1);
		// 공격속도 %
		lbl_FurnitureOption[3].text = UIFurnitureManager.GetDefaultOptionText_CSPEED(3 * iFurnitureLevel[3]);
		// 체력 %
		lbl_FurnitureOption[4].text = UIFurnitureManager.GetDefaultOptionText_HP(3 * iFurnitureLevel[4]);
		// 경험치 %
		lbl_FurnitureOption[5].text = UIFurnitureManager.GetDefaultOptionText_EXP(3 * iFurnitureLevel[5], 1);
	}
}
