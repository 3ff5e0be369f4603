using UnityEngine;

/**
 * 마을에 존재하는 다양한 건물들을 담당한다.
 */
public class BuildManager : MonoBehaviour
{
    public static int m_iSelectIndex;

    public MyCharacter _myCharacter;
    public GameObject g_UIBuildTalkBTN;
    public UILabel lbl_BuildName;  // 해당 건물 이름

	public bool m_bSingleClickEnable;
	public bool m_bDoubleClickEnable;
	float fOneClickTime = 0.0f;

	BuildInfo _buildInfo;
}
