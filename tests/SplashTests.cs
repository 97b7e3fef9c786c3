/*
 * Builds the splash scene and steps frames until a level loads. It records each active clone the
 * first time it appears, so the check is the order in which the two logos and the movie came up.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class SplashTests : EngineTest
{
    [Fact]
    public void SplashShowsTheLogoThenTheMovieThenLoadsIntroScene()
    {
        SplashScene.Build();
        List<string> shown = new List<string>();
        // The loop ends at 300 frames, which is 10 seconds at 1/30 s each, if no level has loaded
        // by then.
        for (int i = 0; i < 300 && Application.loadedLevelName == null; i++)
        {
            Frames(1);
            foreach (GameObject g in World.Objects)
            {
                if (g.activeInHierarchy && g.name.EndsWith("(Clone)") && !shown.Contains(g.name))
                    shown.Add(g.name);
            }
        }

        Assert.Equal(new[] { "SplashEvent_Braravo(Clone)", "LantelioSplash(Clone)", "SplashEvent_Selberix(Clone)" }, shown);
        Assert.Equal("IntroScene", Application.loadedLevelName);
        // At least 2.6 seconds of game time must pass before the intro scene loads.
        Assert.True(Time.time >= 2.6f, "the logo stays two seconds between the fades");
    }
}
