// The Splash scene as its scene file builds it: a GameObject holding Splash, whose child UISprite is set as m_BlackCoverSprite before Awake.
using UnityEngine;

public static class SplashScene
{
    public static Splash Build()
    {
        GameObject splashObject = new GameObject("Splash");
        splashObject.SetActive(false);
        Splash splash = splashObject.AddComponent<Splash>();
        GameObject cover = new GameObject("BlackCover");
        cover.transform.parent = splashObject.transform;
        splash.m_BlackCoverSprite = cover.AddComponent<UISprite>();
        splashObject.SetActive(true);
        return splash;
    }
}
