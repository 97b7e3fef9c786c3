// Stand-in for the Adbrix analytics SDK: counts app starts and sessions.
public static class Adbrix
{
    public static int AppStarts, Sessions;

    public static void StartApplication() => AppStarts++;

    public static void StartSession() => Sessions++;
}
