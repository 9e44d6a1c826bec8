// A stand-in for the Unity engine's physics and layers: not Unity's code, only what the floor
// scripts, their example and tests call. Rays are tested against mesh colliders' triangles.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class Collider : Component
    {
    }

    public class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }
    }

    public struct Ray
    {
        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction.normalized;
        }

        public Vector3 origin { get; }
        public Vector3 direction { get; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    public static class Physics
    {
        // A hit for every mesh collider on an active object whose layer is in layerMask and whose
        // mesh the ray crosses within maxDistance.
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (GameObject go in GameObject.scene)
            {
                if (!go.activeSelf || (layerMask & (1 << go.layer)) == 0)
                {
                    continue;
                }
                foreach (Component component in go.components)
                {
                    MeshCollider collider = component as MeshCollider;
                    if (collider && collider.sharedMesh && Crosses(ray, maxDistance, collider.sharedMesh, go.transform.position))
                    {
                        hits.Add(new RaycastHit { collider = collider });
                    }
                }
            }
            return hits.ToArray();
        }

        static bool Crosses(Ray ray, float maxDistance, Mesh mesh, Vector3 offset)
        {
            Vector3[] vertices = mesh.vertices;
            int[] triangles = mesh.triangles;
            for (int i = 0; i + 2 < triangles.Length; i += 3)
            {
                float distance = Distance(ray, vertices[triangles[i]] + offset, vertices[triangles[i + 1]] + offset, vertices[triangles[i + 2]] + offset);
                if (distance >= 0 && distance <= maxDistance)
                {
                    return true;
                }
            }
            return false;
        }

        // How far along the ray it meets the triangle (Moller-Trumbore), or -1 when it misses.
        static float Distance(Ray ray, Vector3 a, Vector3 b, Vector3 c)
        {
            Vector3 edge1 = b - a;
            Vector3 edge2 = c - a;
            Vector3 p = Cross(ray.direction, edge2);
            float det = Dot(edge1, p);
            if (Math.Abs(det) < 1e-8f)
            {
                return -1;
            }
            Vector3 t = ray.origin - a;
            float u = Dot(t, p) / det;
            Vector3 q = Cross(t, edge1);
            float v = Dot(ray.direction, q) / det;
            if (u < 0 || v < 0 || u + v > 1)
            {
                return -1;
            }
            return Dot(edge2, q) / det;
        }

        static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        }

        static float Dot(Vector3 a, Vector3 b)
        {
            return a.x * b.x + a.y * b.y + a.z * b.z;
        }
    }

    public static class LayerMask
    {
        static List<string> layers;

        // The index of the name in the project's layer list, which Unity keeps in
        // ProjectSettings/TagManager.asset; -1 when no layer has that name.
        public static int NameToLayer(string layerName)
        {
            if (layers == null)
            {
                layers = ReadLayers(Path.Combine(AppContext.BaseDirectory, "ProjectSettings", "TagManager.asset"));
            }
            return layers.IndexOf(layerName);
        }

        // The entries of the file's "layers:" list, in order; none when there is no file.
        static List<string> ReadLayers(string path)
        {
            List<string> names = new List<string>();
            if (!File.Exists(path))
            {
                return names;
            }
            bool inList = false;
            foreach (string line in File.ReadLines(path))
            {
                string item = line.Trim();
                if (item == "layers:")
                {
                    inList = true;
                }
                else if (inList && item.StartsWith("-"))
                {
                    names.Add(item.Substring(1).Trim());
                }
                else if (inList)
                {
                    break;
                }
            }
            return names;
        }
    }
}
