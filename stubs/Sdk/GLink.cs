// Stand-in for the Naver Cafe SDK (GLink): keeps its set-up and prints the cafe page it opens.
using UnityEngine;

public static class GLink
{
    public static int CafeId;
    public static string ClientId, ClientSecret, Opened;

    public static void Init(int cafeId, string clientId, string clientSecret)
    {
        CafeId = cafeId;
        ClientId = clientId;
        ClientSecret = clientSecret;
    }

    public static void ExecuteHome() => Open("home");

    public static void ExecuteEvent() => Open("events");

    public static void ExecuteNotice() => Open("notices");

    static void Open(string page)
    {
        Opened = "cafe " + CafeId + " " + page;
        Debug.Log(Opened);
    }
}
