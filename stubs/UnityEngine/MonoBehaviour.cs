// Stand-in for the Unity engine's MonoBehaviour: coroutines run until they end, are stopped, or their object goes inactive.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            Coroutine r = new Coroutine(this, routine);
            World.Routines.Add(r);
            r.Advance();
        }

        public void StopCoroutine(IEnumerator routine) => World.Routines.RemoveAll(r => r.owner == this && r.root == routine);
    }
}
