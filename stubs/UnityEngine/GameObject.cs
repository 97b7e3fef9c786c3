// Stand-in for the Unity engine's GameObject.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public readonly Transform transform;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform(this);
            World.Objects.Add(this);
        }

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public T AddComponent<T>() where T : Component
        {
            T component = Activator.CreateInstance<T>();
            component.Attach(this);
            return component;
        }

        public T GetComponent<T>() where T : class => components.Find(c => c is T) as T;

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value)
                World.Wake(this);
            else
                World.StopInactive();
        }

        /// <summary>
        /// Matches names only here; Unity's Find also accepts paths such as parent/child.
        /// </summary>
        public static GameObject Find(string name) => World.Objects.Find(g => g.name == name && g.activeInHierarchy);

        /// <summary>
        /// Stays silent when no component has the method, unlike Unity, which logs an error by
        /// default.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in components.ToArray())
                c.Send(methodName, value);
        }
    }
}
