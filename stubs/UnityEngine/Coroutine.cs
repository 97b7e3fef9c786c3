// Stand-in for the Unity engine's coroutine: a yielded IEnumerator runs nested to its end, WaitForSeconds waits game time, anything else a frame.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator root;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        int frame;
        float wakeAt;

        internal Coroutine(MonoBehaviour owner, IEnumerator root)
        {
            this.owner = owner;
            this.root = root;
            stack.Push(root);
        }

        internal bool Due => World.Frame > frame && Time.time >= wakeAt;

        internal void Advance()
        {
            frame = World.Frame;
            while (stack.Count > 0)
            {
                IEnumerator top = stack.Peek();
                bool more = top.MoveNext();
                if (!World.Routines.Contains(this))
                    return;
                if (!more)
                {
                    stack.Pop();
                    continue;
                }
                if (top.Current is IEnumerator nested)
                {
                    stack.Push(nested);
                    continue;
                }
                // Unlike Unity, where yielding a Coroutine waits until it ends, yielding one here
                // counts as a one-frame wait.
                wakeAt = top.Current is WaitForSeconds wait ? Time.time + wait.seconds : 0;
                return;
            }
            World.Routines.Remove(this);
        }
    }
}
