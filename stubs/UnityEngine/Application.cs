// Stand-in for the Unity engine's Application: an Android player that keeps the name of the level it loads.
namespace UnityEngine
{
    public static class Application
    {
        public static string loadedLevelName;

        public static RuntimePlatform platform => RuntimePlatform.Android;

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Debug.Log("LoadLevel " + name);
        }
    }
}
