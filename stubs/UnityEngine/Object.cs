// Stand-in for the Unity engine's UnityEngine.Object: a destroyed object equals null.
using System;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        // Takes effect at the end of the frame.
        public static void Destroy(Object obj) => World.Destroying.Add((GameObject)obj);

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject g in World.Objects)
            {
                if (!g.activeInHierarchy)
                    continue;
                foreach (Component c in g.components)
                {
                    if (type.IsInstanceOfType(c))
                        return c;
                }
            }
            return null;
        }

        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));

        /// <summary>
        /// Unlike Unity, which also clones children and remaps references, this copies component
        /// fields shallowly onto a childless clone.
        /// </summary>
        public static GameObject Instantiate(GameObject original)
        {
            GameObject clone = new GameObject(original.name + "(Clone)");
            foreach (Component c in original.components)
                ((Component)c.MemberwiseClone()).Attach(clone);
            return clone;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            return aNull || bNull ? aNull == bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);
    }
}
