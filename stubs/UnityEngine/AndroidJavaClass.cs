// Stand-in for the Unity engine's AndroidJavaClass: the stand-in class of that full Java name; an unknown class throws, as a missing Java class does.
using System;

namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(null) =>
            type = World.FindType(className) ?? throw new TypeLoadException("java.lang.ClassNotFoundException: " + className);
    }
}
