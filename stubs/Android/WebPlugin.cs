// Stand-in for the Java class com.selberix.webview.WebPlugin: opens the web-view activity, then answers runActivityComplete to the WebViewObject object.
using com.unity3d.player;
using UnityEngine;

namespace com.selberix.webview
{
    public class WebPlugin
    {
        public static void loadActivity(string url, string left, string top, string right, string bottom)
        {
            Debug.Log("web view activity " + url);
            UnityPlayer.UnitySendMessage("WebViewObject", "runActivityComplete", "");
        }
    }
}
