// Stand-in for the Facebook SDK (Facebook.Unity.FB): no service; Init answers at once.
using System;

namespace Facebook.Unity
{
    public static class FB
    {
        public static bool IsInitialized;
        public static int ActivateAppCount;

        public static void Init(Action onInitComplete, Action<bool> onHideUnity, string authResponse)
        {
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        public static void ActivateApp() => ActivateAppCount++;
    }
}
