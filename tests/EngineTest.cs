using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Each test starts in an empty world, as a newly loaded scene.
public abstract class EngineTest
{
    protected EngineTest() => World.Reset();

    protected static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            World.Step(1f / 30f);
    }
}
