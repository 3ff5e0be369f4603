using UnityEngine;

public class mapMove : MonoBehaviour {

    public float fMapMoveSpeed;
    public Transform[] t_map = new Transform[4];
    float fGapSize = 68.1f;

    void Update()
    {
        if (MiniGame02.m_bGameStart)
            MoveMap();
    }

    void MoveMap()
    {

         for(int i=0; i<t_map.Length; i++)
             t_map[i].localPosition += new Vector3(((float)(MiniGame02.m_fAllMoveSpeed-11)) * Time.deltaTime, 0, 0);

        if(t_map[0].localPosition.x >= fGapSize)
            t_map[0].localPosition = new Vector3(t_map[3].localPosition.x - fGapSize, 0, 0);

        if (t_map[1].localPosition.x >= fGapSize)
            t_map[1].localPosition = new Vector3(t_map[0].localPosition.x - fGapSize, 0, 0);

        if (t_map[2].localPosition.x >= fGapSize)
            t_map[2].localPosition = new Vector3(t_map[1].localPosition.x - fGapSize, 0, 0);

        if (t_map[3].localPosition.x >= fGapSize)
            t_map[3].localPosition = new Vector3(t_map[2].localPosition.x - fGapSize, 0, 0);

 
    }
}
