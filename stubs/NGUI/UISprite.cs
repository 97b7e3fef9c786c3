// Stand-in for NGUI's UISprite.
using UnityEngine;

public class UISprite : MonoBehaviour
{
    public float alpha;
    public int width, height, depth;
}
