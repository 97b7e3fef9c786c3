// Stand-in for NGUI's UIPanel.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    public int sortingOrder;
}
