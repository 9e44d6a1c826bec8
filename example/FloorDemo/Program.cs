/*
 * Builds two solid tiles and an L-shaped floor, composes the tiles into a JiaoCuoPu texture for
 * the floor's material, then gives that texture to SideFloor and prints each side strip's corners
 * and texture scale. At the end the texture is set back to null, and the group's active flag is
 * printed.
 */
using System;
using System.Collections.Generic;
using Alchemy;
using UnityEngine;

namespace FloorDemo
{
    // Plays the game's part: tiles a floor with a FloorTiledMgr pattern and lets SideFloor build
    // its side strips.
    class Program
    {
        /// <summary>
        /// Fills all 256 × 256 pixels with one colour; SetPixels needs at least width × height
        /// colours, so the array is sized to match.
        /// </summary>
        static Texture2D Tile(Color color)
        {
            Texture2D tile = new Texture2D(256, 256);
            Color[] colors = new Color[256 * 256];
            for (int i = 0; i < colors.Length; i++)
            {
                colors[i] = color;
            }
            tile.SetPixels(colors);
            tile.Apply();
            return tile;
        }

        static void Main()
        {
            Texture2D tile1 = Tile(new Color(0.8f, 0.7f, 0.5f));
            Texture2D tile2 = Tile(new Color(0.3f, 0.3f, 0.3f));

            // An L-shaped floor, its outline in order, on FloorLayer with a collider for the rays.
            GameObject floor = new GameObject("floor1");
            Mesh mesh = new Mesh();
            mesh.vertices = new Vector3[]
            {
                new Vector3(0, 0, 0), new Vector3(4, 0, 0), new Vector3(4, 0, 2),
                new Vector3(2, 0, 2), new Vector3(2, 0, 4), new Vector3(0, 0, 4),
            };
            // Four triangles fan out from corner 0 at the origin; both rectangles of the L contain
            // that corner, so every outline vertex can be reached from it without leaving the
            // floor.
            mesh.SetTriangles(new List<int> { 0, 2, 1, 0, 3, 2, 0, 4, 3, 0, 5, 4 }, 0);
            floor.AddComponent<MeshFilter>().mesh = mesh;
            MeshRenderer renderer = floor.AddComponent<MeshRenderer>();
            renderer.material = UnityEngine.Object.Instantiate(Resources.Load("FloorSystem/SideFloor")) as Material;
            floor.AddComponent<MeshCollider>().sharedMesh = mesh;
            floor.layer = LayerMask.NameToLayer("FloorLayer");

            Texture2D noBorderTex = null;
            Texture2D texture = FloorTiledMgr.JiaoCuoPu(tile1, tile2, floor, ref noBorderTex);
            renderer.material.mainTexture = texture;
            Console.WriteLine("JiaoCuoPu texture: " + texture.width + "x" + texture.height);

            new SideFloor();
            SideFloor.SetTextureEvt(texture, floor);
            // The group is looked up while it is still active, because Find skips inactive
            // objects; this kept reference is what shows it hidden later.
            GameObject group = GameObject.Find("SideFloorGroup_" + floor.name);
            Console.WriteLine("group: " + group.name);
            for (int i = 0; i < group.transform.childCount; i++)
            {
                Transform strip = group.transform.GetChild(i);
                // Reads vertices 0 to 3, so each strip mesh must have at least four.
                Vector3[] ends = strip.GetComponent<MeshFilter>().mesh.vertices;
                Console.WriteLine("strip " + i + ": " + ends[0] + " " + ends[1] + " to " + ends[2] + " " + ends[3]
                    + ", texture scale " + strip.GetComponent<MeshRenderer>().material.mainTextureScale.x.ToString("F2"));
            }

            SideFloor.SetTextureEvt(null, floor);
            Console.WriteLine("group hidden: " + !group.activeSelf);
        }
    }
}
