// Stand-in for the Unity engine's FullScreenMovieControlMode.
namespace UnityEngine
{
    public enum FullScreenMovieControlMode
    {
        Hidden
    }
}
