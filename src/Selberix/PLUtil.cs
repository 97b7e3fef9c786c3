/*
 * Copies text to and reads text from the Android clipboard through a Java helper class, with the
 * copy done on the UI thread.
 */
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
            using AndroidJavaClass UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            using AndroidJavaObject activity = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");

            AndroidJavaClass clipClass = new AndroidJavaClass("com.selberix.util.MyClipboardManager");
            // The copy runs later on the UI thread, so clipClass is not in a using block and is
            // disposed inside the runnable after use.
            activity.Call("runOnUiThread", new AndroidJavaRunnable(() =>
            {
                clipClass.CallStatic("copyText", text);
                clipClass.Dispose();
            }));
        }

        public static string readCopyText()
        {
            using AndroidJavaClass clipClass = new AndroidJavaClass("com.selberix.util.MyClipboardManager");
            // Unlike copyText, this reads synchronously on the calling thread and returns whatever
            // the Java helper gives back.
            string copyText = clipClass.CallStatic<string>("readCopyText");

            return copyText;
        }
    }
}
