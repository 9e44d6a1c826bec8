using System.Collections.Generic;
using UnityEngine;
using Xunit;

// borderColor and SideFloor.SetTextureEvt are static: no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Alchemy.Tests
{
    // Builds what the game hands the library: solid tiles and floor objects.
    static class Floors
    {
        public static readonly Color Border = new Color(0, 0, 0);

        public static Color TileColor(int k)
        {
            return new Color(k / 10f, 0.5f, 1 - k / 10f);
        }

        public static Texture2D Tile(int k, int width, int height)
        {
            Texture2D tile = new Texture2D(width, height);
            Color[] colors = new Color[width * height];
            for (int i = 0; i < colors.Length; i++)
            {
                colors[i] = TileColor(k);
            }
            tile.SetPixels(colors);
            return tile;
        }

        // A floor as the game makes one: mesh, renderer with its material and, for SideFloor, a
        // mesh collider on FloorLayer.
        public static GameObject Make(string name, Vector3[] outline, params int[] triangles)
        {
            GameObject floor = new GameObject(name);
            Mesh mesh = new Mesh();
            mesh.vertices = outline;
            mesh.SetTriangles(new List<int>(triangles), 0);
            floor.AddComponent<MeshFilter>().mesh = mesh;
            floor.AddComponent<MeshRenderer>().material = Object.Instantiate(Resources.Load("FloorSystem/SideFloor")) as Material;
            floor.AddComponent<MeshCollider>().sharedMesh = mesh;
            floor.layer = LayerMask.NameToLayer("FloorLayer");
            return floor;
        }

        // The L-shaped outline of the example's floor1.
        public static GameObject MakeL(string name)
        {
            return Make(name, new[]
            {
                new Vector3(0, 0, 0), new Vector3(4, 0, 0), new Vector3(4, 0, 2),
                new Vector3(2, 0, 2), new Vector3(2, 0, 4), new Vector3(0, 0, 4),
            }, 0, 2, 1, 0, 3, 2, 0, 4, 3, 0, 5, 4);
        }
    }
}
