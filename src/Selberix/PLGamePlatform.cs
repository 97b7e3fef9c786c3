/*
 * init sets Play Games debug logging, activates the platform, then signs in. The sign-in result is
 * only written to the log, never returned.
 */
using UnityEngine;

namespace Selberix
{
    public class PLGamePlatform : MonoBehaviour
    {
        public void init(bool debugLog)
        {
            PlayGamesPlatform.DebugLogEnabled = debugLog;
            PlayGamesPlatform.Activate();
            PlayGamesPlatform.Authenticate((success) =>
            {
                Debug.Log("GamePlatform SignIn: " + success);
            });
        }
    }
}
