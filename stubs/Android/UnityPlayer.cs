// Stand-in for the Java class com.unity3d.player.UnityPlayer: UnitySendMessage reaches the named GameObject on the next frame.
using UnityEngine;

namespace com.unity3d.player
{
    public class UnityPlayer
    {
        public static readonly android.app.Activity currentActivity = new android.app.Activity();

        public static void UnitySendMessage(string gameObjectName, string methodName, object message) =>
            World.Later(() => GameObject.Find(gameObjectName)?.SendMessage(methodName, message));
    }
}
