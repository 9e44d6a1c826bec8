// A stand-in for the Unity engine's value types: not Unity's code, only what the floor scripts call.
using System;

namespace UnityEngine
{
    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b) : this(r, g, b, 1)
        {
        }

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero
        {
            get { return new Vector3(0, 0, 0); }
        }

        public static Vector3 up
        {
            get { return new Vector3(0, 1, 0); }
        }

        // Unity gives the zero vector for one too short to have a direction.
        public Vector3 normalized
        {
            get
            {
                float magnitude = (float)Math.Sqrt(x * x + y * y + z * z);
                return magnitude > 1e-5f ? this * (1 / magnitude) : zero;
            }
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public override string ToString()
        {
            return "(" + x.ToString("F2") + ", " + y.ToString("F2") + ", " + z.ToString("F2") + ")";
        }
    }

    public struct Vector4
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Vector4(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }
    }

    public struct Bounds
    {
        public Vector3 size;
    }

    public static class Mathf
    {
        public const float PI = (float)Math.PI;
        public const float Infinity = float.PositiveInfinity;

        public static float Tan(float f)
        {
            return (float)Math.Tan(f);
        }

        public static float Abs(float f)
        {
            return Math.Abs(f);
        }

        /// <summary>
        /// With no values this throws IndexOutOfRangeException, whereas Unity's Mathf.Min returns
        /// 0.
        /// </summary>
        public static int Min(params int[] values)
        {
            int min = values[0];
            foreach (int v in values)
            {
                min = Math.Min(min, v);
            }
            return min;
        }

        /// <summary>
        /// An empty array throws here as well, where Unity returns 0.
        /// </summary>
        public static float Min(params float[] values)
        {
            float min = values[0];
            foreach (float v in values)
            {
                min = Math.Min(min, v);
            }
            return min;
        }

        /// <summary>
        /// An empty array throws here too, where Unity's Mathf.Max returns 0.
        /// </summary>
        public static float Max(params float[] values)
        {
            float max = values[0];
            foreach (float v in values)
            {
                max = Math.Max(max, v);
            }
            return max;
        }
    }
}
