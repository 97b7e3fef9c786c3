// Stand-in for the games platform's SDK (Google Play Games): no sign-in service; sign-in succeeds on this machine.
using System;

public static class PlayGamesPlatform
{
    public static bool DebugLogEnabled, Activated, SignedIn;

    public static void Activate() => Activated = true;

    public static void Authenticate(Action<bool> callback)
    {
        SignedIn = Activated;
        callback(SignedIn);
    }
}
