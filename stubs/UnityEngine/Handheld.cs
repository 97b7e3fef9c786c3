// Stand-in for the Unity engine's Handheld: the device's movie player, which prints the movie it plays.
namespace UnityEngine
{
    public static class Handheld
    {
        public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) =>
            Debug.Log("PlayFullScreenMovie " + path);
    }
}
