/*
 * Unit tests that pin down how FloorTiledMgr composes floor textures from tiles: which pixels a
 * border covers, how tiles turn from cell to cell, and how output size follows the tiles given.
 * Each test builds plain tiles with Floors.Tile, sometimes tags single pixels with Marker, and
 * calls one composition method with a floor object from Floors.MakeL. It then checks chosen pixels
 * or the size of the returned texture. FloorTiledMgr.borderColor is static and shared by every
 * test, so the one test that changes it puts it back in a finally block.
 */
using UnityEngine;
using Xunit;

namespace Alchemy.Tests
{
    public class FloorRuleTests
    {
        /// <summary>
        /// Tags single pixels so their landing spot can be traced after composition; the border
        /// test needs it to differ from Floors.Border.
        /// </summary>
        static readonly Color Marker = new Color(1, 0, 0);

        static bool IsBorder(Texture2D tex, int x, int y)
        {
            // Exact color equality, so a blended border pixel would not count as border.
            return tex.GetPixel(x, y).Equals(FloorTiledMgr.borderColor);
        }

        // A 120 square tile with its bottom-left pixel marked.
        static Texture2D Marked(int k)
        {
            Texture2D tile = Floors.Tile(k, 120, 120);
            tile.SetPixel(0, 0, Marker);
            return tile;
        }

        [Fact]
        public void ZhiPuBordersOnlyTheBottomRowsAndRightColumns()
        {
            Texture2D tile = Floors.Tile(1, 120, 120);
            Texture2D noBorder = null;

            // With width 5 on a 120 square tile, the border must fill rows 0 to 4 and columns 115
            // to 119. noBorder must come back as the plain composition, and the input tile must
            // stay unchanged.
            Texture2D tex = FloorTiledMgr.ZhiPu(tile, Floors.MakeL("borderFloor"), ref noBorder, 5);

            for (int y = 0; y < 120; y++)
            {
                for (int x = 0; x < 120; x++)
                {
                    // For example (114,4) is border because y < 5, while (114,5) is not.
                    Assert.Equal(y < 5 || x >= 115, IsBorder(tex, x, y));
                    Assert.Equal(Floors.TileColor(1), noBorder.GetPixel(x, y));
                    Assert.Equal(Floors.TileColor(1), tile.GetPixel(x, y));
                }
            }
        }

        [Fact]
        public void BorderLineZeroPaintsNoBorder()
        {
            Texture2D noBorder = null;

            // A width of 0 must leave every pixel at the tile color.
            Texture2D tex = FloorTiledMgr.ZhiPu(Floors.Tile(1, 120, 120), Floors.MakeL("borderFloor"), ref noBorder, 0);

            foreach (Color pixel in tex.GetPixels())
            {
                Assert.Equal(Floors.TileColor(1), pixel);
            }
        }

        [Fact]
        public void NewBorderColorReachesOnlyTheNextComposition()
        {
            GameObject floor = Floors.MakeL("borderFloor");
            Texture2D noBorder = null;
            // With no width argument, the method's default width must still reach the right-edge
            // pixel (119,60) read below.
            Texture2D before = FloorTiledMgr.ZhiPu(Floors.Tile(1, 120, 120), floor, ref noBorder);
            try
            {
                // The change reaches every later call in the process, which is why the finally
                // block restores it.
                FloorTiledMgr.borderColor = Marker;

                Texture2D after = FloorTiledMgr.ZhiPu(Floors.Tile(1, 120, 120), floor, ref noBorder);

                Assert.Equal(Marker, after.GetPixel(119, 60));
                // The earlier result keeps the old color, so changing the static does not alter
                // textures already returned.
                Assert.Equal(Floors.Border, before.GetPixel(119, 60));
            }
            finally
            {
                FloorTiledMgr.borderColor = Floors.Border;
            }
        }

        [Fact]
        public void XuanFengPuTurnsTheTileAQuarterEachCell()
        {
            // The bottom-left corner and the pixel right of it are marked, so a turn and a mirror
            // image differ.
            Texture2D tile = Floors.Tile(1, 120, 120);
            tile.SetPixel(0, 0, Marker);
            tile.SetPixel(1, 0, Marker);
            Texture2D noBorder = null;

            // The result is a 240 square, two by two cells of 120. Turned a quarter clockwise,
            // tile pixel (1,0) lands at (0,118) in its cell, and moving up one cell of 120 gives
            // (0,238).
            Texture2D tex = FloorTiledMgr.XuanFengPu(tile, Floors.MakeL("turnFloor"), ref noBorder, 0);

            int[] marked =
            {
                0, 0, 1, 0,         // bottom-left, unturned
                0, 239, 0, 238,     // top-left, a quarter clockwise
                239, 239, 238, 239, // top-right, a half turn
                239, 0, 239, 1,     // bottom-right, a quarter counterclockwise
            };
            for (int i = 0; i < marked.Length; i += 2)
            {
                Assert.Equal(Marker, tex.GetPixel(marked[i], marked[i + 1]));
            }
            // A top-to-bottom mirror would tag (1,239), so this pixel tells a turn from a mirror.
            Assert.Equal(Floors.TileColor(1), tex.GetPixel(1, 239));
        }

