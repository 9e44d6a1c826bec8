/*
 * Builds thin strips just inside the outline of a floor mesh and textures them. SetTexture,
 * reached through the static SetTextureEvt, keeps one group object per floor and hides it when the
 * texture is null. On first use it has CalculateSidePoints derive an inset segment at each outline
 * corner by raycasting, and CreateMesh then joins each corner's segment to the previous one as a
 * quad child of the group. listSidePoints is filled by CalculateSidePoints and emptied by
 * CreateMesh, so the two must run back to back. Once the strips exist, later calls only rescale
 * and swap their texture.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Alchemy
{
    public class SideFloor
    {
        /// <summary>
        /// Shared by every instance; each constructed SideFloor adds its own SetTexture handler, so
        /// one invocation reaches all of them.
        /// </summary>
        public static Action<Texture, GameObject> SetTextureEvt;
        /// <summary>
        /// Scratch list of corner segments, holding data only between CalculateSidePoints and the
        /// Clear at the end of CreateMesh.
        /// </summary>
        List<SidePoints> listSidePoints = new List<SidePoints>();
        /// <summary>
        /// a is the corner nudged 0.05 along the inward diagonal, and b lies 0.25 from the original
        /// corner along the same diagonal.
        /// </summary>
        struct SidePoints
        {
            public Vector3 a;
            public Vector3 b;
        }
        /// <summary>
        /// Maps each floor to its strip group, so repeated SetTexture calls reuse one group instead
        /// of creating new ones.
        /// </summary>
        Dictionary<GameObject, GameObject> dicGroups = new Dictionary<GameObject, GameObject>();
        public SideFloor()
        {
            SetTextureEvt += SetTexture;
        }
        //檢查和創建側立物件
        void CreateSideFloor(GameObject group, GameObject floor)
        {
            // An empty group means the strips were never built; once children exist they are kept
            // and only retextured.
            if (group.transform.childCount == 0)
            {
                CalculateSidePoints(group, floor);
            }
        }
        void CalculateSidePoints(GameObject group, GameObject floor)
        {
            // The vertex array is read as a closed outline in order, and neighbour indices wrap,
            // so the first vertex's previous is the last.
            Mesh mesh = floor.GetComponent<MeshFilter>().mesh;
            List<Vector3> listRealVertices = new List<Vector3>();
            //去除一直線中的點
            for (int i = 0; i < mesh.vertices.Length; i++)
            {
                var vertex = mesh.vertices[i];
                var prev = mesh.vertices[i - 1 < 0 ? mesh.vertices.Length - 1 : i - 1];
                var next = mesh.vertices[i + 1 > mesh.vertices.Length - 1 ? 0 : i + 1];
                //水平線
                if (vertex.x == prev.x && vertex.x == next.x) continue;
                //垂直線
                else if (vertex.z == prev.z && vertex.z == next.z) continue;
                else listRealVertices.Add(vertex);
            }
            for (int i = 0; i < listRealVertices.Count; i++)
            {
                // For each corner, the neighbour with the same z gives the side along x (other),
                // and the other neighbour gives the z step (height).
                var vertex = listRealVertices[i];
                Vector3 prev = listRealVertices[i - 1 < 0 ? listRealVertices.Count - 1 : i - 1];
                Vector3 next = listRealVertices[i + 1 > listRealVertices.Count - 1 ? 0 : i + 1];

                float height = 0;
                Vector3 other = Vector3.zero;
                if (prev.z == vertex.z)
                {
                    height = next.z - vertex.z;
                    other = prev;
                }
                else
                {
                    height = prev.z - vertex.z;
                    other = next;
                }
                // tan(PI/4) is 1 up to rounding, so x starts equal to height; its sign is then
                // turned toward other's side, giving a 45 degree diagonal.
                float x = height / Mathf.Tan(Mathf.PI / 4);
                if (other.x - vertex.x > 0)
                {
                    x = Mathf.Abs(x);
                }
                else if (x > 0)
                {
                    x = -x;
                }
                float thickness = 0.25f;
                // Example: corner (0,0,0), prev (2,0,0) and next (0,0,3) give height 3, other =
                // prev and x = 3, so b starts at (3,0,3) and is cut to about (0.177,0,0.177).
                Vector3 b = new Vector3(vertex.x + x, 0, vertex.z + height);
                b = (b - vertex).normalized * thickness + vertex;
                Vector3 ray_origin = new Vector3(b.x, 500, b.z);
                Vector3 ray_dir = b - ray_origin;
                // A ray straight down from height 500 tests whether b lies over this floor; a hit
                // counts only if its collider has the floor's name, so other floors on FloorLayer
                // are ignored.
                var hits = Physics.RaycastAll(new Ray(ray_origin, ray_dir.normalized), Mathf.Infinity, 1 << LayerMask.NameToLayer("FloorLayer"));
                bool is_inside = false;
                for (int j = 0; j < hits.Length; j++)
                {
                    if (hits[j].collider && hits[j].collider.name == floor.name)
                    {
                        is_inside = true;
                    }
                }
                if (!is_inside)
                {
                    // Outside the floor, b is mirrored through the corner so the diagonal points
                    // inward.
                    b = (b - vertex).normalized * -thickness + vertex;
                }
                // The corner end is pulled 0.05 toward b, leaving each segment 0.2 long.
                vertex = (b - vertex).normalized * 0.05f + vertex;
                listSidePoints.Add(new SidePoints
                {
                    a = vertex,
                    b = b
                });
            }
            CreateMesh(group);
        }
        void CreateMesh(GameObject group)
        {
            for (int i = 0; i < listSidePoints.Count; i++)
            {
                var a = listSidePoints[i];
                // Each strip joins corner i to the previous corner, wrapping so the first joins
                // the last; n corners make n strips.
                var b = listSidePoints[i == 0 ? listSidePoints.Count - 1 : i - 1];
                Mesh mesh = new Mesh();
                GameObject go = new GameObject("SideFloor");
                // SetParent below keeps the world position, so every strip stays lifted 0.11 in
                // world space.
                go.transform.position = Vector3.up * 0.11f;
                var mesh_filter = go.AddComponent<MeshFilter>();
                // Each strip gets its own copy of the material, so texture changes on one leave
                // the others untouched.
                go.AddComponent<MeshRenderer>().material = UnityEngine.Object.Instantiate(Resources.Load("FloorSystem/SideFloor")) as Material;
                mesh_filter.mesh = mesh;
                // Indices 0 and 1 are this corner's a and b points; indices 2 and 3 are the
                // previous corner's.
                mesh.vertices = new Vector3[]{
                a.a,a.b,
                    b.a,b.b,
                };
                List<int> list_triangle = new List<int>();
                // Group names are SideFloorGroup_ plus the floor name, so index 1 is the floor
                // name up to its first underscore.
                bool isFloor0 = group.name.Split('_')[1] == "floor0" ? true : false;
                // Runs twice: with floor0 the triangles are (0,1,2) and (2,1,3), otherwise (1,0,2)
                // and (1,2,3), so the strip faces the opposite way.
                for (int j = 0; j < mesh.vertices.Length / 2; j++)
                {
                    if (isFloor0)
                    {
                        if (j == 0)
                        {
                            list_triangle.Add(j);
                            list_triangle.Add(j + 1);
                            list_triangle.Add(j + 2);
                        }
                        else
                        {
                            list_triangle.Add(j + 1);
                            list_triangle.Add(j);
                            list_triangle.Add(j + 2);
                        }
                    }
                    else
                    {
                        if (j == 0)
                        {
                            list_triangle.Add(j + 1);
                            list_triangle.Add(j);
                            list_triangle.Add(j + 2);
                        }
                        else
                        {
                            list_triangle.Add(j);
                            list_triangle.Add(j + 1);
                            list_triangle.Add(j + 2);
                        }
                    }
                }
                mesh.SetTriangles(list_triangle, 0);
                Vector2[] UV = new Vector2[mesh.vertices.Length];
                List<float> listX = new List<float>();
                List<float> listZ = new List<float>();
                foreach (Vector3 item in mesh.vertices)
                {
                    listX.Add(item.x);
                    listZ.Add(item.z);
                }
                var minX = Mathf.Min(listX.ToArray());
                var minZ = Mathf.Min(listZ.ToArray());
                var maxX = Mathf.Max(listX.ToArray());
                var maxZ = Mathf.Max(listZ.ToArray());
                var xLength = maxX - minX;
                var zLength = maxZ - minZ;
                // UVs span the strip's bounding box in x and z, with u along the longer axis and v
                // across it.
                var is_horizontal = xLength > zLength ? true : false;
                for (int k = 0; k < mesh.vertices.Length; k++)
                {
                    var vertice = mesh.vertices[k];
                    if (is_horizontal)
                    {
                        // v is flipped when b has the smaller z, so v = 1 lies toward the b end in
                        // both cases; the x branch below does the same.
                        if (a.a.z - a.b.z < 0)
                        {
                            UV[k] = new Vector2((vertice.x - minX) / xLength, (vertice.z - minZ) / zLength);
                        }
                        else
                        {
                            UV[k] = new Vector2((vertice.x - minX) / xLength, 1 - (vertice.z - minZ) / zLength);
                        }
                    }
                    else
                    {
                        if (a.a.x - a.b.x < 0)
                        {
                            UV[k] = new Vector2((vertice.z - minZ) / zLength, (vertice.x - minX) / xLength);
                        }
                        else
                        {
                            UV[k] = new Vector2((vertice.z - minZ) / zLength, 1 - (vertice.x - minX) / xLength);
                        }
                    }
                }
                mesh.uv = UV;
                go.transform.SetParent(group.transform);
                go.layer = LayerMask.NameToLayer("FloorLayer");
            }
            // Emptied so the next floor starts with no corners.
            listSidePoints.Clear();
        }
        public void SetTexture(Texture tex, GameObject floor)
        {
            if (!dicGroups.ContainsKey(floor))
            {
                dicGroups.Add(floor, new GameObject("SideFloorGroup_" + floor.name));
            }
            var group = dicGroups[floor];
            // A null texture hides the group and stops, and the strips are kept for a later
            // texture.
            group.SetActive(tex == null ? false : true);
            if (!tex) return;
            CreateSideFloor(group, floor);
            for (int i = 0; i < group.transform.childCount; i++)
            {
                var go = group.transform.GetChild(i);
                Vector3 size = go.GetComponent<MeshFilter>().mesh.bounds.size;
                var mr = go.GetComponent<MeshRenderer>();
                // The scale repeats the texture along the long side so its aspect holds: a 4 by
                // 0.2 strip (ratio 20) with a 512 by 256 texture (aspect 2) gets u scale 10 and v
                // scale 1.
                if (size.x > size.z)
                {
                    var texScaleX = size.x / size.z / ((float)tex.width / tex.height);
                    mr.material.mainTextureScale = new Vector2(texScaleX, 1);
                }
                else
                {
                    var texScaleX = size.z / size.x / ((float)tex.width / tex.height);
                    mr.material.mainTextureScale = new Vector2(texScaleX, 1);
                }
                mr.material.mainTexture = tex;
            }
        }
    }
}
