// Stand-in for the Unity engine's Android bridge: calls the stand-in class of a Java object by reflection; once disposed, it can't be called.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        protected Type type;
        readonly object target;

        internal AndroidJavaObject(object target)
        {
            this.target = target;
            type = target?.GetType();
        }

        public void Call(string methodName, params object[] args) => Invoke(methodName, args);

        public void CallStatic(string methodName, params object[] args) => Invoke(methodName, args);

        public T CallStatic<T>(string methodName, params object[] args) => (T)Invoke(methodName, args);

        public T GetStatic<T>(string fieldName)
        {
            object value = type.GetField(fieldName).GetValue(null);
            return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(value) : (T)value;
        }

        public void Dispose() => type = null;

        object Invoke(string methodName, object[] args) => type.GetMethod(methodName).Invoke(target, args);
    }
}
