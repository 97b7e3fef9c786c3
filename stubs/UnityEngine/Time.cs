// Stand-in for the Unity engine's Time: set by World.Step.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime, time;
    }
}
