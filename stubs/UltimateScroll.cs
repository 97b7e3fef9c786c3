// Stand-in for the UltimateScroll scroll controller.
using UnityEngine;

public class UltimateScroll : MonoBehaviour
{
}
