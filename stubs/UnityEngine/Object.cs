// A stand-in for the Unity engine's Object: not Unity's code, only what the floor scripts call.
using System;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        // Unity lets an object stand for a bool: true while it exists.
        public static implicit operator bool(Object exists)
        {
            return !ReferenceEquals(exists, null);
        }

        // Returns an independent copy named "<name>(Clone)", as Unity does.
        public static T Instantiate<T>(T original) where T : Object
        {
            if (ReferenceEquals(original, null))
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            T clone = (T)original.Clone();
            clone.name = original.name + "(Clone)";
            return clone;
        }

        protected virtual Object Clone()
        {
            return (Object)MemberwiseClone();
        }
    }
}
