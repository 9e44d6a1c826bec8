// A stand-in for the Unity engine's Resources: not Unity's code, only what the floor scripts call.
// Assets are read from the Resources folder beside the built assembly.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        // A .mat file gives a Material named after the file; null when there is none.
        public static Object Load(string path)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".mat");
            if (!File.Exists(file))
            {
                return null;
            }
            return new Material(Path.GetFileNameWithoutExtension(file));
        }
    }
}
