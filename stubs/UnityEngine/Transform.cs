// Stand-in for the Unity engine's Transform: position and parent.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform
    {
        public readonly GameObject gameObject;
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;
        public Vector3 localPosition;

        internal Transform(GameObject gameObject) => this.gameObject = gameObject;

        public Transform parent
        {
            get => parentTransform;
            // Unlike Unity, which keeps world position here, localPosition stays unchanged.
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }
    }
}
