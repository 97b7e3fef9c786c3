// Stand-in for the Unity engine's Camera: the main camera is the first active one.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public static Camera main => FindObjectOfType<Camera>();
    }
}
