// Stand-in for the Java class android.app.Activity: this machine has one thread, the UI thread.
using UnityEngine;

namespace android.app
{
    public class Activity
    {
        public void runOnUiThread(AndroidJavaRunnable runnable) => runnable();
    }
}
