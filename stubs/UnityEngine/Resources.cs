// Stand-in for the Unity engine's Resources: <path>.txt beside the binaries is a TextAsset, <path>.prefab an inactive template GameObject holding one component class a line.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        public static Object Load(string path)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            string name = Path.GetFileName(path);
            if (File.Exists(file + ".txt"))
                return new TextAsset { name = name, text = File.ReadAllText(file + ".txt") };
            if (!File.Exists(file + ".prefab"))
                return null;
            GameObject template = new GameObject(name);
            template.SetActive(false);
            foreach (string line in File.ReadAllLines(file + ".prefab"))
            {
                if (line.Trim().Length > 0)
                    ((Component)Activator.CreateInstance(World.FindType(line.Trim()))).Attach(template);
            }
            return template;
        }

        public static T Load<T>(string path) where T : Object => Load(path) as T;
    }
}
