// The start: does the engine player's part with the first scene, then runs frames until IntroScene is loaded.
using System;
using System.Linq;
using UnityEngine;

Splash splash = SplashScene.Build();

// Prints what is on screen whenever it changes.
string shown = null;
while (Application.loadedLevelName != "IntroScene")
{
    World.Step(1f / 30f);
    float alpha = splash.m_BlackCoverSprite.alpha;
    string now = "black cover " + (alpha == 1f ? "on" : alpha == 0f ? "off" : "fading") + "; showing: " +
        string.Join(", ", World.Objects.Where(g => g.activeInHierarchy && g.name.EndsWith("(Clone)")).Select(g => g.name));
    if (now != shown)
        Console.WriteLine(now);
    shown = now;
}
