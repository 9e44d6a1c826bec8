// A stand-in for the Unity engine's meshes and materials: not Unity's code, only what the floor
// scripts, their example and tests call. Nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Mesh : Object
    {
        Vector3[] vertexArray = new Vector3[0];
        int[] triangleArray = new int[0];

        // The getter hands back a copy, as Unity's does.
        public Vector3[] vertices
        {
            get { return (Vector3[])vertexArray.Clone(); }
            set { vertexArray = (Vector3[])value.Clone(); }
        }

        public int[] triangles
        {
            get { return (int[])triangleArray.Clone(); }
        }

        public Vector2[] uv { get; set; }
        public Bounds bounds { get; private set; }

        // Setting the triangles recalculates the bounds from the vertices.
        public void SetTriangles(List<int> triangles, int submesh)
        {
            triangleArray = triangles.ToArray();
            Vector3 min = vertexArray[0];
            Vector3 max = vertexArray[0];
            foreach (Vector3 v in vertexArray)
            {
                min = new Vector3(Mathf.Min(min.x, v.x), Mathf.Min(min.y, v.y), Mathf.Min(min.z, v.z));
                max = new Vector3(Mathf.Max(max.x, v.x), Mathf.Max(max.y, v.y), Mathf.Max(max.z, v.z));
            }
            bounds = new Bounds { size = max - min };
        }
    }

    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
    }

    public class MeshRenderer : Component
    {
        public Material material { get; set; }
    }

    public class Material : Object
    {
        internal Material(string name)
        {
            this.name = name;
        }

        public Vector2 mainTextureScale { get; set; } = new Vector2(1, 1);
        public Texture mainTexture { get; set; }
    }
}
