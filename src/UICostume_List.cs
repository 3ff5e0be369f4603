using UnityEngine;

// One list of the costume window: a button for every costume from m_iStartIndex to m_iEndIndex.
public class UICostume_List : MonoBehaviour
{
	public int m_iStartIndex;

	public int m_iEndIndex;

	public GameObject g_ListBTN;

	void OnEnable()
	{
		ListInit();
	}

	// rebuilt after a purchase, so the owned marks follow WebLink_Inventroy.m_iCostume
	public void ListInit()
	{
		for (int i = transform.childCount - 1; i >= 0; i--)
		{
			if (transform.GetChild(i).gameObject != g_ListBTN)
				Destroy(transform.GetChild(i).gameObject);
		}
		for (int no = m_iStartIndex; no <= m_iEndIndex; no++)
		{
			GameObject button = Instantiate<GameObject>(g_ListBTN);
			button.transform.parent = transform;
			button.transform.localScale = Vector3.one;
			button.SetActive(true);
			UICostume_ListBTN listBTN = button.GetComponent<UICostume_ListBTN>();
			listBTN.Index = no;
			listBTN.g_HaveImage.SetActive(WebLink_Inventroy.Instance.m_iCostume[no] > 0);
		}
	}
}
