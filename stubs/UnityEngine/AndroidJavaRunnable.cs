// Stand-in for the Unity engine's AndroidJavaRunnable.
namespace UnityEngine
{
    public delegate void AndroidJavaRunnable();
}
