using UnityEngine;

public class UIFurnitureChangeBTN : MonoBehaviour {

    public int FurnitureIndex;
    public GameObject g_TalkPopup;
    public GameObject g_Window;
    public Transform t_Parent;
    GameObject tempObj;
    enum FurnitureName
    {
        NONE = 0,
        BED = 1,
        DESK = 2,
        CLOSET = 3,
        PLANT = 4,
        TABLE = 5,
    }

    void OnClick()
    {
        SetClick();
    }

    void SetClick()
    {
        Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");


        switch (FurnitureIndex)
        {
            case (int)FurnitureName.BED:
				g_TalkPopup.SetActive(false); 
                tempObj = Instantiate(g_Window);
                tempObj.transform.parent = t_Parent;
                tempObj.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
                tempObj.transform.localPosition = new Vector3(0, 0, 0);
                break;

            case (int)FurnitureName.DESK:
				g_TalkPopup.SetActive(false); 
                tempObj = Instantiate(g_Window);
                tempObj.transform.parent = t_Parent;
                tempObj.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
                tempObj.transform.localPosition = new Vector3(0, 0, 0);
                break;

            case (int)FurnitureName.CLOSET:
				g_TalkPopup.SetActive(false); 
                tempObj = Instantiate(g_Window);
                tempObj.transform.parent = t_Parent;
                tempObj.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
                tempObj.transform.localPosition = new Vector3(0, 0, 0);
                break;

            case (int)FurnitureName.PLANT:
				g_TalkPopup.SetActive(false); 
                tempObj = Instantiate(g_Window);
                tempObj.transform.parent = t_Parent;
                tempObj.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
                tempObj.transform.localPosition = new Vector3(0, 0, 0);
                break;

            case (int)FurnitureName.TABLE:
				g_TalkPopup.SetActive(false); 
                tempObj = Instantiate(g_Window);
                tempObj.transform.parent = t_Parent;
                tempObj.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
                tempObj.transform.localPosition = new Vector3(0, 0, 0);
                break;
        }

    }
}
