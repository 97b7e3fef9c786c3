using UnityEngine;
using Facebook.Unity;

namespace Selberix
{
    public class PLUtil
    {
        public PLUtil()
        {
        
        
        }

        public static void copyText(string text)
        {
            AndroidJavaClass UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject activity = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");

            AndroidJavaClass clipClass = new AndroidJavaClass("com.selberix.util.MyClipboardManager");
            activity.Call("runOnUiThread", new AndroidJavaRunnable(() =>
            {
                clipClass.CallStatic("copyText", text);
            }));
        }

        public static string readCopyText()
        {
            AndroidJavaClass clipClass = new AndroidJavaClass("com.selberix.util.MyClipboardManager");
            string copyText = clipClass.CallStatic<string>("readCopyText");

            return copyText;
        }
    }
}
