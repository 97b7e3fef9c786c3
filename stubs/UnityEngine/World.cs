// Stand-in for the Unity engine's player loop: the one static world of objects, stepped a frame at a time by the host.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class World
    {
        public static readonly List<GameObject> Objects = new List<GameObject>();
        internal static readonly List<Coroutine> Routines = new List<Coroutine>();
        internal static readonly List<GameObject> Destroying = new List<GameObject>();
        static readonly List<Action> messages = new List<Action>();
        internal static int Frame;

        // Runs one frame: Start of new components, Update, coroutines, queued messages, then pending destroys.
        public static void Step(float deltaTime)
        {
            Frame++;
            // Here time advances by the deltaTime passed in, not by measured real time as in
            // Unity.
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            foreach (GameObject g in Objects.ToArray())
            {
                foreach (Component c in g.components.ToArray())
                {
                    if (!g.activeInHierarchy || !c.awoken)
                        continue;
                    if (!c.started)
                    {
                        c.started = true;
                        c.Send("Start");
                    }
                    c.Send("Update");
                }
            }
            foreach (Coroutine r in Routines.ToArray())
            {
                if (Routines.Contains(r) && r.Due)
                    r.Advance();
            }
            Action[] now = messages.ToArray();
            messages.Clear();
            foreach (Action message in now)
                message();
            Finish();
        }

        // Destroys every object, as loading an empty scene would, and sets the clock back.
        public static void Reset()
        {
            while (Objects.Count > 0)
            {
                Destroying.AddRange(Objects);
                Finish();
            }
            messages.Clear();
            // A Unity scene load leaves Time.time running; this stub sets it back to zero.
            Time.time = 0;
            Application.loadedLevelName = null;
        }

        internal static void Later(Action message) => messages.Add(message);

        internal static Type FindType(string name) =>
            AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null);

        internal static void Wake(GameObject g)
        {
            if (!g.activeInHierarchy)
                return;
            foreach (Component c in g.components.ToArray())
            {
                if (!c.awoken)
                {
                    c.awoken = true;
                    c.Send("Awake");
                }
            }
            foreach (Transform child in g.transform.children.ToArray())
                Wake(child.gameObject);
        }

        internal static void StopInactive() =>
            Routines.RemoveAll(r => r.owner.destroyed || !r.owner.gameObject.activeInHierarchy);

        static void Finish()
        {
            while (Destroying.Count > 0)
            {
                GameObject g = Destroying[0];
                Destroying.RemoveAt(0);
                Remove(g);
            }
            StopInactive();
        }

        static void Remove(GameObject g)
        {
            if (!Objects.Remove(g))
                return;
            foreach (Transform child in g.transform.children.ToArray())
                Remove(child.gameObject);
            // Unlike Unity, which calls OnDisable before OnDestroy, this stub sends only
            // OnDestroy, and only to components that were awoken.
            foreach (Component c in g.components)
            {
                if (c.awoken)
                    c.Send("OnDestroy");
                c.destroyed = true;
            }
            g.transform.parent = null;
            g.destroyed = true;
        }
    }
}
