// Stand-in for the Unity engine's Component: finds its messages (Awake, Start, Update, OnDestroy, SendMessage) by reflection along the class chain.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; private set; }
        public Transform transform => gameObject.transform;
        internal bool awoken, started;

        internal void Attach(GameObject owner)
        {
            gameObject = owner;
            // Copied once here, unlike Unity, where a component's name always is its GameObject's
            // name.
            name = owner.name;
            awoken = started = false;
            owner.components.Add(this);
            World.Wake(owner);
        }

        internal void Send(string methodName, object value = null)
        {
            for (Type t = GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(methodName, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (m != null)
                {
                    m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
                    return;
                }
            }
        }
    }
}
