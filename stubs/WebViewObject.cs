// Stand-in for the web-view plug-in's WebViewObject: keeps the page it shows and the ones before it.
using System;
using System.Collections.Generic;
using UnityEngine;

public class WebViewObject : MonoBehaviour
{
    public readonly List<string> History = new List<string>();
    public int[] Margins;
    public bool Visible;

    public string Url => History.Count > 0 ? History[History.Count - 1] : null;

    public void Init(Action<string> callback, bool transparent)
    {
    }

    public void SetMargins(int left, int top, int right, int bottom) => Margins = new[] { left, top, right, bottom };

    public void SetVisibility(bool visibility) => Visible = visibility;

    public void LoadURL(string url) => History.Add(url);

    /// <summary>
    /// Does nothing in this stub, unlike the plug-in, which runs js in the page.
    /// </summary>
    public void EvaluateJS(string js)
    {
    }

    public void GoBack()
    {
        if (History.Count > 1)
            History.RemoveAt(History.Count - 1);
    }
}
