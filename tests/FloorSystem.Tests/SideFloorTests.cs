/*
 * Tests how a constructed SideFloor answers calls to the static SetTextureEvt with a texture and a
 * floor object. For the L-shaped floor from Floors.MakeL, it fills a group named SideFloorGroup_
 * plus the floor's name with one textured strip per edge. The helpers make one call and look the
 * group up by that name. The tests check strip geometry and materials, reuse of the group across
 * repeat and null calls, and the winding chosen by the floor's name.
 */
using UnityEngine;
using Xunit;

namespace Alchemy.Tests
{
    public class SideFloorTests
    {
        public SideFloorTests()
        {
            // Every SideFloor ever built handles every call, so each test starts with none.
            SideFloor.SetTextureEvt = null;
            // The new instance is the only handler left on the event, and xUnit runs this
            // constructor again before each test.
            new SideFloor();
        }

        static GameObject Strips(string floorName, Texture texture)
        {
            SideFloor.SetTextureEvt(texture, Floors.MakeL(floorName));
            // GameObject.Find goes by name alone, so each test uses its own floor name to keep the
            // lookup from returning another test's group.
            return GameObject.Find("SideFloorGroup_" + floorName);
        }

        static void Near(Vector3 expected, Vector3 actual)
        {
            // Each axis is compared within 0.002, which absorbs float rounding in the inset
            // corners below.
            Assert.Equal(expected.x, actual.x, 0.002f);
            Assert.Equal(expected.y, actual.y, 0.002f);
            Assert.Equal(expected.z, actual.z, 0.002f);
        }

        [Fact]
        public void LFloorGetsAnInwardStripAtEveryCorner()
        {
            Texture2D texture = new Texture2D(512, 256);

            GameObject group = Strips("floor1", texture);

            Assert.True(group.activeSelf);
            Assert.Equal(6, group.transform.childCount);
            // Strip 0 joins the corners (0,0,0) and (0,0,4); strip 3 joins the inner corner (2,0,2)
            // and (4,0,2).
            Vector3[] first = group.transform.GetChild(0).GetComponent<MeshFilter>().mesh.vertices;
            // The near edge sits 0.035 in from each corner along the diagonal and the far edge
            // 0.177 in, so at (0,0,4) z becomes 4 - 0.035 = 3.965 and 4 - 0.177 = 3.823.
            Near(new Vector3(0.035f, 0, 0.035f), first[0]);
            Near(new Vector3(0.177f, 0, 0.177f), first[1]);
            Near(new Vector3(0.035f, 0, 3.965f), first[2]);
            Near(new Vector3(0.177f, 0, 3.823f), first[3]);
            Vector3[] inner = group.transform.GetChild(3).GetComponent<MeshFilter>().mesh.vertices;
            // At the inner corner the insets go toward smaller x and z instead: 2 - 0.035 = 1.965
            // and 2 - 0.177 = 1.823.
            Near(new Vector3(1.965f, 0, 1.965f), inner[0]);
            Near(new Vector3(1.823f, 0, 1.823f), inner[1]);
            Assert.Equal(13.9f, group.transform.GetChild(0).GetComponent<MeshRenderer>().material.mainTextureScale.x, 0.05f);
            Material other = null;
            for (int i = 0; i < 6; i++)
            {
                Transform strip = group.transform.GetChild(i);
                Material material = strip.GetComponent<MeshRenderer>().material;
                Assert.Equal("SideFloor(Clone)", material.name);
                // other holds the previous strip's material, so the first check compares against
                // null and each later one proves neighbouring strips get separate material
                // instances.
                Assert.NotSame(other, material);
                Assert.Same(texture, material.mainTexture);
                Assert.Equal(1, material.mainTextureScale.y);
                Assert.Equal(0.11f, strip.position.y);
                Assert.Equal(8, strip.gameObject.layer);
                other = material;
            }
        }

        [Fact]
        public void NullHidesTheGroupAndKeepsItsStrips()
        {
            Texture2D texture = new Texture2D(512, 256);
            GameObject floor = Floors.MakeL("floor2");
            SideFloor.SetTextureEvt(texture, floor);
            GameObject group = GameObject.Find("SideFloorGroup_floor2");

            // A second call for the same floor must reuse the group rather than add six more
            // strips.
            SideFloor.SetTextureEvt(texture, floor);
            Assert.Equal(6, group.transform.childCount);

            // A null texture only deactivates the group, its strips survive, and the next texture
            // call reactivates it.
            SideFloor.SetTextureEvt(null, floor);
            Assert.False(group.activeSelf);
            Assert.Equal(6, group.transform.childCount);

            SideFloor.SetTextureEvt(texture, floor);
            Assert.True(group.activeSelf);
            Assert.Equal(6, group.transform.childCount);
        }

        [Fact]
        public void FloorNamedFloor0GetsTheOppositeWinding()
        {
            Texture2D texture = new Texture2D(512, 256);

            GameObject floor0 = Strips("floor0", texture);
            GameObject floor3 = Strips("floor3", texture);

            for (int i = 0; i < 6; i++)
            {
                // Both lists cover triangles (0,1,2) and (1,2,3), but floor0 orders their vertices
                // the other way, so its strips face the opposite side.
                Assert.Equal(new[] { 0, 1, 2, 2, 1, 3 }, floor0.transform.GetChild(i).GetComponent<MeshFilter>().mesh.triangles);
                Assert.Equal(new[] { 1, 0, 2, 1, 2, 3 }, floor3.transform.GetChild(i).GetComponent<MeshFilter>().mesh.triangles);
            }
        }
    }
}