        [Fact]
        public void JiaoCuoPuSizesFromTheSmallerTile()
        {
            Texture2D noBorder = null;

            // Tiles of 80 and 64 yield a 64 square checkerboard of 32 pixel cells. The bottom-left
            // and top-right cells take tile 1, so pixels 31 and 32 sit on either side of a cell
            // edge.
            Texture2D tex = FloorTiledMgr.JiaoCuoPu(Floors.Tile(1, 80, 80), Floors.Tile(2, 64, 64), Floors.MakeL("sizeFloor"), ref noBorder, 0);

            Assert.Equal(64, tex.width);
            Assert.Equal(64, tex.height);
            Assert.Equal(Floors.TileColor(1), tex.GetPixel(31, 31));
            Assert.Equal(Floors.TileColor(2), tex.GetPixel(32, 31));
            Assert.Equal(Floors.TileColor(2), tex.GetPixel(31, 32));
            Assert.Equal(Floors.TileColor(1), tex.GetPixel(32, 32));
        }

        [Fact]
        public void SmallTileTrianglesReachAllFourCorners()
        {
            Texture2D noBorder = null;

            // Along the bottom row, tile 2 must cover x 0 to 11, and tile 1 must begin at x 12.
            Texture2D tex = FloorTiledMgr.DaZhuanQianXiaoZhuan(Floors.Tile(1, 120, 120), Floors.Tile(2, 120, 120), Floors.MakeL("cornerFloor"), ref noBorder, 0);

            Assert.Equal(Floors.TileColor(2), tex.GetPixel(0, 0));
            Assert.Equal(Floors.TileColor(2), tex.GetPixel(119, 0));
            Assert.Equal(Floors.TileColor(2), tex.GetPixel(0, 119));
            Assert.Equal(Floors.TileColor(2), tex.GetPixel(119, 119));
            Assert.Equal(Floors.TileColor(2), tex.GetPixel(11, 0));
            Assert.Equal(Floors.TileColor(1), tex.GetPixel(12, 0));
        }

        [Fact]
        public void SevenStripPatternsSizeFromEveryTile()
        {
            Texture2D big = Floors.Tile(1, 120, 120);
            Texture2D small = Floors.Tile(2, 40, 40);
            GameObject floor = Floors.MakeL("stripFloor");
            Texture2D noBorder = null;

            // With one 40 tile among 120 tiles, FengChePu32 must come out 80 wide and PingXing71
            // 40 wide.
            Texture2D fengChe = FloorTiledMgr.FengChePu32(big, big, big, big, big, small, big, floor, ref noBorder);
            Texture2D pingXing = FloorTiledMgr.PingXing71(big, big, big, small, big, big, big, floor, ref noBorder);

            Assert.Equal(80, fengChe.width);
            Assert.Equal(40, pingXing.width);
        }

        [Fact]
        public void SanWeiYiTiReadsItsUprightBarsUpright()
        {
            Texture2D tile = Floors.Tile(1, 120, 120);
            tile.SetPixel(0, 1, Marker);
            Texture2D noBorder = null;

            // The mark must stay at (0,1) rather than move to (1,0), so the first tile is laid
            // without a turn.
            Texture2D tex = FloorTiledMgr.SanWeiYiTi(tile, Floors.Tile(2, 120, 120), Floors.Tile(3, 120, 120), Floors.MakeL("barFloor"), ref noBorder, 0);

            Assert.Equal(Marker, tex.GetPixel(0, 1));
            Assert.Equal(Floors.TileColor(1), tex.GetPixel(0, 2));
        }

        [Fact]
        public void QuarterTurnedBarsKeepTheirRowsAndColumns()
        {
            // Each marked pixel is where a tile's bottom-left pixel lands once its bar is turned
            // upright, or once an upright strip is laid along the top.
            GameObject floor = Floors.MakeL("barFloor");
            Texture2D plain = Floors.Tile(2, 120, 120);
            Texture2D noBorder = null;

            // Each method gets marked tiles only where the asserted landing pixels are checked
            // below.
            Texture2D mofang3184 = FloorTiledMgr.MoFangPu3184(plain, plain, Marked(3), floor, ref noBorder);
            Texture2D mofang38122 = FloorTiledMgr.MoFangPu38122(plain, plain, Marked(3), floor, ref noBorder);
            Texture2D mofang3984 = FloorTiledMgr.MoFangPu3984(Marked(1), plain, Marked(3), floor, ref noBorder);
            Texture2D yuGu = FloorTiledMgr.YuGuPin(Marked(1), plain, plain, floor, ref noBorder);

            Assert.Equal(Marker, mofang3184.GetPixel(120, 89));
            Assert.Equal(Marker, mofang38122.GetPixel(60, 149));
            Assert.Equal(Marker, mofang3984.GetPixel(30, 89));
            Assert.Equal(Marker, mofang3984.GetPixel(30, 149));
            Assert.Equal(Marker, yuGu.GetPixel(0, 39));
        }
    }
}
