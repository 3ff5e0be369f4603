using UnityEngine;

public class FurnitureInfo : MonoBehaviour
{
    public int iFunitureIndex;
}
