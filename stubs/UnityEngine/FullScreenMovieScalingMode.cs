// Stand-in for the Unity engine's FullScreenMovieScalingMode.
namespace UnityEngine
{
    public enum FullScreenMovieScalingMode
    {
        AspectFit
    }
}
