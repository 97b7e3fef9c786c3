// Stand-in for NGUI's NGUITools.
using UnityEngine;

public static class NGUITools
{
    // An instance of prefab under parent; at the root when parent is null.
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject child = Object.Instantiate(prefab);
        if (parent != null)
            child.transform.parent = parent.transform;
        return child;
    }
}
