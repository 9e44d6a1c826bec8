/*
 * Builds one repeating floor texture per public method, each a named laying pattern. A method
 * takes one or more tile textures and cuts pieces at a common size from GetMinSize, the smallest
 * width or height among them, or at fractions of that size. It places the pieces, along with
 * shifted halves and quarter or half turns made by RotateArray, into a new Texture2D and returns
 * it. Grout lines are painted in the shared static borderColor by the two DrawBorderLine overloads
 * and DrawBorderLine_asymTri, and DrawTriangle copies a corner triangle of one texture onto
 * another. None of these helpers calls Apply, so the patterns call it before a texture is
 * rendered. SetPixels and GetPixels act on the CPU-side copy, so pieces can be read back before
 * Apply.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Alchemy
{
    public class FloorTiledMgr
    {
        /// <summary>
        /// Backing store for the colour that every line-drawing helper paints with. new Color(0, 0,
        /// 0) has alpha 1, so lines start as opaque black. The field is static, so one value is
        /// shared by all calls, and a change affects every pattern built after it.
        /// </summary>
        private static Color _borderColor = new Color(0, 0, 0);
        /// <summary>
        /// Plain pass-through with no checks. Each helper reads the colour at the moment it paints,
        /// so set it before calling a pattern. A texture already returned keeps the colour it was
        /// painted with.
        /// </summary>
        public static Color borderColor
        {
            get => _borderColor;
            set => _borderColor = value;
        }

        /// <summary>
        /// 直铺
        /// </summary>
        public static Texture2D ZhiPu(Texture2D tex1, GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            // Every pattern reads these two components, so floor must carry a MeshFilter and a
            // MeshRenderer; if either is missing, the chained member access throws. Reading
            // MeshFilter.mesh gives the filter its own mesh instance when it still uses a shared
            // one.
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            // Same size as tex1, so the flat GetPixels/SetPixels copy that follows matches pixel
            // for pixel, and tex1 itself never receives the lines drawn below.
            Texture2D tex = new Texture2D(tex1.width, tex1.height);
            tex.SetPixels(tex1.GetPixels());
            tex.Apply();
            // Reading Renderer.material gives this renderer its own material instance. A scale of
            // (1, 1) maps the texture exactly once across the mesh's UV range; every pattern ends
            // with the same setting.
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            // Cloned after Apply and before any line is drawn, so the caller gets the plain tile
            // through noBorderTex and the lines only on the returned texture.
            noBorderTex = Object.Instantiate(tex);
            // A zero or negative width skips the lines; the default is 5 pixels.
            if (borderLine > 0)
            {
                // (0, 1, 1, 0) selects only the right and bottom edges. When the texture repeats,
                // each tile's left and top seams meet a neighbour's right or bottom band, so every
                // seam shows one band of borderLine pixels rather than two.
                DrawBorderLine(tex, new Vector4(0, 1, 1, 0), borderLine); 
            }
            
            // Uploads the painted bands; until this call the GPU copy holds the tile without lines
            // from the earlier Apply.
            tex.Apply();
            return tex;
        }

        /// <summary>
        /// 交错铺
        /// </summary>
        public static Texture2D JiaoCuoPu(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            // minSize is the smallest side of either source, so every region read below, up to
            // minSize on each axis, lies inside both textures.
            int minSize = GetMinSize(tex1, tex2);
            Texture2D tex = new Texture2D(minSize, minSize);
            // Half the side, rounded down. With an odd minSize such as 255, h is 127 and the four
            // quadrants cover 254 pixels each way, so the top row and right column of tex are not
            // written.
            int h = tex.width / 2;
            // Each quadrant is read from the same position it is written to. The bottom-left and
            // top-right show the matching quarters of tex1, and the other two show the matching
            // quarters of tex2, giving a two-by-two checker that repeats as a checkerboard.
            tex.SetPixels(0, 0, h, h, tex1.GetPixels(0, 0, h, h));
            tex.SetPixels(h, 0, h, h, tex2.GetPixels(h, 0, h, h));
            tex.SetPixels(0, h, h, h, tex2.GetPixels(0, h, h, h));
            tex.SetPixels(h, h, h, h, tex1.GetPixels(h, h, h, h));
            tex.Apply();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            // Snapshot of the checker before the right and bottom bands are painted.
            noBorderTex = Object.Instantiate(tex);
            if (borderLine > 0)
            {
                DrawBorderLine(tex, new Vector4(0, 1, 1, 0), borderLine);
            }
            tex.Apply();
            return tex;
        }

        /// <summary>
        /// 三角铺
        /// </summary>
        public static Texture2D SanJiaoPu(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            // Builds a 2minSize square from two minSize tiles, each crossed by a diagonal band,
            // laid as a checker whose bands alternate direction.
            int minSize = GetMinSize(tex1, tex2);
            Texture2D tex = new Texture2D(minSize * 2, minSize * 2);
            Texture2D resizedTexture1 = new Texture2D(minSize, minSize);
            Texture2D resizedTexture2 = new Texture2D(minSize, minSize);

            // Whole-array copies: the pixels match tex1 and tex2 row for row only when a source is
            // exactly minSize wide.
            resizedTexture1.SetPixels(tex1.GetPixels());
            resizedTexture2.SetPixels(tex2.GetPixels());

            resizedTexture1.Apply();
            resizedTexture2.Apply();
            // Corner y of this helper is bottom-right. With triX = triY = minSize the slope is 1,
            // and pass j paints the line y = x + j, so resizedTexture1 gets a band of borderLine
            // pixels that starts on its main diagonal, from bottom-left to top-right. A borderLine
            // of 0 gives no passes, so no guard is needed here.
            DrawBorderLine_asymTri(resizedTexture1, new Vector4(0, 1, 0, 0), minSize, minSize, borderLine);
            // Corner x is bottom-left, and each pass paints x + y = minSize + j. resizedTexture2's
            // band therefore lies just beyond its other diagonal, the line from top-left to
            // bottom-right.
            DrawBorderLine_asymTri(resizedTexture2, new Vector4(1, 0, 0, 0), minSize, minSize, borderLine);

            resizedTexture1.Apply();
            resizedTexture2.Apply();
            if (borderLine > 0)
            {
                // The right and bottom bands go on after the diagonals and cover the diagonals'
                // ends at those edges.
                DrawBorderLine(resizedTexture1, new Vector4(0, 1, 1, 0), borderLine);
                DrawBorderLine(resizedTexture2, new Vector4(0, 1, 1, 0), borderLine);
            }
            // Bottom-left and top-right take resizedTexture2 and the other two cells take
            // resizedTexture1, so neighbouring cells carry bands in opposite directions.
            tex.SetPixels(0, 0, minSize, minSize, resizedTexture2.GetPixels());
            tex.SetPixels(minSize, 0, minSize, minSize, resizedTexture1.GetPixels());
            tex.SetPixels(0, minSize, minSize, minSize, resizedTexture1.GetPixels());
            tex.SetPixels(minSize, minSize, minSize, minSize, resizedTexture2.GetPixels());

            tex.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return tex;
        }
        /// <summary>
        /// 三角铺
        /// </summary>
        public static Texture2D SanJiaoPu_2(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();

            // Builds one minSize square split along its anti-diagonal between tex1 and tex2, then
            // lays four turned copies of it into a 2minSize square.
            int minSize = GetMinSize(tex1, tex2);
            Texture2D resizedTexture = new Texture2D(minSize, minSize);
            int tempW = resizedTexture.width;
            int tempH = resizedTexture.height;
            // Lower-left triangle: row y takes tex1 for x from 0 to tempW − y − 1, that is x + y ≤
            // tempW − 1. With tempW = 4, row 0 takes four tex1 pixels and row 3 takes one.
            for (int y = 0; y < tempH; y++)
            {
                for (int x = 0; x < tempW - y; x++)
                {
                    Color pixelColor = tex1.GetPixel(x, y);
                    resizedTexture.SetPixel(x, y, pixelColor);
                }
            }
            // Complement of the first loop: x runs from tempW − y to the end, so x + y ≥ tempW.
            // With tempW = 4, row 0 takes none and row 3 takes three, so together the loops write
            // every pixel exactly once.
            for (int y = 0; y < tempH; y++)
            {
                for (int x = tempW - y; x < tempW; x++)
                {
                    Color pixelColor = tex2.GetPixel(x, y);
                    resizedTexture.SetPixel(x, y, pixelColor);
                }
            }
            resizedTexture.Apply();
            // Snapshot of the split square before its lines; it holds a single cell, not the
            // four-cell result.
            noBorderTex = Object.Instantiate(resizedTexture);
            if (borderLine > 0)
            {
                // Lines on all four sides at half width; borderLine 5 becomes 2 by integer
                // division. Two copies that touch therefore show 2 + 2 = 4 pixels at their shared
                // edge.
                DrawBorderLine(resizedTexture, new Vector4(1, 1, 1, 1), borderLine / 2);
            }
            resizedTexture.Apply();
            // 创建一个大尺寸的纹理
            Texture2D resultTexture = new Texture2D(tempW * 2, tempH * 2);
            // Bottom-left is the cell as built. Going counter-clockwise round the centre,
            // bottom-right is turned 90° counter-clockwise (RotateArray's 270), top-right by 180°
            // and top-left by 90° clockwise (RotateArray's 90). Each cell is therefore a further
            // quarter turn from the one before it.
            resultTexture.SetPixels(0, 0, tempW, tempH, resizedTexture.GetPixels());
            resultTexture.SetPixels(tempW, 0, tempW, tempH, RotateArray<Color>(resizedTexture.GetPixels(), tempW, tempH, 270));
            resultTexture.SetPixels(tempW, tempH, tempW, tempH, RotateArray<Color>(resizedTexture.GetPixels(), tempW, tempH, 180));
            resultTexture.SetPixels(0, tempH, tempW, tempH, RotateArray<Color>(resizedTexture.GetPixels(), tempW, tempH, 90));
            resultTexture.Apply();

            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }
        /// <summary>
        /// 间隔铺
        /// </summary>
        public static Texture2D JianGePu(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();

            // Fills a minSize square with tex2 and replaces its bottom-left quarter with the same
            // quarter of tex1, so each repeated tile has a small tex1 square in one corner.
            int minSize = GetMinSize(tex1, tex2);
            Texture2D tex = new Texture2D(minSize, minSize);
            int halfW = tex.width / 2;
            // Whole-array copy of tex2 into the full square; it matches row for row only when tex2
            // is exactly minSize wide.
            tex.SetPixels(0, 0, tex.width, tex.height, tex2.GetPixels());
            // halfW is minSize / 2 rounded down; with minSize 300 the tex1 square covers x and y
            // from 0 to 149.
            tex.SetPixels(0, 0, halfW, halfW, tex1.GetPixels(0, 0, halfW, halfW));
            tex.Apply();
            noBorderTex = Object.Instantiate(tex);
            if (borderLine > 0)
            {
                // Bands go round the whole tile only; the edges of the inner tex1 square get no
                // line.
                DrawBorderLine(tex, new Vector4(0, 1, 1, 0), borderLine);
            }
            tex.Apply();

            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return tex;
        }

        /// <summary>
        /// 风车铺
        /// </summary>
        public static Texture2D FengChePu(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();

            // Starts from tex1 and copies four right triangles of tex2 into it, one per quadrant,
            // each a quarter turn from the last, which gives a pinwheel.
            int minSize = GetMinSize(tex1, tex2);
            Texture2D tex = new Texture2D(minSize, minSize);
            int halfW = tex.width / 2;
            int halfH = tex.height / 2;
            // Whole-array copy as the base; the loops below read tex2 at the same coordinates they
            // write.
            tex.SetPixels(tex1.GetPixels());
            // Bottom-left quadrant where x ≥ y, the half below its diagonal. With minSize 8 (halfW
            // 4), row 0 takes x 0–3 and row 3 takes only x 3, so the triangle rests on the bottom
            // edge and leans on the vertical centre line.
            for (int y = 0; y < halfH; y++)
            {
                for (int x = y; x < halfW; x++)
                {
                    Color pixelColor = tex2.GetPixel(x, y);
                    tex.SetPixel(x, y, pixelColor);
                }
            }
            // Bottom-right quadrant where x + y ≥ width. Row 0 takes nothing and, with minSize 8,
            // row 3 takes x 5–7, so the triangle runs along the right edge and widens toward the
            // horizontal centre line.
            for (int y = 0; y < halfH; y++)
            {
                for (int x = tex.width - y; x < tex.width; x++)
                {
                    Color pixelColor = tex2.GetPixel(x, y);
                    tex.SetPixel(x, y, pixelColor);
                }
            }
            // Top-right quadrant where x < y. With minSize 8, row 4 takes nothing and row 7 takes
            // x 4–6, so the triangle runs along the top edge and leans on the vertical centre
            // line.
            for (int y = halfH; y < tex.height; y++)
            {
                for (int x = halfW; x < y; x++)
                {
                    Color pixelColor = tex2.GetPixel(x, y);
                    tex.SetPixel(x, y, pixelColor);
                }
            }
            // Top-left quadrant where x + y < width. With minSize 8, row 4 takes x 0–3 and row 7
            // takes only x 0, a triangle along the left edge. The four triangles rest on the
            // bottom, right, top and left edges in turn.
            for (int y = halfH; y < tex.height; y++)
            {
                for (int x = 0; x < tex.width - y; x++)
                {
                    Color pixelColor = tex2.GetPixel(x, y);
                    tex.SetPixel(x, y, pixelColor);
                }
            }
            tex.Apply();
            noBorderTex = Object.Instantiate(tex);
            if (borderLine > 0)
            {
                DrawBorderLine(tex, new Vector4(0, 1, 1, 0), borderLine);
            }
            tex.Apply();

            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return tex;
        }

        /// <summary>
        /// 旋风铺
        /// </summary>
        public static Texture2D XuanFengPu(Texture2D tex, GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();

            // Takes one tile and lays four turned copies of it into a 2minSize square, with the
            // bottom-left copy unturned.
            int minSize = GetMinSize(tex);
            Texture2D tex1 = new Texture2D(minSize * 2, minSize * 2);
            int halfW = tex1.width / 2;
            int halfH = tex1.height / 2;
            // Each quadrant is minSize square but receives all of tex's pixels, so the copies line
            // up only when tex is square; for a non-square tex, minSize is its shorter side.
            tex1.SetPixels(0, 0, halfW, halfH, tex.GetPixels());
            // RotateArray takes rows as the height and columns as the width. Top-left is turned
            // 90° clockwise, top-right 180° and bottom-right 90° counter-clockwise, so going
            // clockwise round the centre from bottom-left, each copy is a further quarter turn
            // clockwise.
            tex1.SetPixels(0, halfH, halfW, halfH, RotateArray<Color>(tex.GetPixels(), tex.height, tex.width, 90));
            tex1.SetPixels(halfW, halfH, halfW, halfH, RotateArray<Color>(tex.GetPixels(), tex.height, tex.width, 180));
            tex1.SetPixels(halfW, 0, halfW, halfH, RotateArray<Color>(tex.GetPixels(), tex.height, tex.width, 270));
            tex1.Apply();
            noBorderTex = Object.Instantiate(tex1);
            if (borderLine > 0)
            {
                // The right and bottom bands cover the whole 2 × 2 only; the inner seams between
                // the copies get no line.
                DrawBorderLine(tex1, new Vector4(0, 1, 1, 0), borderLine);
            }
            tex1.Apply();

            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return tex1;
        }

        /// <summary>
        /// 大砖嵌小砖铺1:2
        /// </summary>
        public static Texture2D DaZhuanQianXiaoZhuan(Texture2D bTex1, Texture2D sTex1, GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();

            // Builds one large tile with a small sTex1 triangle in each corner, so when the tile
            // repeats, four corners meet as a small diamond. DrawTriangle reads sTex1 at tex's own
            // coordinates up to minSize − 1, and only bTex1 sets minSize.
            int minSize = GetMinSize(bTex1);
            Texture2D tex = new Texture2D(minSize, minSize);
            int w = tex.width;
            int h = tex.height;
            // Triangle leg: a tenth of the side, rounded down; minSize 512 gives 51.
            int sLen = tex.width / 10;
            // Whole-array copy, matching pixel for pixel only for a square bTex1 of side minSize.
            tex.SetPixels(bTex1.GetPixels());
            if (borderLine > 0)
            {
                // Half-width bands on all four sides (borderLine 5 gives 2), so two tiles side by
                // side show 4 pixels at their seam.
                DrawBorderLine(tex, new Vector4(1, 1, 1, 1), borderLine / 2);
            }
            // Drawn after the straight bands, so inside each corner triangle the band pixels are
            // replaced by sTex1, and no straight line crosses the triangles.
            DrawTriangle(tex, sTex1, new Vector4(1, 1, 1, 1), sLen, sLen);
            tex.Apply();

            //保存未加粗的边界小砖贴图 
            noBorderTex = Object.Instantiate(tex);
            if (borderLine > 0)
            {
                // The diagonal lines land at distances sLen to sLen + borderLine − 1 from the
                // corner: just outside the bottom-left triangle. At the other corners they count
                // from one past the edge, so they cover the triangle's outer row, or its outer two
                // rows at the top-right. The snapshot above keeps the half-width straight edges
                // but none of these lines.
                DrawBorderLine(tex, new Vector4(1, 1, 1, 1), sLen, borderLine);
            }
            tex.Apply();

            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return tex;
        }

        /// <summary>
        /// 大砖嵌小砖铺2:1-1
        /// </summary>
        public static Texture2D DaZhuanQianXiaoZhuan_201(Texture2D bTex1, Texture2D bTex2, Texture2D sTex1,
            GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            // Two large tiles, each with an sTex1 triangle at every corner, laid as a two-by-two
            // checker. Unlike DaZhuanQianXiaoZhuan, the tiles are real crops from the bottom-left
            // of bTex1 and bTex2.
            int minSize = GetMinSize(bTex1, bTex2);
            Texture2D tex1 = new Texture2D(minSize, minSize);
            Texture2D tex2 = new Texture2D(minSize, minSize);
            // GetPixels with a region crops correctly whatever the source size, as long as the
            // source is at least minSize each way, which GetMinSize ensures.
            tex1.SetPixels(bTex1.GetPixels(0, 0, minSize, minSize));
            tex2.SetPixels(bTex2.GetPixels(0, 0, minSize, minSize));

            if (borderLine > 0)
            {
                DrawBorderLine(tex1, new Vector4(1, 1, 1, 1), borderLine / 2);
                DrawBorderLine(tex2, new Vector4(1, 1, 1, 1), borderLine / 2);
            }

            // Leg minSize / 10 on both axes: one sTex1 triangle per corner of each tile, drawn
            // over the half-width bands.
            DrawTriangle(tex1, sTex1, new Vector4(1, 1, 1, 1), minSize / 10, minSize / 10);
            DrawTriangle(tex2, sTex1, new Vector4(1, 1, 1, 1), minSize / 10, minSize / 10);

            // noBorderTex here is a one-row strip, tex1 then tex2, 2minSize wide. It is taken
            // after the half-width bands and triangles but before the diagonal lines, so its
            // layout differs from the returned two-by-two.
            noBorderTex = new Texture2D(minSize * 2, minSize);
            noBorderTex.SetPixels(0, 0, minSize, minSize, tex1.GetPixels());
            noBorderTex.SetPixels(minSize, 0, minSize, minSize, tex2.GetPixels());
            noBorderTex.Apply();
            if (borderLine > 0)
            {
                // Diagonal lines at all four corners of each tile, starting minSize / 10 from the
                // corner, as in DaZhuanQianXiaoZhuan.
                DrawBorderLine(tex1, new Vector4(1, 1, 1, 1), minSize / 10, borderLine);
                DrawBorderLine(tex2, new Vector4(1, 1, 1, 1), minSize / 10, borderLine);
            }

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            // Checker: tex1 at bottom-left and top-right, tex2 in the other two cells.
            resultTexture.SetPixels(0, 0, minSize, minSize, tex1.GetPixels(0, 0, minSize, minSize));
            resultTexture.SetPixels(minSize, 0, minSize, minSize, tex2.GetPixels(0, 0, minSize, minSize));
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, tex1.GetPixels(0, 0, minSize, minSize));
            resultTexture.SetPixels(0, minSize, minSize, minSize, tex2.GetPixels(0, 0, minSize, minSize));
            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 大砖嵌小砖铺2:1-2
        /// </summary>
        public static Texture2D DaZhuanQianXiaoZhuan_202(Texture2D bTex1, Texture2D bTex2, Texture2D sTex1,
            GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            // Same tiles as the 2:1-1 variant, laid as a 4 × 2 block whose top row is the bottom
            // row turned a half turn.
            int minSize = GetMinSize(bTex1, bTex2);
            Texture2D tex1 = new Texture2D(minSize, minSize);
            Texture2D tex2 = new Texture2D(minSize, minSize);
            tex1.SetPixels(bTex1.GetPixels(0, 0, minSize, minSize));
            tex2.SetPixels(bTex2.GetPixels(0, 0, minSize, minSize));

            if (borderLine > 0)
            {
                DrawBorderLine(tex1, new Vector4(1, 1, 1, 1), borderLine / 2);
                DrawBorderLine(tex2, new Vector4(1, 1, 1, 1), borderLine / 2);
            }


            DrawTriangle(tex1, sTex1, new Vector4(1, 1, 1, 1), minSize / 10, minSize / 10);
            DrawTriangle(tex2, sTex1, new Vector4(1, 1, 1, 1), minSize / 10, minSize / 10);

            // noBorderTex is a 2 × 2 block with two tex1 below and two tex2 above, all without the
            // diagonal lines.
            noBorderTex = new Texture2D(minSize * 2, minSize * 2);
            noBorderTex.SetPixels(0, 0, minSize, minSize, tex1.GetPixels());
            noBorderTex.SetPixels(minSize, 0, minSize, minSize, tex1.GetPixels());
            noBorderTex.SetPixels(0, minSize, minSize, minSize, tex2.GetPixels());
            noBorderTex.SetPixels(minSize, minSize, minSize, minSize, tex2.GetPixels());
            noBorderTex.Apply();
            if (borderLine > 0)
            {
                DrawBorderLine(tex1, new Vector4(1, 1, 1, 1), minSize / 10, borderLine);
                DrawBorderLine(tex2, new Vector4(1, 1, 1, 1), minSize / 10, borderLine);
            }


            Texture2D resultTexture = new Texture2D(minSize * 2 * 2, minSize * 2);
            // Bottom row from the left: tex1, tex1, tex2, tex2.
            resultTexture.SetPixels(0, 0, minSize, minSize, tex1.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, tex1.GetPixels());
            resultTexture.SetPixels(minSize * 2, 0, minSize, minSize, tex2.GetPixels());
            resultTexture.SetPixels(minSize * 3, 0, minSize, minSize, tex2.GetPixels());
            // Reads the bottom row back from resultTexture before any Apply, which works because
            // GetPixels reads the CPU copy. The 180 case reverses the array, so the top row runs
            // tex2, tex2, tex1, tex1, each upside down, and each pair sits over a pair of the
            // other tile.
            resultTexture.SetPixels(0, minSize, minSize * 2 * 2, minSize, RotateArray<Color>(resultTexture.GetPixels(0, 0, minSize * 2 * 2, minSize), minSize, minSize * 2 * 2, 180));
            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 大砖嵌小砖铺3:1-1
        /// </summary>
        public static Texture2D DaZhuanQianXiaoZhuan_301(Texture2D bTex1, Texture2D bTex2, Texture2D sTex1,
            GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            // Two large tiles with half-width bands, laid as a checker. The corner triangles and
            // diagonal lines are then drawn once on the four outer corners of the whole 2minSize
            // square, not per tile.
            int minSize = GetMinSize(bTex1, bTex2);
            Texture2D tex1 = new Texture2D(minSize, minSize);
            Texture2D tex2 = new Texture2D(minSize, minSize);
            tex1.SetPixels(bTex1.GetPixels(0, 0, minSize, minSize));
            tex2.SetPixels(bTex2.GetPixels(0, 0, minSize, minSize));

            if (borderLine > 0)
            {
                DrawBorderLine(tex1, new Vector4(1, 1, 1, 1), borderLine / 2);
                DrawBorderLine(tex2, new Vector4(1, 1, 1, 1), borderLine / 2);
            }

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            resultTexture.SetPixels(0, 0, minSize, minSize, tex1.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, tex2.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, tex1.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize, tex2.GetPixels());


            // DrawTriangle reads sTex1 at resultTexture's coordinates, so the right and top
            // corners read sTex1 at x or y up to 2minSize − 1.
            DrawTriangle(resultTexture, sTex1, new Vector4(1, 1, 1, 1), minSize / 10, minSize / 10);
            // Called without a borderLine check; with borderLine 0 the outer loop runs no passes
            // and nothing is drawn.
            DrawBorderLine(resultTexture, new Vector4(1, 1, 1, 1), minSize / 10, borderLine);
            resultTexture.Apply();
            // Taken after every line, so noBorderTex matches the returned texture.
            noBorderTex = Object.Instantiate(resultTexture);

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 大砖嵌小砖铺3:1-2
        /// </summary>
        public static Texture2D DaZhuanQianXiaoZhuan_302(Texture2D bTex1, Texture2D bTex2, Texture2D sTex1,
            GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            // Like the 3:1-1 variant, but the triangles are drawn per tile on alternate corners:
            // tex1 gets bottom-left and top-right, tex2 gets bottom-right and top-left.
            int minSize = GetMinSize(bTex1, bTex2);
            Texture2D tex1 = new Texture2D(minSize, minSize);
            Texture2D tex2 = new Texture2D(minSize, minSize);
            tex1.SetPixels(bTex1.GetPixels(0, 0, minSize, minSize));
            tex2.SetPixels(bTex2.GetPixels(0, 0, minSize, minSize));

            if (borderLine > 0)
            {
                DrawBorderLine(tex1, new Vector4(1, 1, 1, 1), borderLine / 2);
                DrawBorderLine(tex2, new Vector4(1, 1, 1, 1), borderLine / 2);
            }


            // In DrawTriangle the components name corners: x bottom-left, y bottom-right, z
            // top-right, w top-left.
            DrawTriangle(tex1, sTex1, new Vector4(1, 0, 1, 0), minSize / 10, minSize / 10);
            DrawTriangle(tex2, sTex1, new Vector4(0, 1, 0, 1), minSize / 10, minSize / 10);

            // With tex1 at bottom-left and top-right, all four inner corners at the centre carry a
            // triangle, and so do the four outer corners. Repeating the block therefore puts a
            // diamond at the centre and at every block corner.
            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            resultTexture.SetPixels(0, 0, minSize, minSize, tex1.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, tex2.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, tex1.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize, tex2.GetPixels());

            // Diagonal lines only at the block's outer corners; the centre diamond gets none. With
            // borderLine 0 nothing is drawn.
            DrawBorderLine(resultTexture, new Vector4(1, 1, 1, 1), minSize / 10, borderLine);

            resultTexture.Apply();
            noBorderTex = Object.Instantiate(resultTexture);
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 大砖嵌小砖铺3:1-3
        /// </summary>
        public static Texture2D DaZhuanQianXiaoZhuan_303(Texture2D bTex1, Texture2D bTex2, Texture2D sTex1,
            GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            // A checker of tex1 and tex2 in which only tex2 carries sTex1 triangles, with leg
            // minSize / 8, at its bottom-right and top-left.
            int minSize = GetMinSize(bTex1, bTex2);
            Texture2D tex1 = new Texture2D(minSize, minSize);
            Texture2D tex2 = new Texture2D(minSize, minSize);
            tex1.SetPixels(bTex1.GetPixels(0, 0, minSize, minSize));
            tex2.SetPixels(bTex2.GetPixels(0, 0, minSize, minSize));
            // The triangles come before the half-width bands here, so the straight bands run over
            // the triangles' outer edges instead of being cut by them.
            DrawTriangle(tex2, sTex1, new Vector4(0, 1, 0, 1), minSize / 8, minSize / 8);
            if (borderLine > 0)
            {
                DrawBorderLine(tex1, new Vector4(1, 1, 1, 1), borderLine / 2);
                DrawBorderLine(tex2, new Vector4(1, 1, 1, 1), borderLine / 2);
                // Corner lines only at tex2's triangle corners. With tex2 at bottom-right and
                // top-left of the block, two of its triangles meet point to point at the centre
                // and at each block corner.
                DrawBorderLine(tex2, new Vector4(0, 1, 0, 1), minSize / 8, borderLine); 
            }
            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            resultTexture.SetPixels(0, 0, minSize, minSize, tex1.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, tex2.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, tex1.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize, tex2.GetPixels());
            resultTexture.Apply();
            // Taken after all lines, so it matches the returned texture.
            noBorderTex = Object.Instantiate(resultTexture);
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 大砖嵌小砖铺3:1-4
        /// </summary>
        public static Texture2D DaZhuanQianXiaoZhuan_304(Texture2D bTex1, Texture2D sTex1,
            GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            // One tile with sTex1 triangles at bottom-right and top-left, laid with turned copies:
            // the bottom-left and top-right cells are turned 90° clockwise, which moves the
            // triangles to those cells' bottom-left and top-right.
            int minSize = GetMinSize(bTex1);
            Texture2D tex1 = new Texture2D(minSize, minSize);
            tex1.SetPixels(bTex1.GetPixels(0, 0, minSize, minSize));
            if (borderLine > 0)
            {
                DrawBorderLine(tex1, new Vector4(1, 1, 1, 1), borderLine / 2); 
            }

            DrawTriangle(tex1, sTex1, new Vector4(0, 1, 0, 1), minSize / 8, minSize / 8);
            if (borderLine > 0)
            {
                DrawBorderLine(tex1, new Vector4(0, 1, 0, 1), minSize / 8, borderLine); 
            }
            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            // After the turn all four triangles meet at the centre and each outer corner has one,
            // so repeating the block gives a diamond at every block corner too.
            resultTexture.SetPixels(0, 0, minSize, minSize, RotateArray<Color>(tex1.GetPixels(), minSize, minSize, 90));
            resultTexture.SetPixels(minSize, 0, minSize, minSize, tex1.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, RotateArray<Color>(tex1.GetPixels(), minSize, minSize, 90));
            resultTexture.SetPixels(0, minSize, minSize, minSize, tex1.GetPixels());

            resultTexture.Apply();
            noBorderTex = Object.Instantiate(resultTexture);
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 工字铺
        /// </summary>
        public static Texture2D GongZiPu(Texture2D tex1, GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            // Builds a two-row running bond from one tile: the bottom row is the tile, and the top
            // row is the same tile shifted sideways by half its width.
            Texture2D tex = new Texture2D(tex1.width, tex1.height);
            // otherTex is an identical second copy from which the shifted row is cut; both copies
            // receive the same bands.
            Texture2D otherTex = new Texture2D(tex1.width, tex1.height);
            tex.SetPixels(tex1.GetPixels());
            otherTex.SetPixels(tex1.GetPixels());
            tex.Apply();
            otherTex.Apply();
            // Plain single tile, cloned before the bands.
            noBorderTex = Object.Instantiate(tex);
            if (borderLine > 0)
            {
                DrawBorderLine(tex, new Vector4(0, 1, 1, 0), borderLine);
                DrawBorderLine(otherTex, new Vector4(0, 1, 1, 0), borderLine);
                tex.Apply();
                otherTex.Apply();
            }
            int h = otherTex.height;
            int w = otherTex.width;
            Texture2D resultTexture1 = new Texture2D(w, h);
            // Swaps halves: the left half takes the tile's right half and the right half takes its
            // left half, a shift by w / 2. With an odd width such as 301, w / 2 is 150 and the
            // last column is not written.
            resultTexture1.SetPixels(0, 0, w / 2, h, otherTex.GetPixels(w / 2, 0, w / 2, h));
            resultTexture1.SetPixels(w / 2, 0, w / 2, h, otherTex.GetPixels(0, 0, w / 2, h));
            resultTexture1.Apply();

            // Twice the height: tex below, and the shifted row from height h upward.
            Texture2D resultTexture2 = new Texture2D(w, h*2);
            resultTexture2.SetPixels(0, 0, w, h, tex.GetPixels());
            resultTexture2.SetPixels(0, resultTexture2.height / 2, w, h, resultTexture1.GetPixels());

            resultTexture2.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture2;
        }

        /// <summary>
        /// 错位铺1:2
        /// </summary>
        public static Texture2D CuoWeiPu(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            // Two minSize tiles side by side form the bottom row. The top row is the same pair
            // shifted right by half a tile, with the cut tile split across the texture's left and
            // right edges.
            int minSize = GetMinSize(tex1, tex2);

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            Texture2D Texture1 = new Texture2D(minSize, minSize);
            Texture2D Texture2 = new Texture2D(minSize, minSize);
            Texture1.SetPixels(tex1.GetPixels());
            Texture2.SetPixels(tex2.GetPixels());
            // noBorderTex is the plain bottom row, tex1 then tex2, filled from the whole source
            // arrays.
            noBorderTex = new Texture2D(minSize * 2, minSize);
            noBorderTex.SetPixels(0, 0, minSize, minSize, tex1.GetPixels());
            noBorderTex.SetPixels(minSize, 0, minSize, minSize, tex2.GetPixels());
            noBorderTex.Apply();
            if (borderLine > 0)
            {
                // Right and bottom bands on both tiles before they are placed, so each placed
                // piece keeps the bands of the tile it was cut from.
                DrawBorderLine(Texture1, new Vector4(0, 1, 1, 0), borderLine);
                DrawBorderLine(Texture2, new Vector4(0, 1, 1, 0), borderLine);
            }
            Texture1.Apply();
            Texture2.Apply();
            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            resultTexture.SetPixels(0, 0, minSize, minSize, Texture1.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, Texture2.GetPixels());
            // Top row: Texture2's right half at x 0, a whole Texture1 from minSize / 2, and
            // Texture2's left half at the right end. The split Texture2 rejoins when the texture
            // repeats sideways.
            resultTexture.SetPixels(0, minSize, minSize / 2, minSize, Texture2.GetPixels(minSize / 2, 0, minSize / 2, minSize));
            resultTexture.SetPixels(minSize / 2, minSize, minSize, minSize, Texture1.GetPixels(0, 0, minSize, minSize));
            resultTexture.SetPixels(minSize + minSize / 2, minSize, minSize / 2, minSize, Texture2.GetPixels(0, 0, minSize / 2, minSize));
            resultTexture.Apply();

            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }
        /// <summary>
        /// 编织铺
        /// </summary>
        public static Texture2D BianZhiPu(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            // Overlays a tex2 square with crossing strips of tex1, a quarter of the side thick, to
            // give a woven look; noBorderTex holds an intermediate state.
            int minSize = GetMinSize(tex1, tex2);
            // Strip thickness, minSize / 4 rounded down; minSize 400 gives 100.
            int h = minSize / 4;

            Texture2D Texture1 = new Texture2D(minSize, h);
            Texture2D Texture2 = new Texture2D(minSize, minSize);
            Texture1.SetPixels(tex1.GetPixels(0, 0, minSize, h));
            Texture2.SetPixels(tex2.GetPixels());
            if (borderLine > 0)
            {
                // Lines on the strip's top and bottom, so they run along its length.
                DrawBorderLine(Texture1, new Vector4(1, 0, 1, 0), borderLine);
            }
            Texture2D resultTexture = new Texture2D(minSize, minSize);
            resultTexture.SetPixels(Texture2.GetPixels());
            // Horizontal strip along the top edge.
            resultTexture.SetPixels(0, minSize - h, Texture1.width, Texture1.height, Texture1.GetPixels());
            // The same strip turned 90° clockwise becomes an upright strip along the right edge.
            // It is drawn after the top strip, so it lies over it in the top-right corner.
            resultTexture.SetPixels(minSize - h, 0, h, minSize,
                RotateArray<Color>(Texture1.GetPixels(), Texture1.height, Texture1.width, 90));

            // Snapshot of the two edge strips over tex2, before the second pair is added.
            noBorderTex = new Texture2D(minSize, minSize);
            noBorderTex.SetPixels(0, 0, minSize, minSize, resultTexture.GetPixels());
            noBorderTex.Apply();

            // A second horizontal strip one thickness up from the bottom, at y = h.
            resultTexture.SetPixels(0, h, Texture1.width, Texture1.height, Texture1.GetPixels());
            // Cuts the strip's first minSize − h columns and turns them upright, so the second
            // vertical strip at x = h covers y from 0 to minSize − h − 1 and stops below the top
            // strip. It is drawn last, so it crosses over the strip at y = h.
            var cutPixels = Texture1.GetPixels(0, 0, minSize -  h, h);

            var turnedPixels = RotateArray<Color>(cutPixels, h, minSize - h, 90);
            resultTexture.SetPixels(h, 0, h, Texture1.width - h, turnedPixels);
            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 立体铺
        /// </summary>
        public static Texture2D LiTiPu(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            // Builds a 2minSize-wide, 6h-tall block from four minSize × h pieces: two split
            // diagonally between two textures, a crop of tex3 and a crop of tex1.
            int minSize = GetMinSize(tex1, tex2, tex3);
            // h is minSize / 1.7 truncated; minSize 170 gives 100, so the result is 340 × 600.
            int h = (int)(minSize / 1.7f);

            Texture2D t1 = new Texture2D(minSize, h);
            Texture2D t2 = new Texture2D(minSize, h);
            Texture2D t3 = new Texture2D(minSize, h);
            Texture2D t4 = new Texture2D(minSize, h);
            t3.SetPixels(tex3.GetPixels(0, 0, minSize, h));
            t4.SetPixels(tex1.GetPixels(0, 0, minSize, h));

            // With sizeX = minSize and sizeY = h the slope k is minSize / h. For 170 and 100, k is
            // 1.7, so the top row takes 170 pixels, the row 50 from the top takes 85 and the
            // bottom row takes 1. t1's top-left triangle comes from tex1 and its bottom-right from
            // tex2, split along the diagonal from bottom-left to top-right.
            DrawTriangle(t1, tex1, new Vector4(0, 0, 0, 1), minSize, h);
            DrawTriangle(t1, tex2, new Vector4(0, 1, 0, 0), minSize, h);

            // t2 is split the other way: bottom-left from tex2 and top-right from tex3, along the
            // diagonal from top-left to bottom-right.
            DrawTriangle(t2, tex2, new Vector4(1, 0, 0, 0), minSize, h);
            DrawTriangle(t2, tex3, new Vector4(0, 0, 1, 0), minSize, h);


            t1.Apply();
            // Only t1 is cloned, after its triangles and before its lines.
            noBorderTex = Object.Instantiate(t1);
            if (borderLine > 0)
            {
                // Lines along each piece's split diagonal, using the same minSize / h slope as the
                // triangles, so they follow the split.
                DrawBorderLine_asymTri(t1, new Vector4(0, 0, 0, 1), minSize, h, borderLine);
                DrawBorderLine_asymTri(t2, new Vector4(1, 0, 0, 0), minSize, h, borderLine);
                // t1 also gets a half-width line on its left edge, and t4 on its left and right
                // edges.
                DrawBorderLine(t1, new Vector4(0, 0, 0, 1), borderLine / 2);
                DrawBorderLine(t4, new Vector4(0, 1, 0, 1), borderLine / 2);
            }

            Texture2D resultTexture = new Texture2D(minSize * 2, h * 6);
            // Rows from the top: t1 t2; t2 and t1 turned a half turn; t3 t4; t2 t1; t1 and t2
            // turned; t4 t3. The half turn reverses the whole array, so a turned piece keeps its
            // minSize × h shape.
            resultTexture.SetPixels(0, h * 5, minSize, h, t1.GetPixels());
            resultTexture.SetPixels(minSize, h * 5, minSize, h, t2.GetPixels());
            resultTexture.SetPixels(0, h * 4, minSize, h, RotateArray<Color>(t2.GetPixels(), h, minSize, 180));
            resultTexture.SetPixels(minSize, h * 4, minSize, h, RotateArray<Color>(t1.GetPixels(), h, minSize, 180));
            resultTexture.SetPixels(0, h * 3, minSize, h, t3.GetPixels());
            resultTexture.SetPixels(minSize, h * 3, minSize, h, t4.GetPixels());
            resultTexture.SetPixels(0, h * 2, minSize, h, t2.GetPixels());
            resultTexture.SetPixels(minSize, h * 2, minSize, h, t1.GetPixels());
            resultTexture.SetPixels(0, h, minSize, h, RotateArray<Color>(t1.GetPixels(), h, minSize, 180));
            resultTexture.SetPixels(minSize, h, minSize, h, RotateArray<Color>(t2.GetPixels(), h, minSize, 180));
            resultTexture.SetPixels(0, 0, minSize, h, t4.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, h, t3.GetPixels());

            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 三维一体铺
        /// </summary>
        public static Texture2D SanWeiYiTi(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            // Builds a 2minSize × 1.5minSize block from two upright h × minSize pieces (h =
            // minSize / 2) and one flat minSize × h piece, each placed twice.
            int minSize = GetMinSize(tex1, tex2, tex3);
            int h = minSize / 2;

            Texture2D t1 = new Texture2D(h, minSize);
            Texture2D t2 = new Texture2D(h, minSize);
            Texture2D t3 = new Texture2D(minSize, h);
            t1.SetPixels(tex1.GetPixels(0, 0, h, minSize));
            t2.SetPixels(tex2.GetPixels(0, 0, h, minSize));
            t3.SetPixels(tex3.GetPixels(0, 0, minSize, h));
            // noBorderTex is 3h × minSize: t1 and t2 upright side by side, then t3's pixels laid
            // into the last h-wide column.
            noBorderTex = new Texture2D(h * 3, minSize);
            noBorderTex.SetPixels(0, 0, h, minSize, t1.GetPixels());
            noBorderTex.SetPixels(h, 0, h, minSize, t2.GetPixels());
            noBorderTex.SetPixels(h * 2, 0, h, minSize, t3.GetPixels());
            noBorderTex.Apply();
            if (borderLine > 0)
            {
                // Top and right lines only.
                DrawBorderLine(t1, new Vector4(1, 1, 0, 0), borderLine);
                DrawBorderLine(t2, new Vector4(1, 1, 0, 0), borderLine);
                DrawBorderLine(t3, new Vector4(1, 1, 0, 0), borderLine);
            }

            Texture2D resultTexture = new Texture2D(minSize * 2, h * 3);
            resultTexture.SetPixels(0, 0, h, minSize, t1.GetPixels());
            resultTexture.SetPixels(h, 0, h, minSize, t2.GetPixels());
            // The −1 in this offset and the next two moves a block back one pixel, so it overlaps
            // the previous piece by one row or column and the later write wins. With minSize 100
            // (h 50), this t3 spans y 99–148 over t1's and t2's top row. The second t1 spans x
            // 99–148 and y 49–148, the second t2 starts at x 149, and the last t3, at x 100–199
            // and y 0–49, covers their row 49.
            resultTexture.SetPixels(0, minSize - 1, minSize, h, t3.GetPixels());
            resultTexture.SetPixels(minSize - 1, h - 1, h, minSize, t1.GetPixels());
            resultTexture.SetPixels(h * 3 - 1, h - 1, h, minSize, t2.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, h, t3.GetPixels());

            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 星光璀璨铺
        /// </summary>
        public static Texture2D XingGuangCuiCan(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            // Lays a tex2 square with two tex1 strips of thickness h = minSize / 6, one upright
            // along the left edge and one flat along the top, leaving a small tex2 square in the
            // top-left corner.
            int minSize = GetMinSize(tex1, tex2);
            int h = minSize / 6;
            // Strip length is minSize − h. With minSize 120, h is 20 and w is 100: the left strip
            // covers x 0–19, y 0–99, the top strip x 20–119, y 100–119, and x 0–19, y 100–119
            // stays tex2.
            int w = minSize - h;

            Texture2D t1 = new Texture2D(w, h);
            t1.SetPixels(tex1.GetPixels(0, 0, w, h));
            // Same layout as the result but built from the strip before its lines, so noBorderTex
            // differs from the result only by the lines.
            noBorderTex = new Texture2D(minSize, minSize);
            noBorderTex.SetPixels(0, 0, minSize, minSize, tex2.GetPixels(0, 0, minSize, minSize));
            noBorderTex.SetPixels(0, 0, h, w, RotateArray<Color>(t1.GetPixels(), t1.height, t1.width, 90));
            noBorderTex.SetPixels(h, minSize - h, w, h, t1.GetPixels());
            noBorderTex.Apply();
            if (borderLine > 0)
            {
                // Lines on all four sides of the strip; both placements below use this lined copy.
                DrawBorderLine(t1, new Vector4(1, 1, 1, 1), borderLine);
            }

            Texture2D resultTexture = new Texture2D(minSize, minSize);
            resultTexture.SetPixels(0, 0, minSize, minSize, tex2.GetPixels(0, 0, minSize, minSize));
            resultTexture.SetPixels(0, 0, h, w, RotateArray<Color>(t1.GetPixels(), t1.height, t1.width, 90));
            resultTexture.SetPixels(h, minSize - h, w, h, t1.GetPixels());

            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 风车铺（可无限延展斜铺）
        /// </summary>
        public static Texture2D FengChePu_2(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 5)
        {
            // Builds a (4minSize + h)-square texture on a tex2 background, with stepped runs of
            // tex1 pieces along the four edges and a 3 × 3 grid of whole tex1 tiles sheared by h
            // per step, so h × h squares of tex2 show between the tiles.
            int minSize = GetMinSize(tex1, tex2);
            // Step and gap size, minSize / 4; minSize 100 gives h 25 and a 425-pixel square
            // result.
            int h = minSize / 4;

            // t1 to t4 are bottom crops of tex1 with heights minSize, minSize − h, minSize / 2 and
            // h.
            Texture2D t1 = new Texture2D(minSize, minSize);
            Texture2D t2 = new Texture2D(minSize, minSize - h);
            Texture2D t3 = new Texture2D(minSize, minSize / 2);
            Texture2D t4 = new Texture2D(minSize, h);
            t1.SetPixels(tex1.GetPixels(0, 0, minSize, minSize));
            t2.SetPixels(tex1.GetPixels(0, 0, minSize, minSize - h));
            t3.SetPixels(tex1.GetPixels(0, 0, minSize, minSize / 2));
            t4.SetPixels(tex1.GetPixels(0, 0, minSize, h));
            // noBorderTex is minSize + h wide and shows one tile, plus an h square of tex2 at its
            // bottom-right, on a transparent background with alpha 0.
            noBorderTex = new Texture2D(minSize + h, minSize);
            noBorderTex.SetPixels(GetBlockColors(minSize + h, minSize, new Color(0, 0, 0, 0)));
            noBorderTex.SetPixels(0, 0, minSize, minSize, t1.GetPixels());
            noBorderTex.SetPixels(minSize, 0, h, h, tex2.GetPixels(0, 0, h, h));
            noBorderTex.Apply();
            if (borderLine > 0)
            {
                DrawBorderLine(t1, new Vector4(1, 1, 1, 1), borderLine);
                // The shorter pieces get lines on the top, right and left but not the bottom,
                // which stands on the run's base below.
                DrawBorderLine(t2, new Vector4(1, 1, 0, 1), borderLine);
                DrawBorderLine(t3, new Vector4(1, 1, 0, 1), borderLine);
                DrawBorderLine(t4, new Vector4(1, 1, 0, 1), borderLine);
            }

            // Each run starts as tex2 cells, then the pieces stand on its bottom edge with heights
            // falling in steps of h: resultTexture1 holds t1, t2, t3, t4 from the left, and
            // resultTexture2 holds t2, t3, t4.
            Texture2D resultTexture1 = new Texture2D(minSize * 4, minSize);
            Texture2D resultTexture2 = new Texture2D(minSize * 3, minSize);
            for (int t = 0; t < 4; t++)
            {
                resultTexture1.SetPixels(t * minSize, 0, minSize, minSize, tex2.GetPixels());
            }
            for (int t = 0; t < 3; t++)
            {
                resultTexture2.SetPixels(t * minSize, 0, minSize, minSize, tex2.GetPixels());
            }
            resultTexture1.SetPixels(0, 0, minSize, minSize, t1.GetPixels());
            resultTexture1.SetPixels(minSize, 0, minSize, minSize - h, t2.GetPixels());
            resultTexture1.SetPixels(minSize * 2, 0, minSize, minSize / 2, t3.GetPixels());
            resultTexture1.SetPixels(minSize * 3, 0, minSize, h, t4.GetPixels());

            resultTexture2.SetPixels(minSize * 2, 0, minSize, h, t4.GetPixels());
            resultTexture2.SetPixels(minSize, 0, minSize, minSize / 2, t3.GetPixels());
            resultTexture2.SetPixels(0, 0, minSize, minSize - h, t2.GetPixels());

            Texture2D resultTexture = new Texture2D(minSize * 4 + h, minSize * 4 + h);
            // Background: a 5 × 5 pass over minSize cells. The last column and row are only h wide
            // or tall, so the tex2 crops shrink to h there and the corner cell is an h square.
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    if (i == 4 && j == 4)
                    {
                        resultTexture.SetPixels(minSize * i, minSize * j, h, h, tex2.GetPixels(0, 0, h, h));
                    }
                    else if (i == 4)
                    {
                        resultTexture.SetPixels(minSize * i, minSize * j, h, minSize, tex2.GetPixels(0, 0, h, minSize));
                    }
                    else if(j==4)
                    {
                        resultTexture.SetPixels(minSize * i, minSize * j, minSize, h, tex2.GetPixels(0, 0, minSize, h));
                    }
                    else
                    {
                        resultTexture.SetPixels(minSize * i, minSize * j, minSize, minSize, tex2.GetPixels(0, 0, minSize, minSize));
                    }
                }
            }
            // Four runs round the edges: resultTexture1 turned 90° clockwise up the left side from
            // y = h; the same run unturned along the bottom from x = h; resultTexture2 turned a
            // half turn along the top from x = h + minSize; and resultTexture2 turned 90°
            // counter-clockwise on the right from y = h.
            resultTexture.SetPixels(0, h, resultTexture1.height, resultTexture1.width, RotateArray<Color>(resultTexture1.GetPixels(), resultTexture1.height, resultTexture1.width, 90));
            resultTexture.SetPixels(h, 0, resultTexture1.width, resultTexture1.height, resultTexture1.GetPixels());
            resultTexture.SetPixels(h + minSize, h + minSize * 3, resultTexture2.width, resultTexture2.height, RotateArray<Color>(resultTexture2.GetPixels(), resultTexture2.height, resultTexture2.width, 180));
            resultTexture.SetPixels(h + minSize * 3, h, resultTexture2.height, resultTexture2.width, 
                RotateArray<Color>(resultTexture2.GetPixels(), minSize, minSize * 3, 270));

            // Sheared grid: tile (x, y) goes to (2h + x·minSize + y·h, minSize + y·minSize − x·h).
            // With minSize 100 and h 25 the first row sits at (50, 100), (150, 75), (250, 50) and
            // the next at (75, 200), (175, 175), (275, 150). Between each four neighbours an h × h
            // square of tex2 stays visible, for example x 150–174, y 175–199.
            var rightUpOffsetX = h * 2;
            var rightUpOffsetY = minSize * 1;
            for (int x = 0; x < 3; x++)
            {
                for (int y = 0; y < 3; y++)
                {
                    resultTexture.SetPixels(rightUpOffsetX + x * minSize + h * y, rightUpOffsetY + y * minSize - h * x,
                        minSize, minSize, t1.GetPixels());
                }
            }
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 三六九铺
        /// </summary>
        public static Texture2D SanLiuJiuPu(Texture2D tex1, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            // Same two-row bond as GongZiPu but with the top row shifted by a third of the width;
            // lines default to off here.
            Texture2D tex = new Texture2D(tex1.width, tex1.height);
            Texture2D otherTex = new Texture2D(tex1.width, tex1.height);
            tex.SetPixels(tex1.GetPixels());
            otherTex.SetPixels(tex1.GetPixels());
            tex.Apply();
            otherTex.Apply();
            noBorderTex = Object.Instantiate(tex);
            if (borderLine > 0)
            {
                DrawBorderLine(tex, new Vector4(0, 1, 1, 0), borderLine);
                DrawBorderLine(otherTex, new Vector4(0, 1, 1, 0), borderLine);
                tex.Apply();
                otherTex.Apply();
            }
            int h = otherTex.height;
            int w = otherTex.width;
            Texture2D resultTexture1 = new Texture2D(w, h);
            // The left third takes the tile's right third and the rest takes its left two thirds,
            // a shift right by w / 3. With w 300, x 200–299 goes to 0–99 and x 0–199 to 100–299;
            // with w 301, w / 3 is 100 and the last column is not written.
            resultTexture1.SetPixels(0, 0, w / 3, h, otherTex.GetPixels(w / 3 * 2, 0, w / 3, h));
            resultTexture1.SetPixels(w / 3, 0, w / 3 * 2, h, otherTex.GetPixels(0, 0, w / 3 * 2, h));
            resultTexture1.Apply();

            Texture2D resultTexture2 = new Texture2D(w, h * 2);
            resultTexture2.SetPixels(0, 0, w, h, tex.GetPixels());
            resultTexture2.SetPixels(0, resultTexture2.height / 2, w, h, resultTexture1.GetPixels());

            resultTexture2.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture2;
        }

        /// <summary>
        /// 六边铺
        /// </summary>
        public static Texture2D LiuBianPu(Texture2D tex1, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            // Lays four pieces side by side, 3minSize wide: a tile with a bottom line, a
            // half-width strip turned a half turn, the tile with its halves swapped vertically,
            // and the strip unturned.
            int minSize = GetMinSize(tex1);
            // The (int) cast applies to Math.Sqrt(3) before the multiplication, so the factor is 1
            // and every height written this way in the method equals minSize.
            Texture2D resultTexture = new Texture2D(3 * minSize, (int)System.Math.Sqrt(3) * minSize);
            Texture2D tex = new Texture2D(minSize, (int)System.Math.Sqrt(3) * minSize);
            Texture2D otherTex = new Texture2D(minSize / 2, (int)System.Math.Sqrt(3) * minSize);
            Texture2D halfTex1 = new Texture2D(minSize, (int)System.Math.Sqrt(3) * minSize);
            tex.SetPixels(tex1.GetPixels());
            otherTex.SetPixels(tex1.GetPixels());
            tex.Apply();
            otherTex.Apply();
            if (borderLine > 0)
            {
                // Bottom line only.
                DrawBorderLine(tex, new Vector4(0, 0, 1, 0), borderLine);
            }
            // halfTex1 is tex with its lower and upper halves swapped, which moves the bottom line
            // up to half height.
            halfTex1.SetPixels(0, 0, minSize, (int)System.Math.Sqrt(3) * minSize / 2, tex.GetPixels(0, (int)System.Math.Sqrt(3) * minSize / 2, minSize, (int)System.Math.Sqrt(3) * minSize / 2));
            halfTex1.SetPixels(0, (int)System.Math.Sqrt(3) * minSize / 2, minSize, (int)System.Math.Sqrt(3) * minSize / 2, tex.GetPixels(0, 0, minSize, (int)System.Math.Sqrt(3) * minSize / 2));
            halfTex1.Apply();
            if (borderLine > 0)
            {
                // Corner lines at the strip's bottom-left and top-left corners. Both legs come out
                // as minSize / 2 − 5, since the cast makes the second argument minSize / 2 − 5 as
                // well.
                DrawBorderLine_asymTri(otherTex, new Vector4(1, 0, 0, 1), minSize / 2 - 5, (int)System.Math.Sqrt(3) * minSize / 2 - 5, borderLine);
                otherTex.Apply();
            }

            // Left to right: tex at x 0, the half-turned strip at minSize (the turn moves its
            // corner lines to the right side), halfTex1 at 1.5minSize, and the unturned strip at
            // 2.5minSize, ending at 3minSize.
            resultTexture.SetPixels(0, 0, minSize, (int)System.Math.Sqrt(3) * minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize / 2, (int)System.Math.Sqrt(3) * minSize, RotateArray<Color>(otherTex.GetPixels(), minSize / 2, (int)System.Math.Sqrt(3) * minSize, 180));
            resultTexture.SetPixels(minSize + minSize / 2, 0, minSize, (int)System.Math.Sqrt(3) * minSize, halfTex1.GetPixels());
            resultTexture.SetPixels(minSize * 2 + minSize / 2, 0, minSize / 2, (int)System.Math.Sqrt(3) * minSize, otherTex.GetPixels());
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 平行错位铺2:1
        /// </summary>
        public static Texture2D PingXingCuoWei21(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            // Stacks a half-height tex2 brick, shifted by half its width, below a tex1 square:
            // minSize wide and 1.5minSize tall.
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize, minSize / 2 * 3);

            Texture2D tex = new Texture2D(minSize, minSize / 2);
            Texture2D t1 = new Texture2D(minSize, minSize);
            Texture2D tex2_1 = new Texture2D(minSize, minSize / 2);
            tex2_1.SetPixels(tex2.GetPixels());
            tex2_1.Apply();
            noBorderTex = Object.Instantiate(tex2_1);
            if (borderLine > 0)
            {
                // Side lines only, right and left.
                DrawBorderLine(tex2_1, new Vector4(0, 1, 0, 1), borderLine);
                tex2_1.Apply();
            }
            // tex is tex2_1 with its left and right halves swapped, which brings the side lines
            // together in the middle. With minSize 200 and borderLine 3 they cover x 97–102, and
            // the outer edges have none.
            tex.SetPixels(0, 0, minSize / 2, minSize / 2, tex2_1.GetPixels(minSize / 2, 0, minSize / 2, minSize / 2));
            tex.SetPixels(minSize / 2, 0, minSize / 2, minSize / 2, tex2_1.GetPixels(0, 0, minSize / 2, minSize / 2));
            tex.Apply();

            t1.SetPixels(tex1.GetPixels());
            noBorderTex = Object.Instantiate(tex2_1);
            if (borderLine > 0)
            {
                // t1 gets lines on all four sides.
                DrawBorderLine(t1, new Vector4(1, 1, 1, 1), borderLine);
                t1.Apply();
            }
            resultTexture.SetPixels(0, 0, minSize, minSize / 2, tex.GetPixels());
            resultTexture.SetPixels(0, minSize / 2, minSize, minSize, t1.GetPixels());
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;

        }

        /// <summary>
        /// 井字铺2:1
        /// </summary>
        public static Texture2D JingZiPu21(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            // A tex1 square with an L of five tex2 half-squares along its left and top, in a
            // 1.5minSize square.
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D((minSize / 2) * 3, (minSize / 2) * 3);

            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize / 2, minSize / 2);
            tex.SetPixels(tex1.GetPixels());
            t1.SetPixels(tex2.GetPixels());
            noBorderTex = Object.Instantiate(tex);
            noBorderTex = Object.Instantiate(t1);
            tex.Apply();
            t1.Apply();

            if (borderLine > 0)
            {
                DrawBorderLine(tex, new Vector4(1, 1, 1, 1), borderLine);
                DrawBorderLine(t1, new Vector4(1, 1, 1, 1), borderLine);
                tex.Apply();
                t1.Apply();
            }

            // Left column at y 0, minSize / 2 and minSize; top row at x minSize / 2 and minSize.
            // The large square fills x from minSize / 2 onward and y from 0 to minSize.
            resultTexture.SetPixels(0, 0, minSize / 2, minSize / 2, t1.GetPixels());
            resultTexture.SetPixels(0, minSize / 2, minSize / 2, minSize / 2, t1.GetPixels());
            resultTexture.SetPixels(minSize / 2, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize / 2, minSize / 2, t1.GetPixels());
            resultTexture.SetPixels(minSize / 2, minSize, minSize / 2, minSize / 2, t1.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize / 2, minSize / 2, t1.GetPixels());

            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;

        }

        /// <summary>
        /// 紧紧相依铺
        /// </summary>
        public static Texture2D JinJinXiangYi(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            // Builds two minSize squares of nested L-shaped bands, one starting from tex1 and one
            // from tex2, and lays them as a checker with the tex1-first square turned a half turn.
            int minSize = GetMinSize(tex1, tex2);
            // Band width minSize / 6; minSize 120 gives 20.
            int h = minSize / 6;

            Texture2D resultTexture = new Texture2D(2 * minSize, 2 * minSize);

            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D otherTex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(h, minSize);
            Texture2D t2 = new Texture2D(h, h * 5);
            Texture2D t3 = new Texture2D(h, h * 4);
            Texture2D t4 = new Texture2D(h, h * 3);
            Texture2D t5 = new Texture2D(h, h * 2);
            Texture2D t6 = new Texture2D(h, h);
            // t1–t6 hold tex1 pixels at heights 6h down to h, and s1–s6 hold the same for tex2.
            t1.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex1.GetPixels());
            t3.SetPixels(tex1.GetPixels());
            t4.SetPixels(tex1.GetPixels());
            t5.SetPixels(tex1.GetPixels());
            t6.SetPixels(tex1.GetPixels());
            t1.Apply();
            t2.Apply();
            t3.Apply();
            t4.Apply();
            t5.Apply();
            t6.Apply();

            Texture2D s1 = new Texture2D(h, minSize);
            Texture2D s2 = new Texture2D(h, h * 5);
            Texture2D s3 = new Texture2D(h, h * 4);
            Texture2D s4 = new Texture2D(h, h * 3);
            Texture2D s5 = new Texture2D(h, h * 2);
            Texture2D s6 = new Texture2D(h, h);
            s1.SetPixels(tex2.GetPixels());
            s2.SetPixels(tex2.GetPixels());
            s3.SetPixels(tex2.GetPixels());
            s4.SetPixels(tex2.GetPixels());
            s5.SetPixels(tex2.GetPixels());
            s6.SetPixels(tex2.GetPixels());
            s1.Apply();
            s2.Apply();
            s3.Apply();
            s4.Apply();
            s5.Apply();
            s6.Apply();

            // Band k is an upright strip at x = k·h, (6 − k)·h tall from the bottom, plus a flat
            // strip at y = (5 − k)·h running from x = (k + 1)·h to the right edge: an L with its
            // corner at top-left. The source alternates per band, tex1, tex2, tex1 and so on from
            // the outside, ending in one h square of tex2 at bottom-right. With minSize 100, h is
            // 16, and outside the first strip the bands stop at 96.
            tex.SetPixels(0, 0, h, minSize, t1.GetPixels());
            tex.SetPixels(h, 0, h, h * 5, s2.GetPixels());
            tex.SetPixels(h * 2, 0, h, h * 4, t3.GetPixels());
            tex.SetPixels(h * 3, 0, h, h * 3, s4.GetPixels());
            tex.SetPixels(h * 4, 0, h, h * 2, t5.GetPixels());
            tex.SetPixels(h * 5, 0, h, h, s6.GetPixels());
            tex.SetPixels(h, h * 5, h * 5, h, t2.GetPixels());
            tex.SetPixels(h * 2, h * 4, h * 4, h, s3.GetPixels());
            tex.SetPixels(h * 3, h * 3, h * 3, h, t4.GetPixels());
            tex.SetPixels(h * 4, h * 2, h * 2, h, s5.GetPixels());
            tex.SetPixels(h * 5, h, h, h, t6.GetPixels());
            tex.Apply();

            // otherTex has the same bands with tex1 and tex2 swapped.
            otherTex.SetPixels(0, 0, h, minSize, s1.GetPixels());
            otherTex.SetPixels(h, 0, h, h * 5, t2.GetPixels());
            otherTex.SetPixels(h * 2, 0, h, h * 4, s3.GetPixels());
            otherTex.SetPixels(h * 3, 0, h, h * 3, t4.GetPixels());
            otherTex.SetPixels(h * 4, 0, h, h * 2, s5.GetPixels());
            otherTex.SetPixels(h * 5, 0, h, h, t6.GetPixels());
            otherTex.SetPixels(h, h * 5, h * 5, h, s2.GetPixels());
            otherTex.SetPixels(h * 2, h * 4, h * 4, h, t3.GetPixels());
            otherTex.SetPixels(h * 3, h * 3, h * 3, h, s4.GetPixels());
            otherTex.SetPixels(h * 4, h * 2, h * 2, h, t5.GetPixels());
            otherTex.SetPixels(h * 5, h, h, h, s6.GetPixels());
            otherTex.Apply();

            // The half turn moves the L corners to bottom-right; the turned squares sit at
            // bottom-left and top-right, and otherTex fills the other two cells.
            resultTexture.SetPixels(0, 0, minSize, minSize, RotateArray<Color>(tex.GetPixels(), tex.height, tex.width, 180));
            resultTexture.SetPixels(0, minSize, minSize, minSize, otherTex.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, otherTex.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, RotateArray<Color>(tex.GetPixels(), tex.height, tex.width, 180));
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 平行铺1
        /// </summary>
        public static Texture2D PingXingPu1(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            // A tex1 square with a tex2 strip one sixth as tall on top; minSize 120 gives a 120 ×
            // 140 texture.
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize, minSize + minSize / 6);

            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize, minSize / 6);
            tex.SetPixels(tex1.GetPixels());
            t1.SetPixels(0, 0, minSize, minSize / 6, tex2.GetPixels());
            tex.Apply();
            t1.Apply();

            noBorderTex = Object.Instantiate(tex);
            noBorderTex = Object.Instantiate(t1);

            resultTexture.SetPixels(0, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize / 6, t1.GetPixels());
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 梯子铺3
        /// </summary>
        public static Texture2D TiZiPu3(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);
            // Cell size minSize / 4; tex is a 4 × 4 grid of h cells around a 2 × 2 tex2 square in
            // the middle.
            int h = minSize / 4;

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);

            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D otherTex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(h, h);
            Texture2D t2 = new Texture2D(h, h);
            Texture2D t3 = new Texture2D(minSize / 2, minSize / 2);
            t1.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex2.GetPixels());
            t3.SetPixels(tex2.GetPixels());
            // tex2 cells at the bottom-left and top-right corners, a minSize / 2 tex2 square at
            // (h, h), and tex1 cells in the other ten border places.
            tex.SetPixels(0, 0, h, h, t2.GetPixels());
            tex.SetPixels(h, h, minSize / 2, minSize / 2, t3.GetPixels());
            tex.SetPixels(h * 3, h * 3, h, h, t2.GetPixels());
            tex.SetPixels(0, h, h, h, t1.GetPixels());
            tex.SetPixels(0, minSize / 2, h, h, t1.GetPixels());
            tex.SetPixels(0, h * 3, h, h, t1.GetPixels());
            tex.SetPixels(h, h * 3, h, h, t1.GetPixels());
            tex.SetPixels(minSize / 2, h * 3, h, h, t1.GetPixels());
            tex.SetPixels(h, 0, h, h, t1.GetPixels());
            tex.SetPixels(minSize / 2, 0, h, h, t1.GetPixels());
            tex.SetPixels(h * 3, 0, h, h, t1.GetPixels());
            tex.SetPixels(h * 3, h, h, h, t1.GetPixels());
            tex.SetPixels(h * 3, minSize / 2, h, h, t1.GetPixels());
            tex.Apply();

            Texture2D t4 = new Texture2D(minSize / 2, minSize / 2);
            // t4 is 2 × 2 h cells, with tex2 at top-left and tex1 in the rest.
            t4.SetPixels(0, 0, h, h, t1.GetPixels());
            t4.SetPixels(h, 0, h, h, t1.GetPixels());
            t4.SetPixels(0, h, h, h, t2.GetPixels());
            t4.SetPixels(h, h, h, h, t1.GetPixels());
            // otherTex has tex2 squares at bottom-left and top-right, t4 at top-left, and t4
            // turned a half turn at bottom-right, which puts its tex2 cell at bottom-right.
            otherTex.SetPixels(0, 0, minSize / 2, minSize / 2, t3.GetPixels());
            otherTex.SetPixels(minSize / 2, minSize / 2, minSize / 2, minSize / 2, t3.GetPixels());
            otherTex.SetPixels(0, minSize / 2, minSize / 2, minSize / 2, t4.GetPixels());
            otherTex.SetPixels(minSize / 2, 0, minSize / 2, minSize / 2, RotateArray<Color>(t4.GetPixels(), minSize / 2, minSize / 2, 180));

            // Checker: otherTex at bottom-left and top-right, tex in the other two cells.
            resultTexture.SetPixels(0, 0, minSize, minSize, otherTex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, otherTex.GetPixels());

            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 平行铺4-1-1-1-1
        /// </summary>
        public static Texture2D PingXingPu41111(Texture2D tex1, Texture2D tex2, Texture2D tex3, Texture2D tex4, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            // Bottom row: a 2:1 tex1 tile and a tex2 square. Top row: matching strips one sixth as
            // tall, from tex3 and tex4. Overall 3minSize × (minSize + minSize / 6).
            int minSize = GetMinSize(tex1, tex2, tex3, tex4);

            Texture2D resultTexture = new Texture2D(minSize * 3, minSize + minSize / 6);

            Texture2D tex = new Texture2D(minSize * 2, minSize);
            Texture2D t1 = new Texture2D(minSize, minSize);
            Texture2D t2 = new Texture2D(minSize * 2, minSize / 6);
            Texture2D t3 = new Texture2D(minSize, minSize / 6);
            tex.SetPixels(tex1.GetPixels());
            tex.Apply();
            t1.SetPixels(tex2.GetPixels());
            t1.Apply();
            t2.SetPixels(tex3.GetPixels());
            t2.Apply();
            t3.SetPixels(tex4.GetPixels());
            t3.Apply();

            resultTexture.SetPixels(0, 0, minSize * 2, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize * 2, 0, minSize, minSize, t1.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize * 2, minSize / 6, t2.GetPixels());
            resultTexture.SetPixels(minSize * 2, minSize, minSize, minSize / 6, t3.GetPixels());

            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 交错铺2-8-2
        /// </summary>
        public static Texture2D JiaoCuoPu282(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            // Two columns, each a tex1 tile 1.5minSize tall plus a 2 × 2 block of tex2
            // half-squares, in opposite order.
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2 + minSize / 2);

            Texture2D tex = new Texture2D(minSize, minSize + minSize / 2);
            Texture2D t1 = new Texture2D(minSize, minSize);
            tex.SetPixels(tex1.GetPixels());
            tex.Apply();
            Texture2D t2 = new Texture2D(minSize / 2, minSize / 2);
            t2.SetPixels(tex2.GetPixels());
            if (borderLine > 0)
            {
                // Lines on all four sides of both the small square and the long tile; the 2 × 2
                // block is built from the lined small square.
                DrawBorderLine(t2, new Vector4(1, 1, 1, 1), borderLine);
                DrawBorderLine(tex, new Vector4(1, 1, 1, 1), borderLine);
                tex.Apply();
                t2.Apply();
            }

            t1.SetPixels(0, 0, minSize / 2, minSize / 2, t2.GetPixels());
            t1.SetPixels(0, minSize / 2, minSize / 2, minSize / 2, t2.GetPixels());
            t1.SetPixels(minSize / 2, 0, minSize / 2, minSize / 2, t2.GetPixels());
            t1.SetPixels(minSize / 2, minSize / 2, minSize / 2, minSize / 2, t2.GetPixels());
            t1.Apply();
            resultTexture.SetPixels(0, 0, minSize, minSize, t1.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize + minSize / 2, tex.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize + minSize / 2, tex.GetPixels());
            resultTexture.SetPixels(minSize, minSize + minSize / 2, minSize, minSize, t1.GetPixels());

            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }
        /// <summary>
        /// 交错铺3-2-2-2
        /// </summary>
        public static Texture2D JiaoCuoPu3222(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            // A tex1 square sits beside a square made of a tall tex2 piece (five sixths) and a
            // tex3 strip (one sixth). The right column uses that square turned a half turn, so its
            // strip is at the bottom.
            int minSize = GetMinSize(tex1, tex2, tex3);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);

            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize, minSize);
            t1.SetPixels(tex1.GetPixels());
            t1.Apply();
            // With minSize 100, minSize / 6 * 5 is 80 and minSize / 6 is 16, so the two pieces
            // fill 96 rows and tex's top four rows are not written.
            Texture2D t2 = new Texture2D(minSize, minSize / 6 * 5);
            Texture2D t3 = new Texture2D(minSize, minSize / 6);
            t2.SetPixels(tex2.GetPixels());
            t3.SetPixels(tex3.GetPixels());
            t2.Apply();
            t3.Apply();

            tex.SetPixels(0, 0, minSize, minSize / 6 * 5, t2.GetPixels());
            tex.SetPixels(0, minSize / 6 * 5, minSize, minSize / 6, t3.GetPixels());
            tex.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize, t1.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, RotateArray<Color>(tex.GetPixels(), minSize, minSize, 180));
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, t1.GetPixels());

            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 鱼骨拼
        /// </summary>
        public static Texture2D YuGuPin(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            // Builds a minSize / 2 square of interlocking pieces and returns it as is: 2:1 pieces,
            // minSize / 3 × minSize / 6, from tex1, tex2 and tex3, some upright, with small
            // squares filling the gaps.
            int minSize = GetMinSize(tex1, tex2, tex3);

            Texture2D t1 = new Texture2D(minSize / 3, minSize / 6);
            t1.SetPixels(tex1.GetPixels());
            Texture2D t2 = new Texture2D(minSize / 3, minSize / 6);
            t2.SetPixels(tex2.GetPixels());
            Texture2D t3 = new Texture2D(minSize / 3, minSize / 6);
            t3.SetPixels(tex3.GetPixels());
            Texture2D t4 = new Texture2D(minSize / 6, minSize / 6);
            t4.SetPixels(tex1.GetPixels());
            t4.Apply();
            Texture2D t5 = new Texture2D(minSize / 6, minSize / 6);
            t5.SetPixels(tex2.GetPixels());
            t5.Apply();
            Texture2D t6 = new Texture2D(minSize / 6, minSize / 6);
            t6.SetPixels(tex3.GetPixels());
            t6.Apply();
            // Lines along the long top and bottom edges of each 2:1 piece.
            if (borderLine > 0)
            {
                DrawBorderLine(t1, new Vector4(1, 0, 1, 0), borderLine);
                DrawBorderLine(t2, new Vector4(1, 0, 1, 0), borderLine);
                DrawBorderLine(t3, new Vector4(1, 0, 1, 0), borderLine);
                t1.Apply();
                t2.Apply();
                t3.Apply();
            }

            Texture2D s1 = new Texture2D(minSize / 2, minSize / 2);
            // With minSize 120 (unit 20): upright tex1 at x 0–19, y 0–39; flat tex1 at x 20–59, y
            // 0–19; a tex1 square at x 0–19, y 40–59; upright tex2 at x 20–39, y 20–59; a tex2
            // square at x 40–59, y 20–39; tex3 at x 40–59, y 40–59. The six blocks cover the whole
            // 60 × 60 square.
            s1.SetPixels(0, 0, minSize / 6, minSize / 3,
                RotateArray<Color>(t1.GetPixels(), minSize / 6, minSize / 3, 90));
            s1.SetPixels(minSize / 6, 0, minSize / 3, minSize / 6, t1.GetPixels());
            s1.SetPixels(0, minSize / 3, minSize / 6, minSize / 6, t4.GetPixels());

            s1.SetPixels(minSize / 6, minSize / 6, minSize / 6, minSize / 3,
                RotateArray<Color>(t2.GetPixels(), minSize / 6, minSize / 3, 90));
            s1.SetPixels(minSize / 3, minSize / 6, minSize / 6, minSize / 6, t5.GetPixels());

            s1.SetPixels(minSize / 3, minSize / 3, minSize / 6, minSize / 6, t3.GetPixels());

            s1.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return s1;
        }

        /// <summary>
        /// 风车铺3-1
        /// </summary>
        public static Texture2D FengChePu31(Texture2D tex1, Texture2D tex2, Texture2D tex3, Texture2D tex4, Texture2D tex5, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            // Stacks five flat strips, tex1 to tex5, a fifth of the side each, into a square, then
            // makes a checker of that square and its 90° counter-clockwise turn, so flat and
            // upright stripes alternate.
            int minSize = GetMinSize(tex1, tex2, tex3, tex4, tex5);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize, minSize / 5);
            t1.SetPixels(tex1.GetPixels());
            Texture2D t2 = new Texture2D(minSize, minSize / 5);
            t2.SetPixels(tex2.GetPixels());
            Texture2D t3 = new Texture2D(minSize, minSize / 5);
            t3.SetPixels(tex3.GetPixels());
            Texture2D t4 = new Texture2D(minSize, minSize / 5);
            t4.SetPixels(tex4.GetPixels());
            Texture2D t5 = new Texture2D(minSize, minSize / 5);
            t5.SetPixels(tex5.GetPixels());
            t1.Apply();
            t2.Apply();
            t3.Apply();
            t4.Apply();
            t5.Apply();

            tex.SetPixels(0, 0, minSize, minSize / 5, t1.GetPixels());
            tex.SetPixels(0, minSize / 5, minSize, minSize / 5, t2.GetPixels());
            tex.SetPixels(0, minSize / 5 * 2, minSize, minSize / 5, t3.GetPixels());
            tex.SetPixels(0, minSize / 5 * 3, minSize, minSize / 5, t4.GetPixels());
            tex.SetPixels(0, minSize / 5 * 4, minSize, minSize / 5, t5.GetPixels());
            noBorderTex = Object.Instantiate(tex);
            tex.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize, RotateArray<Color>(tex.GetPixels(), minSize, minSize, 270));
            resultTexture.SetPixels(minSize, 0, minSize, minSize, RotateArray<Color>(tex.GetPixels(), minSize, minSize, 270));
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, tex.GetPixels());
            noBorderTex = Object.Instantiate(resultTexture);
            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 风车铺3-2
        /// </summary>
        public static Texture2D FengChePu32(Texture2D tex1, Texture2D tex2, Texture2D tex3, Texture2D tex4, Texture2D tex5, Texture2D tex6, Texture2D tex7, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3, tex4, tex5, tex6, tex7);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize, minSize / 7);
            t1.SetPixels(tex1.GetPixels());
            Texture2D t2 = new Texture2D(minSize, minSize / 7);
            t2.SetPixels(tex2.GetPixels());
            Texture2D t3 = new Texture2D(minSize, minSize / 7);
            t3.SetPixels(tex3.GetPixels());
            Texture2D t4 = new Texture2D(minSize, minSize / 7);
            t4.SetPixels(tex4.GetPixels());
            Texture2D t5 = new Texture2D(minSize, minSize / 7);
            t5.SetPixels(tex5.GetPixels());
            Texture2D t6 = new Texture2D(minSize, minSize / 7);
            t6.SetPixels(tex6.GetPixels());
            Texture2D t7 = new Texture2D(minSize, minSize / 7);
            t7.SetPixels(tex7.GetPixels());
            t1.Apply();
            t2.Apply();
            t3.Apply();
            t4.Apply();
            t5.Apply();
            t6.Apply();
            t7.Apply();
            

            tex.SetPixels(0, 0, minSize, minSize / 7, t1.GetPixels());
            tex.SetPixels(0, minSize / 7, minSize, minSize / 7, t2.GetPixels());
            tex.SetPixels(0, minSize / 7 * 2, minSize, minSize / 7, t3.GetPixels());
            tex.SetPixels(0, minSize / 7 * 3, minSize, minSize / 7, t4.GetPixels());
            tex.SetPixels(0, minSize / 7 * 4, minSize, minSize / 7, t5.GetPixels());
            tex.SetPixels(0, minSize / 7 * 5, minSize, minSize / 7, t6.GetPixels());
            tex.SetPixels(0, minSize / 7 * 6, minSize, minSize / 7, t7.GetPixels());
            noBorderTex = Object.Instantiate(tex);
            tex.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize, RotateArray<Color>(tex.GetPixels(), minSize, minSize, 270));
            resultTexture.SetPixels(minSize, 0, minSize, minSize, RotateArray<Color>(tex.GetPixels(), minSize, minSize, 270));
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, tex.GetPixels());
            noBorderTex = Object.Instantiate(resultTexture);
            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 风车铺3
        /// </summary>
        public static Texture2D FengChePu3(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D otherTex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize, minSize);
            Texture2D t2 = new Texture2D(minSize, minSize);
            t1.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex2.GetPixels());
            t1.Apply();
            t2.Apply();

            if (borderLine > 0)
            {
                DrawBorderLine(t1, new Vector4(0, 1, 0, 1), borderLine);
                DrawBorderLine(t2, new Vector4(1, 0, 1, 0), borderLine);
                t1.Apply();
                t2.Apply();
            }

            tex.SetPixels(0, 0, minSize / 2, minSize, t1.GetPixels(minSize / 2, 0, minSize / 2, minSize));
            tex.SetPixels(minSize / 2, 0, minSize / 2, minSize, t1.GetPixels(0, 0, minSize / 2, minSize));
            tex.Apply();

            otherTex.SetPixels(0, 0, minSize, minSize / 2, t2.GetPixels(0, minSize / 2, minSize, minSize / 2));
            otherTex.SetPixels(0, minSize / 2, minSize, minSize / 2, t2.GetPixels(0, 0, minSize, minSize / 2));
            otherTex.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, otherTex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize, otherTex.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, tex.GetPixels());

            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 风车铺4
        /// </summary>
        public static Texture2D FengChePu4(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D otherTex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize / 3, minSize);
            Texture2D t2 = new Texture2D(minSize / 3, minSize);
            t1.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex2.GetPixels());
            t1.Apply();
            t2.Apply();

            tex.SetPixels(0, 0, minSize / 3, minSize, t1.GetPixels());
            tex.SetPixels(minSize / 3, 0, minSize / 3, minSize, t2.GetPixels());
            tex.SetPixels(minSize / 3 * 2, 0, minSize / 3, minSize, t1.GetPixels());


            otherTex.SetPixels(RotateArray<Color>(tex.GetPixels(), minSize, minSize, 90));
            resultTexture.SetPixels(0, 0, minSize, minSize, otherTex.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, otherTex.GetPixels());
            resultTexture.Apply();

            if (borderLine > 0)
            {
                DrawBorderLine(resultTexture, new Vector4(1, 1, 1, 1), borderLine);
                resultTexture.Apply();
            }
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 风车铺7
        /// </summary>
        public static Texture2D FengChePu7(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 5, minSize * 5);
            Texture2D tex = new Texture2D(minSize * 2, minSize * 2);
            Texture2D otherTex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize / 2, minSize / 2);
            tex.SetPixels(tex1.GetPixels());
            t1.SetPixels(tex2.GetPixels());
            tex.Apply();
            t1.Apply();
            if (borderLine > 0)
            {
                DrawBorderLine(tex, new Vector4(1, 1, 1, 1), borderLine);
                DrawBorderLine(t1, new Vector4(1, 1, 1, 1), borderLine);

                tex.Apply();
                t1.Apply();
            }

            otherTex.SetPixels(0, 0, minSize / 2, minSize / 2, t1.GetPixels());
            otherTex.SetPixels(0, minSize / 2, minSize / 2, minSize / 2, t1.GetPixels());
            otherTex.SetPixels(minSize / 2, 0, minSize / 2, minSize / 2, t1.GetPixels());
            otherTex.SetPixels(minSize / 2, minSize / 2, minSize / 2, minSize / 2, t1.GetPixels());
            otherTex.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize, otherTex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize * 2, tex.GetPixels(minSize, 0, minSize, minSize * 2));
            resultTexture.SetPixels(minSize, 0, minSize * 2, minSize * 2, tex.GetPixels());
            resultTexture.SetPixels(minSize, minSize * 2, minSize, minSize, otherTex.GetPixels());

            resultTexture.SetPixels(0, minSize * 3, minSize * 2, minSize * 2, tex.GetPixels());
            resultTexture.SetPixels(minSize * 3, 0, minSize * 2, minSize, tex.GetPixels(0, minSize, minSize * 2, minSize));
            resultTexture.SetPixels(minSize * 3, minSize, minSize, minSize, otherTex.GetPixels());

            resultTexture.SetPixels(minSize * 2, minSize * 2, minSize * 2, minSize * 2, tex.GetPixels());
            resultTexture.SetPixels(minSize * 2, minSize * 4, minSize, minSize, otherTex.GetPixels());
            resultTexture.SetPixels(minSize * 3, minSize * 4, minSize * 2, minSize, tex.GetPixels(0, 0, minSize * 2, minSize));
            resultTexture.SetPixels(minSize * 4, minSize, minSize, minSize * 2, tex.GetPixels(0, 0, minSize, minSize * 2));
            resultTexture.SetPixels(minSize * 4, minSize * 3, minSize, minSize, otherTex.GetPixels());

            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 风车铺8
        /// </summary>
        public static Texture2D FengChePu8(Texture2D tex1, Texture2D tex2, Texture2D tex3, Texture2D tex4, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3, tex4);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize, minSize / 4);
            t1.SetPixels(tex1.GetPixels());
            Texture2D t2 = new Texture2D(minSize, minSize / 4);
            t2.SetPixels(tex2.GetPixels());
            Texture2D t3 = new Texture2D(minSize, minSize / 4);
            t3.SetPixels(tex3.GetPixels());
            Texture2D t4 = new Texture2D(minSize, minSize / 4);
            t4.SetPixels(tex4.GetPixels());
            t1.Apply();
            t2.Apply();
            t3.Apply();
            t4.Apply();

            tex.SetPixels(0, 0, minSize, minSize / 4, t1.GetPixels());
            tex.SetPixels(0, minSize / 4, minSize, minSize / 4, t2.GetPixels());
            tex.SetPixels(0, minSize / 2, minSize, minSize / 4, t3.GetPixels());
            tex.SetPixels(0, minSize / 4 * 3, minSize, minSize / 4, t4.GetPixels());
            noBorderTex = Object.Instantiate(tex);
            tex.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize,
                RotateArray<Color>(tex.GetPixels(), minSize, minSize, 90));
            resultTexture.SetPixels(minSize, 0, minSize, minSize,
                RotateArray<Color>(tex.GetPixels(), minSize, minSize, 90));
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, tex.GetPixels());
            noBorderTex = Object.Instantiate(resultTexture);
            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 魔方铺2-1-1
        /// </summary>
        public static Texture2D MoFangPu211(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 3, minSize * 3);
            Texture2D tex = new Texture2D(minSize * 2, minSize);
            Texture2D otherTex = new Texture2D(minSize, minSize);
            tex.SetPixels(tex1.GetPixels());
            otherTex.SetPixels(tex2.GetPixels());
            if (borderLine > 0)
            {
                DrawBorderLine(tex, new Vector4(1, 1, 1, 1), borderLine);
                DrawBorderLine(otherTex, new Vector4(1, 1, 1, 1), borderLine);
                tex.Apply();
                otherTex.Apply();
            }

            resultTexture.SetPixels(0, 0, minSize, minSize * 2, tex.GetPixels());
            resultTexture.SetPixels(0, minSize * 2, minSize * 2, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize * 2, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize * 2, minSize, minSize, minSize * 2, tex.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, otherTex.GetPixels());
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 魔方铺2-4-1
        /// </summary>
        public static Texture2D MoFangPu241(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 3, minSize * 4);
            Texture2D tex = new Texture2D(minSize * 3, minSize * 2);
            Texture2D t1 = new Texture2D(minSize * 2, minSize);
            Texture2D t2 = new Texture2D(minSize + minSize / 2, minSize / 2);
            Texture2D t3 = new Texture2D(minSize / 2, minSize);
            t1.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex2.GetPixels());
            t3.SetPixels(tex2.GetPixels());
            t1.Apply();
            t2.Apply();
            t3.Apply();
            if (borderLine > 0)
            {
                DrawBorderLine(t1, new Vector4(1, 1, 1, 1), borderLine);
                DrawBorderLine(t2, new Vector4(1, 0, 1, 0), borderLine);
                DrawBorderLine(t3, new Vector4(1, 1, 1, 1), borderLine);

                t1.Apply();
                t2.Apply();
                t3.Apply();
            }
            tex.SetPixels(0, 0, minSize + minSize / 2, minSize / 2, t2.GetPixels());
            tex.SetPixels(minSize + minSize / 2, 0, minSize + minSize / 2, minSize / 2, t2.GetPixels());
            tex.SetPixels(0, minSize / 2, minSize / 2, minSize, t3.GetPixels());
            tex.SetPixels(minSize / 2, minSize / 2, minSize * 2, minSize, t1.GetPixels());
            tex.SetPixels(minSize * 2 + minSize / 2, minSize / 2, minSize / 2, minSize, t3.GetPixels());
            tex.SetPixels(0, minSize + minSize / 2, minSize + minSize / 2, minSize / 2, t2.GetPixels());
            tex.SetPixels(minSize + minSize / 2, minSize + minSize / 2, minSize + minSize / 2, minSize / 2, t2.GetPixels());
            tex.Apply();

            resultTexture.SetPixels(0, 0, minSize * 3, minSize * 2, tex.GetPixels());
            resultTexture.SetPixels(0, minSize * 2, minSize + minSize / 2, minSize * 2, tex.GetPixels(minSize + minSize / 2, 0, minSize + minSize / 2, minSize * 2));
            resultTexture.SetPixels(minSize + minSize / 2, minSize * 2, minSize + minSize / 2, minSize * 2, tex.GetPixels(0, 0, minSize + minSize / 2, minSize * 2));
            resultTexture.Apply();
            if (borderLine > 0)
            {
                DrawBorderLine(resultTexture, new Vector4(1, 1, 1, 1), borderLine);
                resultTexture.Apply();
            }

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 魔方铺2-4-6
        /// </summary>
        public static Texture2D MoFangPu246(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            // tex is split along its anti-diagonal by two full-size triangles, tex1 below (x + y <
            // minSize − 1) and tex2 above. The 2 × 3 cells mix plain otherTex, the split square and
            // its half turn, with otherTex at bottom-left and top-right.
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 3);
            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D otherTex = new Texture2D(minSize, minSize);
            otherTex.SetPixels(tex1.GetPixels());
            DrawTriangle(tex, tex1, new Vector4(1, 0, 0, 0), minSize, minSize);
            DrawTriangle(tex, tex2, new Vector4(0, 0, 1, 0), minSize, minSize);
            tex.Apply();
            otherTex.Apply();
            if (borderLine > 0)
            {
                DrawBorderLine(tex, new Vector4(1, 1, 1, 1), borderLine);
                DrawBorderLine(otherTex, new Vector4(1, 1, 1, 1), borderLine);

                tex.Apply();
                otherTex.Apply();
            }
            resultTexture.SetPixels(0, 0, minSize, minSize, otherTex.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, RotateArray<Color>(tex.GetPixels(), minSize, minSize, 180));
            resultTexture.SetPixels(0, minSize * 2, minSize, minSize, RotateArray<Color>(tex.GetPixels(), minSize, minSize, 180));
            resultTexture.SetPixels(minSize, minSize * 2, minSize, minSize, otherTex.GetPixels());
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 魔方铺2-5-3
        /// </summary>
        public static Texture2D MoFangPu253(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 4, minSize * 3);
            Texture2D tex = new Texture2D(minSize * 3, minSize * 2);
            Texture2D t1 = new Texture2D(minSize * 3, minSize);
            t1.SetPixels(tex1.GetPixels());
            t1.Apply();
            Texture2D t2 = new Texture2D(minSize, minSize * 2);
            t2.SetPixels(tex1.GetPixels());
            t2.Apply();
            Texture2D t3 = new Texture2D(minSize, minSize);
            t3.SetPixels(tex2.GetPixels());
            Texture2D t4 = new Texture2D(minSize * 2, minSize);
            Texture2D t5 = new Texture2D(minSize + minSize / 2, minSize / 2);
            Texture2D t6 = new Texture2D(minSize / 2, minSize);
            t4.SetPixels(tex1.GetPixels());
            t5.SetPixels(tex2.GetPixels());
            t6.SetPixels(tex2.GetPixels());
            t4.Apply();
            t5.Apply();
            t6.Apply();
            if (borderLine > 0)
            {
                DrawBorderLine(t4, new Vector4(1, 1, 1, 1), borderLine);
                DrawBorderLine(t5, new Vector4(1, 0, 1, 0), borderLine);
                DrawBorderLine(t6, new Vector4(1, 1, 1, 1), borderLine);
                DrawBorderLine(t1, new Vector4(1, 1, 1, 1), borderLine);
                DrawBorderLine(t2, new Vector4(1, 1, 1, 1), borderLine);
                DrawBorderLine(t3, new Vector4(1, 1, 1, 1), borderLine);
                t4.Apply();
                t5.Apply();
                t6.Apply();
                t1.Apply();
                t2.Apply();
                t3.Apply();
            }
            tex.SetPixels(0, 0, minSize + minSize / 2, minSize / 2, t5.GetPixels());
            tex.SetPixels(minSize + minSize / 2, 0, minSize + minSize / 2, minSize / 2, t5.GetPixels());
            tex.SetPixels(0, minSize / 2, minSize / 2, minSize, t6.GetPixels());
            tex.SetPixels(minSize / 2, minSize / 2, minSize * 2, minSize, t4.GetPixels());
            tex.SetPixels(minSize * 2 + minSize / 2, minSize / 2, minSize / 2, minSize, t6.GetPixels());
            tex.SetPixels(0, minSize + minSize / 2, minSize + minSize / 2, minSize / 2, t5.GetPixels());
            tex.SetPixels(minSize + minSize / 2, minSize + minSize / 2, minSize + minSize / 2, minSize / 2, t5.GetPixels());
            tex.Apply();

            resultTexture.SetPixels(0, 0, minSize * 3, minSize * 2, tex.GetPixels());
            resultTexture.SetPixels(minSize * 3, 0, minSize, minSize * 2, t2.GetPixels());
            resultTexture.SetPixels(0, minSize * 2, minSize * 3, minSize, t1.GetPixels());
            resultTexture.SetPixels(minSize * 3, minSize * 2, minSize, minSize, t3.GetPixels());
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 魔方铺3-1-8-4
        /// </summary>
        public static Texture2D MoFangPu3184(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize, minSize);
            t1.SetPixels(tex1.GetPixels());
            t1.Apply();
            Texture2D t2 = new Texture2D(minSize / 2, minSize / 2);
            t2.SetPixels(tex2.GetPixels());
            t2.Apply();
            Texture2D t3 = new Texture2D(minSize / 4, minSize / 4);
            t3.SetPixels(tex2.GetPixels());
            t3.Apply();
            Texture2D t4 = new Texture2D(minSize / 2, minSize / 4);
            t4.SetPixels(tex3.GetPixels());
            t4.Apply();
            tex.SetPixels(0, 0, minSize / 4, minSize / 4, t3.GetPixels());
            tex.SetPixels(minSize / 4, 0, minSize / 2, minSize / 4, t4.GetPixels());
            tex.SetPixels(minSize / 4 * 3, 0, minSize / 4, minSize / 4, t3.GetPixels());
            tex.SetPixels(0, minSize / 4, minSize / 4, minSize / 2,
                RotateArray<Color>(t4.GetPixels(), minSize / 4, minSize / 2, 90));
            tex.SetPixels(minSize / 4, minSize / 4, minSize / 2, minSize / 2, t2.GetPixels());
            tex.SetPixels(minSize / 4 * 3, minSize / 4, minSize / 4, minSize / 2,
                RotateArray<Color>(t4.GetPixels(), minSize / 4, minSize / 2, 90));
            tex.SetPixels(0, minSize / 4 * 3, minSize / 4, minSize / 4, t3.GetPixels());
            tex.SetPixels(minSize / 4, minSize / 4 * 3, minSize / 2, minSize / 4, t4.GetPixels());
            tex.SetPixels(minSize / 4 * 3, minSize / 4 * 3, minSize / 4, minSize / 4, t3.GetPixels());
            tex.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize, t1.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, t1.GetPixels());
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 魔方铺3-8-1-1-2
        /// </summary>
        public static Texture2D MoFangPu38122(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3);

            Texture2D resultTexture = new Texture2D(minSize + minSize / 2, minSize + minSize / 2);
            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize / 2, minSize / 2);
            t1.SetPixels(tex1.GetPixels());
            t1.Apply();
            Texture2D t2 = new Texture2D(minSize / 2, minSize / 2);
            t2.SetPixels(tex2.GetPixels());
            t2.Apply();
            Texture2D t3 = new Texture2D(minSize / 4, minSize / 4);
            t3.SetPixels(tex1.GetPixels());
            t3.Apply();
            Texture2D t4 = new Texture2D(minSize / 2, minSize / 4);
            t4.SetPixels(tex3.GetPixels());
            t4.Apply();
            tex.SetPixels(0, 0, minSize / 4, minSize / 4, t3.GetPixels());
            tex.SetPixels(minSize / 4, 0, minSize / 2, minSize / 4, t4.GetPixels());
            tex.SetPixels(minSize / 4 * 3, 0, minSize / 4, minSize / 4, t3.GetPixels());
            tex.SetPixels(0, minSize / 4, minSize / 4, minSize / 2,
                RotateArray<Color>(t4.GetPixels(), minSize / 4, minSize / 2, 90));
            tex.SetPixels(minSize / 4, minSize / 4, minSize / 2, minSize / 2, t2.GetPixels());
            tex.SetPixels(minSize / 4 * 3, minSize / 4, minSize / 4, minSize / 2,
                RotateArray<Color>(t4.GetPixels(), minSize / 4, minSize / 2, 90));
            tex.SetPixels(0, minSize / 4 * 3, minSize / 4, minSize / 4, t3.GetPixels());
            tex.SetPixels(minSize / 4, minSize / 4 * 3, minSize / 2, minSize / 4, t4.GetPixels());
            tex.SetPixels(minSize / 4 * 3, minSize / 4 * 3, minSize / 4, minSize / 4, t3.GetPixels());
            tex.Apply();

            Texture2D otherTex = new Texture2D(minSize / 2, minSize);
            Texture2D t5 = new Texture2D(minSize / 4, minSize / 2);
            t5.SetPixels(tex3.GetPixels());
            if (borderLine > 0)
            {
                DrawBorderLine(t5, new Vector4(1, 1, 1, 1), borderLine);
                t5.Apply();
            }
            otherTex.SetPixels(0, 0, minSize / 4, minSize / 2, t5.GetPixels());
            otherTex.SetPixels(minSize / 4, 0, minSize / 4, minSize / 2, t5.GetPixels());
            otherTex.SetPixels(0, minSize / 2, minSize / 4, minSize / 2, t5.GetPixels());
            otherTex.SetPixels(minSize / 4, minSize / 2, minSize / 4, minSize / 2, t5.GetPixels());

            resultTexture.SetPixels(0, 0, minSize / 2, minSize, otherTex.GetPixels());
            resultTexture.SetPixels(minSize / 2, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize / 2, minSize / 2, t1.GetPixels());
            resultTexture.SetPixels(minSize / 2, minSize, minSize, minSize / 2,
                RotateArray<Color>(otherTex.GetPixels(), minSize, minSize / 2, 90));
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 魔方铺3-9-8-4
        /// </summary>
        public static Texture2D MoFangPu3984(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3);

            Texture2D resultTexture = new Texture2D(minSize + minSize / 4, minSize + minSize / 4);
            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D t2 = new Texture2D(minSize / 4, minSize / 4);
            t2.SetPixels(tex2.GetPixels());
            t2.Apply();
            Texture2D t3 = new Texture2D(minSize / 2, minSize / 2);
            t3.SetPixels(tex2.GetPixels());
            t3.Apply();
            Texture2D t4 = new Texture2D(minSize / 4, minSize / 4);
            t4.SetPixels(tex2.GetPixels());
            t4.Apply();
            Texture2D t5 = new Texture2D(minSize / 2, minSize / 4);
            t5.SetPixels(tex3.GetPixels());
            t5.Apply();
            tex.SetPixels(0, 0, minSize / 4, minSize / 4, t4.GetPixels());
            tex.SetPixels(minSize / 4, 0, minSize / 2, minSize / 4, t5.GetPixels());
            tex.SetPixels(minSize / 4 * 3, 0, minSize / 4, minSize / 4, t4.GetPixels());
            tex.SetPixels(0, minSize / 4, minSize / 4, minSize / 2,
                RotateArray<Color>(t5.GetPixels(), minSize / 4, minSize / 2, 90));
            tex.SetPixels(minSize / 4, minSize / 4, minSize / 2, minSize / 2, t3.GetPixels());
            tex.SetPixels(minSize / 4 * 3, minSize / 4, minSize / 4, minSize / 2,
                RotateArray<Color>(t5.GetPixels(), minSize / 4, minSize / 2, 90));
            tex.SetPixels(0, minSize / 4 * 3, minSize / 4, minSize / 4, t4.GetPixels());
            tex.SetPixels(minSize / 4, minSize / 4 * 3, minSize / 2, minSize / 4, t5.GetPixels());
            tex.SetPixels(minSize / 4 * 3, minSize / 4 * 3, minSize / 4, minSize / 4, t4.GetPixels());
            tex.Apply();

            Texture2D otherTex = new Texture2D(minSize / 4, minSize);
            otherTex.SetPixels(tex1.GetPixels());
            resultTexture.SetPixels(0, 0, minSize / 4, minSize, otherTex.GetPixels());
            resultTexture.SetPixels(minSize / 4, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize / 4, minSize / 4, t2.GetPixels());
            resultTexture.SetPixels(minSize / 4, minSize, minSize, minSize / 4,
                RotateArray<Color>(otherTex.GetPixels(), minSize, minSize / 4, 90));
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 双拼宫字1
        /// </summary>
        public static Texture2D ShuangPinGongZi1(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 4, minSize * 2);
            Texture2D t1 = new Texture2D(minSize * 2, minSize);
            t1.SetPixels(0, 0, minSize * 2, minSize / 2, tex1.GetPixels());
            t1.SetPixels(0, minSize / 2, minSize * 2, minSize / 2, tex2.GetPixels());
            t1.Apply();
            resultTexture.SetPixels(0, 0, minSize, minSize, RotateArray<Color>(t1.GetPixels(0, 0, minSize, minSize), minSize, minSize, 180));
            resultTexture.SetPixels(minSize, 0, minSize * 2, minSize, t1.GetPixels());
            resultTexture.SetPixels(minSize * 3, 0, minSize, minSize, RotateArray<Color>(t1.GetPixels(0, 0, minSize, minSize), minSize, minSize, 180));
            resultTexture.SetPixels(0, minSize, minSize * 2, minSize, RotateArray<Color>(t1.GetPixels(), minSize * 2, minSize, 180));
            resultTexture.SetPixels(minSize * 2, minSize, minSize * 2, minSize, t1.GetPixels());
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 双拼宫字2
        /// </summary>
        public static Texture2D ShuangPinGongZi2(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 4, minSize * 2 + minSize / 2);
            Texture2D t1 = new Texture2D(minSize * 2, minSize);
            t1.SetPixels(0, 0, minSize * 2, minSize / 2, tex1.GetPixels());
            t1.SetPixels(0, minSize / 2, minSize * 2, minSize / 2, tex2.GetPixels());
            t1.Apply();
            resultTexture.SetPixels(0, 0, minSize * 2, minSize / 2, t1.GetPixels(0, minSize / 2, minSize * 2, minSize / 2));
            resultTexture.SetPixels(minSize * 2, 0, minSize * 2, minSize / 2, t1.GetPixels(0, 0, minSize * 2, minSize / 2));
            resultTexture.SetPixels(0, minSize / 2, minSize, minSize, RotateArray<Color>(t1.GetPixels(0, 0, minSize, minSize), minSize, minSize, 180));
            resultTexture.SetPixels(minSize, minSize / 2, minSize * 2, minSize, t1.GetPixels());
            resultTexture.SetPixels(minSize * 3, minSize / 2, minSize, minSize, RotateArray<Color>(t1.GetPixels(0, 0, minSize, minSize), minSize, minSize, 180));
            resultTexture.SetPixels(0, minSize + minSize / 2, minSize * 2, minSize, RotateArray<Color>(t1.GetPixels(), minSize * 2, minSize, 180));
            resultTexture.SetPixels(minSize * 2, minSize + minSize / 2, minSize * 2, minSize, t1.GetPixels());
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 横竖拼I
        /// </summary>
        public static Texture2D HengShuPin1(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);
            int h = minSize / 4;

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize);
            Texture2D t1 = new Texture2D(minSize, minSize);
            Texture2D t2 = new Texture2D(h, minSize / 6 * 5);
            Texture2D t3 = new Texture2D(h, minSize / 6 * 5);
            t2.SetPixels(tex1.GetPixels());
            t3.SetPixels(tex2.GetPixels());
            if (borderLine > 0)
            {
                DrawBorderLine(t2, new Vector4(1, 1, 1, 1), borderLine);
                DrawBorderLine(t3, new Vector4(1, 1, 1, 1), borderLine);
                t2.Apply();
                t3.Apply();
            }

            t1.SetPixels(0, 0, h, minSize / 6 * 5, t2.GetPixels());
            t1.SetPixels(h, 0, h, minSize / 6 * 5, t3.GetPixels());
            t1.SetPixels(minSize / 2, 0, h, minSize / 6 * 5, t3.GetPixels());
            t1.SetPixels(h * 3, 0, h, minSize / 6 * 5, t2.GetPixels());
            t1.SetPixels(0, minSize / 6 * 5, minSize, minSize / 6,
                RotateArray<Color>(t3.GetPixels(), minSize / 6 * 5, h, 90));
            t1.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize, t1.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize / 2, t1.GetPixels(0, minSize / 2, minSize, minSize / 2));
            resultTexture.SetPixels(minSize, minSize / 2, minSize, minSize / 2, t1.GetPixels(0, 0, minSize, minSize / 2));
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 梯子铺2
        /// </summary>
        public static Texture2D TiZiPu2(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3);

            Texture2D resultTexture = new Texture2D(minSize * 4, minSize * 4);
            Texture2D tex = new Texture2D(minSize * 2, minSize * 2);
            Texture2D otherTex = new Texture2D(minSize * 2, minSize * 2);
            Texture2D t1 = new Texture2D(minSize * 2, minSize);
            Texture2D t2 = new Texture2D(minSize, minSize * 2);
            t1.SetPixels(0, 0, minSize * 2, minSize / 2, tex2.GetPixels());
            t1.SetPixels(0, minSize / 2, minSize * 2, minSize / 2, tex1.GetPixels());
            t2.SetPixels(0, 0, minSize / 2, minSize * 2, tex2.GetPixels());
            t2.SetPixels(minSize / 2, 0, minSize / 2, minSize * 2, tex3.GetPixels());
            t1.Apply();
            t2.Apply();

            tex.SetPixels(0, 0, minSize, minSize, t2.GetPixels(0, 0, minSize, minSize));
            tex.SetPixels(minSize, 0, minSize, minSize, t1.GetPixels(0, 0, minSize, minSize));
            tex.SetPixels(0, minSize, minSize * 2, minSize, t1.GetPixels());
            tex.Apply();

            otherTex.SetPixels(0, 0, minSize, minSize, t1.GetPixels(0, 0, minSize, minSize));
            otherTex.SetPixels(0, minSize, minSize, minSize, t2.GetPixels(0, 0, minSize, minSize));
            otherTex.SetPixels(minSize, 0, minSize, minSize * 2, t2.GetPixels());
            otherTex.Apply();

            resultTexture.SetPixels(0, 0, minSize * 2, minSize * 2, otherTex.GetPixels());
            resultTexture.SetPixels(minSize * 2, 0, minSize * 2, minSize * 2, tex.GetPixels());
            resultTexture.SetPixels(0, minSize * 2, minSize * 2, minSize * 2, tex.GetPixels());
            resultTexture.SetPixels(minSize * 2, minSize * 2, minSize * 2, minSize * 2,
                otherTex.GetPixels());
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 梯子铺4
        /// </summary>
        public static Texture2D TiZiPu4(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3);

            Texture2D resultTexture = new Texture2D(minSize * 3, minSize + minSize / 2);
            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize, minSize / 2);
            tex.SetPixels(0, 0, minSize, minSize, tex1.GetPixels());
            t1.SetPixels(0, 0, minSize / 2, minSize / 2, tex2.GetPixels());
            t1.SetPixels(minSize / 2, 0, minSize / 2, minSize / 2, tex3.GetPixels());
            tex.Apply();
            t1.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize / 2, t1.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize / 2, tex.GetPixels(0, 0, minSize, minSize / 2));
            resultTexture.SetPixels(minSize, minSize / 2, minSize, minSize / 2, tex2.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize / 2, tex.GetPixels(0, 0, minSize, minSize / 2));
            resultTexture.SetPixels(minSize * 2, 0, minSize, minSize / 2, t1.GetPixels());
            resultTexture.SetPixels(minSize * 2, minSize / 2, minSize, minSize, tex.GetPixels());
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 梯子铺5
        /// </summary>
        public static Texture2D TiZiPu5(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            Texture2D tex = new Texture2D(minSize / 3 * 2, minSize / 3);
            Texture2D t1 = new Texture2D(minSize / 3, minSize / 3 * 2);
            Texture2D t2 = new Texture2D(minSize / 3, minSize / 3);
            Texture2D t3 = new Texture2D(minSize / 3, minSize);
            tex.SetPixels(tex1.GetPixels());
            t1.SetPixels(tex2.GetPixels());
            t2.SetPixels(tex3.GetPixels());
            t3.SetPixels(0, 0, minSize / 3, minSize / 3 * 2, t1.GetPixels());
            t3.SetPixels(0, minSize / 3 * 2, minSize / 3, minSize / 3, t2.GetPixels());

            Texture2D other = new Texture2D(minSize, minSize);
            other.SetPixels(0, 0, minSize / 3, minSize, t3.GetPixels());
            other.SetPixels(minSize / 3, 0, minSize / 3, minSize / 3 * 2, t3.GetPixels(0, minSize / 3, minSize / 3, minSize / 3 * 2));
            other.SetPixels(minSize / 3 * 2, 0, minSize / 3, minSize / 3, t2.GetPixels());
            other.SetPixels(minSize / 3, minSize / 3 * 2, minSize / 3 * 2, minSize / 3, tex.GetPixels());
            other.SetPixels(minSize / 3 * 2, minSize / 3, minSize / 3, minSize / 3, tex.GetPixels(0, 0, minSize / 3, minSize / 3));
            other.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize, RotateArray<Color>(other.GetPixels(), minSize, minSize, 180));
            resultTexture.SetPixels(minSize, 0, minSize, minSize, other.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize, other.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, RotateArray<Color>(other.GetPixels(), minSize, minSize, 180));
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 梯子铺7
        /// </summary>
        public static Texture2D TiZiPu7(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3);

            Texture2D resultTexture = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize / 5, minSize / 5);
            Texture2D tex = new Texture2D(minSize / 5 * 2, minSize / 5);
            Texture2D t2 = new Texture2D(minSize / 5, minSize / 5 * 2);
            t1.SetPixels(tex3.GetPixels());
            tex.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex2.GetPixels());
            t1.Apply();
            tex.Apply();
            t2.Apply();

            resultTexture.SetPixels(0, 0, minSize / 5, minSize / 5 * 2, t2.GetPixels());
            resultTexture.SetPixels(minSize / 5, 0, minSize / 5, minSize / 5, t2.GetPixels(0, 0, minSize / 5, minSize / 5));
            resultTexture.SetPixels(minSize / 5 * 2, 0, minSize / 5 * 2, minSize / 5, tex.GetPixels());
            resultTexture.SetPixels(minSize / 5 * 4, 0, minSize / 5, minSize / 5, t1.GetPixels());
            resultTexture.SetPixels(minSize / 5, minSize / 5, minSize / 5 * 2, minSize / 5, tex.GetPixels());
            resultTexture.SetPixels(minSize / 5 * 3, minSize / 5, minSize / 5, minSize / 5, t1.GetPixels());
            resultTexture.SetPixels(minSize / 5 * 4, minSize / 5, minSize / 5, minSize / 5 * 2, t2.GetPixels());
            resultTexture.SetPixels(0, minSize / 5 * 2, minSize / 5 * 2, minSize / 5, tex.GetPixels());
            resultTexture.SetPixels(minSize / 5 * 2, minSize / 5 * 2, minSize / 5, minSize / 5, t1.GetPixels());
            resultTexture.SetPixels(minSize / 5 * 3, minSize / 5 * 2, minSize / 5, minSize / 5 * 2, t2.GetPixels());
            resultTexture.SetPixels(0, minSize / 5 * 3, minSize / 5, minSize / 5, tex.GetPixels(0, 0, minSize / 5, minSize / 5));
            resultTexture.SetPixels(minSize / 5, minSize / 5 * 3, minSize / 5, minSize / 5, t1.GetPixels());
            resultTexture.SetPixels(minSize / 5 * 2, minSize / 5 * 3, minSize / 5, minSize / 5 * 2, t2.GetPixels());
            resultTexture.SetPixels(minSize / 5 * 4, minSize / 5 * 3, minSize / 5, minSize / 5, tex.GetPixels(0, 0, minSize / 5, minSize / 5));
            resultTexture.SetPixels(0, minSize / 5 * 4, minSize / 5, minSize / 5, t1.GetPixels());
            resultTexture.SetPixels(minSize / 5, minSize / 5 * 4, minSize / 5, minSize / 5, t2.GetPixels(0, 0, minSize / 5, minSize / 5));
            resultTexture.SetPixels(minSize / 5 * 3, minSize / 5 * 4, minSize / 5 * 2, minSize / 5, tex.GetPixels());
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 梯子铺8
        /// </summary>
        public static Texture2D TiZiPu8(Texture2D tex1, Texture2D tex2, Texture2D tex3, Texture2D tex4, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3, tex4);

            Texture2D resultTexture = new Texture2D(minSize * 6, minSize * 2);
            Texture2D t1 = new Texture2D(minSize, minSize * 2);
            t1.SetPixels(0, 0, minSize, minSize, tex1.GetPixels());
            t1.SetPixels(0, minSize, minSize / 3, minSize / 3 * 2, tex2.GetPixels(0, 0, minSize / 3, minSize / 3 * 2));
            t1.SetPixels(minSize / 3, minSize, minSize / 3 * 2, minSize / 3 * 2, tex3.GetPixels(0, 0, minSize / 3 * 2, minSize / 3 * 2));
            t1.SetPixels(0, minSize + minSize / 3 * 2, minSize, minSize / 3, tex4.GetPixels(0, 0, minSize, minSize / 3));
            t1.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize * 2, t1.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize / 3, t1.GetPixels(0, minSize + minSize / 3 * 2, minSize, minSize / 3));
            resultTexture.SetPixels(minSize, minSize / 3, minSize, minSize + minSize / 3 * 2, t1.GetPixels(0, 0, minSize, minSize + minSize / 3 * 2));
            resultTexture.SetPixels(minSize * 2, 0, minSize, minSize / 3 * 2, t1.GetPixels(0, minSize + minSize / 3, minSize, minSize / 3 * 2));
            resultTexture.SetPixels(minSize * 2, minSize / 3 * 2, minSize, minSize + minSize / 3, t1.GetPixels(0, 0, minSize, minSize + minSize / 3));
            resultTexture.SetPixels(minSize * 3, 0, minSize, minSize, t1.GetPixels(0, minSize, minSize, minSize));
            resultTexture.SetPixels(minSize * 3, minSize, minSize, minSize, t1.GetPixels(0, 0, minSize, minSize));
            resultTexture.SetPixels(minSize * 4, 0, minSize, minSize + minSize / 3, t1.GetPixels(0, minSize / 3 * 2, minSize, minSize + minSize / 3));
            resultTexture.SetPixels(minSize * 4, minSize + minSize / 3, minSize, minSize / 3 * 2, t1.GetPixels(0, 0, minSize, minSize / 3 * 2));
            resultTexture.SetPixels(minSize * 5, 0, minSize, minSize + minSize / 3 * 2, t1.GetPixels(0, minSize / 3, minSize, minSize + minSize / 3 * 2));
            resultTexture.SetPixels(minSize * 5, minSize + minSize / 3 * 2, minSize, minSize / 3, t1.GetPixels(0, 0, minSize, minSize / 3));
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 交错铺2-1-1
        /// </summary>
        public static Texture2D JiaoCuoPu211(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize + minSize / 4);
            Texture2D t1 = new Texture2D(minSize, minSize + minSize / 4);
            t1.SetPixels(0, 0, minSize, minSize, tex1.GetPixels());
            t1.SetPixels(0, minSize, minSize, minSize / 4, tex2.GetPixels());
            resultTexture.SetPixels(0, 0, minSize, minSize + minSize / 4, t1.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize + minSize / 4, RotateArray<Color>(t1.GetPixels(), minSize, minSize + minSize / 4, 180));
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 交错铺2-2-2
        /// </summary>
        public static Texture2D JiaoCuoPu222(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 10, minSize * 10);
            Texture2D tex = new Texture2D(minSize * 2, minSize * 10);
            Texture2D otherTex = new Texture2D(minSize, minSize * 10);
            otherTex.SetPixels(0, 0, minSize, minSize, tex1.GetPixels());
            otherTex.SetPixels(0, minSize, minSize, minSize, tex1.GetPixels());
            otherTex.SetPixels(0, minSize * 2, minSize, minSize, tex1.GetPixels());
            otherTex.SetPixels(0, minSize * 3, minSize, minSize, tex1.GetPixels());
            otherTex.SetPixels(0, minSize * 4, minSize, minSize, tex1.GetPixels());
            otherTex.SetPixels(0, minSize * 5, minSize, minSize, tex1.GetPixels());
            otherTex.SetPixels(0, minSize * 6, minSize, minSize, tex1.GetPixels());
            otherTex.SetPixels(0, minSize * 7, minSize, minSize, tex1.GetPixels());
            otherTex.SetPixels(0, minSize * 8, minSize, minSize, tex1.GetPixels());
            otherTex.SetPixels(0, minSize * 9, minSize, minSize, tex2.GetPixels());
            otherTex.Apply();

            tex.SetPixels(0, 0, minSize, minSize * 10, otherTex.GetPixels());
            tex.SetPixels(minSize, 0, minSize, minSize * 10,RotateArray<Color>(otherTex.GetPixels(), minSize, minSize * 10, 180));
            tex.Apply();

            resultTexture.SetPixels(0, 0, minSize * 2, minSize * 10, tex.GetPixels());
            resultTexture.SetPixels(minSize * 2, 0, minSize * 2, minSize * 10, tex.GetPixels());
            resultTexture.SetPixels(minSize * 4, 0, minSize * 2, minSize * 10, tex.GetPixels());
            resultTexture.SetPixels(minSize * 6, 0, minSize * 2, minSize * 10, tex.GetPixels());
            resultTexture.SetPixels(minSize * 8, 0, minSize * 2, minSize * 10, tex.GetPixels());

            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 交错铺2-4-2
        /// </summary>
        public static Texture2D JiaoCuoPu242(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize + minSize / 2);
            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize / 2, minSize / 2);
            tex.SetPixels(tex1.GetPixels());
            t1.SetPixels(tex2.GetPixels());
            tex.Apply();
            t1.Apply();
            if (borderLine > 0)
            {
                DrawBorderLine(tex, new Vector4(1, 1, 1, 1), borderLine);
                DrawBorderLine(t1, new Vector4(1, 1, 1, 1), borderLine);
                tex.Apply();
                t1.Apply();
            }
            Texture2D t2 = new Texture2D(minSize, minSize / 2);
            t2.SetPixels(0, 0, minSize / 2, minSize / 2, t1.GetPixels());
            t2.SetPixels(minSize / 2, 0, minSize / 2, minSize / 2, t1.GetPixels());
            Texture2D t3 = new Texture2D(minSize, minSize + minSize / 2);
            t3.SetPixels(0, 0, minSize, minSize, tex.GetPixels());
            t3.SetPixels(0, minSize, minSize, minSize / 2, t2.GetPixels());
            resultTexture.SetPixels(0, 0, minSize, minSize + minSize / 2, t3.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, t3.GetPixels(0, minSize / 2, minSize, minSize));
            resultTexture.SetPixels(minSize, minSize, minSize, minSize / 2, tex.GetPixels(0, 0, minSize, minSize / 2));
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 交错铺2-8-1
        /// </summary>
        public static Texture2D JiaoCuoPu281(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            Texture2D tex = new Texture2D(minSize, minSize);
            tex.SetPixels(tex1.GetPixels());
            Texture2D t1 = new Texture2D(minSize / 2, minSize / 2);
            Texture2D t2 = new Texture2D(minSize / 2, minSize / 4);
            t2.SetPixels(tex2.GetPixels());
            if (borderLine > 0)
            {
                DrawBorderLine(t2, new Vector4(1, 1, 1, 1), borderLine);
                t2.Apply();
            }
            t1.SetPixels(0, 0, minSize / 2, minSize / 4, t2.GetPixels());
            t1.SetPixels(0, minSize / 4, minSize / 2, minSize / 4, t2.GetPixels());

            Texture2D t3 = new Texture2D(minSize, minSize);
            t3.SetPixels(0, 0, minSize / 2, minSize / 2, t1.GetPixels());
            t3.SetPixels(minSize / 2, 0, minSize / 2, minSize / 2,
                RotateArray<Color>(t1.GetPixels(), minSize / 2, minSize / 2, 90));
            t3.SetPixels(0, minSize / 2, minSize / 2, minSize / 2,
                RotateArray<Color>(t1.GetPixels(), minSize / 2, minSize / 2, 90));
            t3.SetPixels(minSize / 2, minSize / 2, minSize / 2, minSize / 2, t1.GetPixels());
            resultTexture.SetPixels(0, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, t3.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize, t3.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, tex.GetPixels());
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 井字铺3-1
        /// </summary>
        public static Texture2D JingZiPu31(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3);

            Texture2D resultTexture = new Texture2D(minSize + minSize / 4, minSize + minSize / 4);
            Texture2D t1 = new Texture2D(minSize, minSize);
            t1.SetPixels(tex1.GetPixels());
            Texture2D t2 = new Texture2D(minSize / 4, minSize / 4);
            t2.SetPixels(tex2.GetPixels());
            Texture2D t3 = new Texture2D(minSize / 4, minSize / 2);
            t3.SetPixels(tex3.GetPixels());
            if (borderLine > 0)
            {
                DrawBorderLine(t1, new Vector4(1, 1, 1, 1), borderLine);
                DrawBorderLine(t2, new Vector4(1, 1, 1, 1), borderLine);
                DrawBorderLine(t3, new Vector4(1, 1, 1, 1), borderLine);
                t1.Apply();
                t2.Apply();
                t3.Apply();
            }
            Texture2D t4 = new Texture2D(minSize / 4, minSize);
            t4.SetPixels(0, 0, minSize / 4, minSize / 2, t3.GetPixels());
            t4.SetPixels(0, minSize / 2, minSize / 4, minSize / 2, t3.GetPixels());
            resultTexture.SetPixels(0, 0, minSize / 4, minSize, t4.GetPixels());
            resultTexture.SetPixels(minSize / 4, 0, minSize, minSize, t1.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize / 4, minSize / 4, t2.GetPixels());
            resultTexture.SetPixels(minSize / 4, minSize, minSize, minSize / 4,
                RotateArray<Color>(t4.GetPixels(), minSize, minSize / 4, 90));

            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 横竖铺2-5
        /// </summary>
        public static Texture2D HengShuPu25(Texture2D tex1, Texture2D tex2, Texture2D tex3, Texture2D tex4, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3, tex4);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize + minSize / 2);

            Texture2D tex = new Texture2D(minSize / 4, minSize);
            Texture2D t2 = new Texture2D(minSize / 4, minSize);
            Texture2D t3 = new Texture2D(minSize / 4, minSize);
            Texture2D t4 = new Texture2D(minSize / 4, minSize);
            tex.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex2.GetPixels());
            t3.SetPixels(tex3.GetPixels());
            t4.SetPixels(tex4.GetPixels());
            Texture2D t1 = new Texture2D(minSize, minSize + minSize / 2);
            t1.SetPixels(0, 0, minSize / 4, minSize, tex.GetPixels());
            t1.SetPixels(minSize / 4, 0, minSize / 4, minSize, t2.GetPixels());
            t1.SetPixels(minSize / 2, 0, minSize / 4, minSize, tex.GetPixels());
            t1.SetPixels(minSize / 4 * 3, 0, minSize / 4, minSize, t2.GetPixels());
            t1.SetPixels(0, minSize, minSize, minSize / 4, t3.GetPixels());
            t1.SetPixels(0, minSize + minSize / 4, minSize, minSize / 4, t4.GetPixels());
            t1.Apply();
            resultTexture.SetPixels(0, 0, minSize, minSize + minSize / 2, t1.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize / 4 * 3, t1.GetPixels(0, minSize / 4 * 3, minSize, minSize / 4 * 3));
            resultTexture.SetPixels(minSize, minSize / 4 * 3, minSize, minSize / 4 * 3, t1.GetPixels(0, 0, minSize, minSize / 4 * 3));
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 横竖铺3-2
        /// </summary>
        public static Texture2D HengShuPu32(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize + minSize / 4 * 3);

            Texture2D t1 = new Texture2D(minSize, minSize / 4);
            Texture2D t2 = new Texture2D(minSize, minSize / 4);
            t1.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex2.GetPixels());
            t1.Apply();
            t2.Apply();
            Texture2D t3 = new Texture2D(minSize, minSize / 2);
            t3.SetPixels(0, 0, minSize, minSize / 4, t1.GetPixels());
            t3.SetPixels(0, minSize / 4, minSize, minSize / 4, t2.GetPixels());

            resultTexture.SetPixels(0, 0, minSize, minSize / 2, t3.GetPixels());
            resultTexture.SetPixels(0, minSize / 2, minSize / 2, minSize, RotateArray<Color>(t3.GetPixels(), minSize / 2, minSize, 90));
            resultTexture.SetPixels(minSize / 2, minSize / 2, minSize / 2, minSize, RotateArray<Color>(t3.GetPixels(), minSize / 2, minSize, 90));
            resultTexture.SetPixels(0, minSize + minSize / 2, minSize, minSize / 4, t2.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize / 4, minSize / 4, RotateArray<Color>(t2.GetPixels(0, 0, minSize / 4, minSize / 4), minSize / 4, minSize / 4, 90));
            resultTexture.SetPixels(minSize + minSize / 4, 0, minSize / 4, minSize / 4, RotateArray<Color>(t1.GetPixels(0, 0, minSize / 4, minSize / 4), minSize / 4, minSize / 4, 90));
            resultTexture.SetPixels(minSize + minSize / 2, 0, minSize / 4, minSize / 4, RotateArray<Color>(t2.GetPixels(0, 0, minSize / 4, minSize / 4), minSize / 4, minSize / 4, 90));
            resultTexture.SetPixels(minSize + minSize / 4 * 3, 0, minSize / 4, minSize / 4, RotateArray<Color>(t2.GetPixels(0, 0, minSize / 4, minSize / 4), minSize / 4, minSize / 4, 90));
            resultTexture.SetPixels(minSize, minSize / 4, minSize, minSize / 2, t3.GetPixels());
            resultTexture.SetPixels(minSize, minSize / 4 * 3, minSize, minSize / 4, t1.GetPixels());
            resultTexture.SetPixels(minSize + minSize / 4, minSize, minSize / 4, minSize / 4 * 3, RotateArray<Color>(t2.GetPixels(), minSize / 4, minSize / 4 * 3, 90));
            resultTexture.SetPixels(minSize + minSize / 2, minSize, minSize / 4, minSize / 4 * 3, RotateArray<Color>(t1.GetPixels(), minSize / 4, minSize / 4 * 3, 90));
            resultTexture.SetPixels(minSize + minSize / 4 * 3, minSize, minSize / 4, minSize / 4 * 3, RotateArray<Color>(t2.GetPixels(), minSize / 4, minSize / 4 * 3, 90));
            resultTexture.SetPixels(minSize, minSize, minSize / 4, minSize / 4 * 3, RotateArray<Color>(t1.GetPixels(), minSize / 4, minSize / 4 * 3, 90));
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 横竖铺4-3
        /// </summary>
        public static Texture2D HengShuPu43(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);

            Texture2D t1 = new Texture2D(minSize, minSize / 4);
            Texture2D t2 = new Texture2D(minSize, minSize / 4);
            t1.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex2.GetPixels());
            t1.Apply();
            t2.Apply();

            Texture2D t3 = new Texture2D(minSize, minSize);
            t3.SetPixels(0, 0, minSize, minSize / 4, t1.GetPixels());
            t3.SetPixels(0, minSize / 4, minSize, minSize / 4, t2.GetPixels());
            t3.SetPixels(0, minSize / 4 * 2, minSize, minSize / 4, t1.GetPixels());
            t3.SetPixels(0, minSize / 4 * 3, minSize, minSize / 4, t2.GetPixels());
            t3.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize, RotateArray<Color>(t3.GetPixels(), minSize, minSize, 270));
            resultTexture.SetPixels(0, minSize, minSize, minSize, t3.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize / 2, t3.GetPixels(0, minSize / 4, minSize, minSize / 2));
            resultTexture.SetPixels(minSize, minSize / 2, minSize, minSize, RotateArray<Color>(t3.GetPixels(), minSize, minSize, 90));
            resultTexture.SetPixels(minSize, minSize + minSize / 2, minSize, minSize / 2, t3.GetPixels(0, minSize / 4, minSize, minSize / 2));
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 三维一体铺2
        /// </summary>
        public static Texture2D SanWeiYiTi2(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3);

            Texture2D resultTexture = new Texture2D(minSize * 3, minSize + minSize / 2);
            Texture2D tex = new Texture2D(minSize, minSize + minSize / 2);

            Texture2D t1 = new Texture2D(minSize / 2, minSize);
            Texture2D t2 = new Texture2D(minSize / 2, minSize);
            Texture2D t3 = new Texture2D(minSize, minSize / 2);
            t1.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex2.GetPixels());
            t3.SetPixels(tex3.GetPixels());
            t1.Apply();
            t2.Apply();
            t3.Apply();
            tex.SetPixels(0, 0, minSize / 2, minSize, t1.GetPixels());
            tex.SetPixels(minSize / 2, 0, minSize / 2, minSize, t2.GetPixels());
            tex.SetPixels(0, minSize, minSize, minSize / 2, t3.GetPixels());
            tex.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize + minSize / 2, tex.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize + minSize / 2,RotateArray<Color>(tex.GetPixels(), minSize, minSize + minSize / 2, 180));
            resultTexture.SetPixels(minSize * 2, 0, minSize, minSize, tex.GetPixels(0, minSize / 2, minSize, minSize));
            resultTexture.SetPixels(minSize * 2, minSize, minSize, minSize / 2, tex.GetPixels(0, 0, minSize, minSize / 2));

            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 平行铺7-1
        /// </summary>
        public static Texture2D PingXing71(Texture2D tex1, Texture2D tex2, Texture2D tex3, Texture2D tex4, Texture2D tex5, Texture2D tex6, Texture2D tex7, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3, tex4, tex5, tex6, tex7);

            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize / 7, minSize);
            Texture2D t2 = new Texture2D(minSize / 7, minSize);
            Texture2D t3 = new Texture2D(minSize / 7, minSize);
            Texture2D t4 = new Texture2D(minSize / 7, minSize);
            Texture2D t5 = new Texture2D(minSize / 7, minSize);
            Texture2D t6 = new Texture2D(minSize / 7, minSize);
            Texture2D t7 = new Texture2D(minSize / 7, minSize);
            t1.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex2.GetPixels());
            t3.SetPixels(tex3.GetPixels());
            t4.SetPixels(tex4.GetPixels());
            t5.SetPixels(tex5.GetPixels());
            t6.SetPixels(tex6.GetPixels());
            t7.SetPixels(tex7.GetPixels());
            t1.Apply();
            t2.Apply();
            t3.Apply();
            t4.Apply();
            t5.Apply();
            t6.Apply();
            t7.Apply();

            tex.SetPixels(0, 0, minSize / 7, minSize, t1.GetPixels());
            tex.SetPixels(minSize / 7, 0, minSize / 7, minSize, t2.GetPixels());
            tex.SetPixels(minSize / 7 * 2, 0, minSize / 7, minSize, t3.GetPixels());
            tex.SetPixels(minSize / 7 * 3, 0, minSize / 7, minSize, t4.GetPixels());
            tex.SetPixels(minSize / 7 * 4, 0, minSize / 7, minSize, t5.GetPixels());
            tex.SetPixels(minSize / 7 * 5, 0, minSize / 7, minSize, t6.GetPixels());
            tex.SetPixels(minSize / 7 * 6, 0, minSize / 7, minSize, t7.GetPixels());
            if (borderLine > 0)
            {
                DrawBorderLine(tex, new Vector4(1, 1, 1, 1), borderLine);
            }
            tex.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return tex;
        }

        /// <summary>
        /// 三角星铺法3
        /// </summary>
        public static Texture2D SanJiaoXingPuFa3(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            Texture2D tex = new Texture2D(minSize, minSize);
            DrawTriangle(tex, tex1, new Vector4(1, 0, 0, 0), minSize, minSize);
            DrawTriangle(tex, tex2, new Vector4(0, 0, 1, 0), minSize, minSize);
            tex.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize, RotateArray<Color>(tex.GetPixels(), minSize, minSize, 180));
            resultTexture.SetPixels(0, minSize, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, RotateArray<Color>(tex.GetPixels(), minSize, minSize, 90));
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, RotateArray<Color>(tex.GetPixels(), minSize, minSize, 270));
            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }
        /// <summary>
        /// 风车嵌小砖铺3-4-4-8
        /// </summary>
        public static Texture2D FengCheQianXiaoZhuan3448(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3);

            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            Texture2D tex = new Texture2D(minSize, minSize);

            Texture2D t1 = new Texture2D(minSize / 3, minSize / 3);
            Texture2D t2 = new Texture2D(minSize / 3, minSize / 3);
            Texture2D t3 = new Texture2D(minSize / 3, minSize / 3);
            t1.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex2.GetPixels());
            t3.SetPixels(tex3.GetPixels());
            t1.Apply();
            t2.Apply();
            t3.Apply();

            Texture2D t4 = new Texture2D(minSize / 3 * 2, minSize / 3);
            Texture2D t5 = new Texture2D(minSize / 3 * 2, minSize / 3);
            t4.SetPixels(tex1.GetPixels());
            t5.SetPixels(tex3.GetPixels());
            t4.Apply();
            t5.Apply();

            Texture2D t6 = new Texture2D(minSize / 3, minSize / 3);
            DrawTriangle(t6, tex1, new Vector4(0, 0, 0, 1), minSize / 3, minSize / 3);
            DrawTriangle(t6, tex3, new Vector4(0, 1, 0, 0), minSize / 3, minSize / 3);
            t6.Apply();

            tex.SetPixels(0, 0, minSize / 3, minSize / 3, t6.GetPixels());
            tex.SetPixels(minSize / 3, 0, minSize / 3 * 2, minSize / 3, t5.GetPixels());
            tex.SetPixels(0, minSize / 3, minSize / 3, minSize / 3, t1.GetPixels());
            tex.SetPixels(minSize / 3, minSize / 3, minSize / 3, minSize / 3, t2.GetPixels());
            tex.SetPixels(minSize / 3 * 2, minSize / 3, minSize / 3, minSize / 3, t3.GetPixels());
            tex.SetPixels(0, minSize / 3 * 2, minSize / 3 * 2, minSize / 3, t4.GetPixels());
            tex.SetPixels(minSize / 3 * 2, minSize / 3 * 2, minSize / 3, minSize / 3, t6.GetPixels());
            DrawBorderLine_asymTri(tex, new Vector4(0, 0, 0, 1), minSize, minSize, borderLine);
            tex.Apply();
            if (borderLine > 0)
            {
                DrawBorderLine(tex, new Vector4(0, 1, 1, 0), borderLine);
                tex.Apply();
            }

            resultTexture.SetPixels(0, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, RotateArray<Color>(tex.GetPixels(), minSize, minSize, 270));
            resultTexture.SetPixels(0, minSize, minSize, minSize, RotateArray<Color>(tex.GetPixels(), minSize, minSize, 90));
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, RotateArray<Color>(tex.GetPixels(), minSize, minSize, 180));
            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 梯子铺双
        /// </summary>
        public static Texture2D TiZiPuShuang(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize * 8, minSize * 2);
            Texture2D t1 = new Texture2D(minSize, minSize * 2);
            Texture2D t2 = new Texture2D(minSize, minSize / 4);
            Texture2D t3 = new Texture2D(minSize, minSize / 4);
            Texture2D t4 = new Texture2D(minSize, minSize / 4 * 5);

            t2.SetPixels(tex1.GetPixels());
            t3.SetPixels(tex2.GetPixels());
            t4.SetPixels(tex1.GetPixels());

            if (borderLine > 0)
            {
                DrawBorderLine(t2, new Vector4(0, 1, 0, 1), borderLine);
                DrawBorderLine(t3, new Vector4(0, 1, 0, 0), borderLine);
                DrawBorderLine(t4, new Vector4(0, 1, 0, 1), borderLine);
                t2.Apply();
                t3.Apply();
                t4.Apply();
            }


            t1.SetPixels(0, 0, minSize, minSize / 4 * 5, t4.GetPixels());
            t1.SetPixels(0, minSize / 4 * 5, minSize, minSize / 4, RotateArray<Color>(t3.GetPixels(), minSize, minSize / 4, 180));
            t1.SetPixels(0, minSize / 4 * 6, minSize, minSize / 4, t3.GetPixels());
            t1.SetPixels(0, minSize / 4 * 7, minSize, minSize / 4, t2.GetPixels());
            t1.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize / 2, t1.GetPixels(0, minSize + minSize / 2, minSize, minSize / 2));
            resultTexture.SetPixels(0, minSize / 2, minSize, minSize + minSize / 2, t1.GetPixels(0, 0, minSize, minSize + minSize / 2));
            resultTexture.SetPixels(minSize, 0, minSize, minSize / 4, t1.GetPixels(0, minSize + minSize / 4 * 3, minSize, minSize / 4));
            resultTexture.SetPixels(minSize, minSize / 4, minSize, minSize + minSize / 4 * 3, t1.GetPixels(0, 0, minSize, minSize + minSize / 4 * 3));
            resultTexture.SetPixels(minSize * 2, 0, minSize, minSize * 2, t1.GetPixels());
            resultTexture.SetPixels(minSize * 3, 0, minSize, minSize + minSize / 4 * 3, t1.GetPixels(0, minSize / 4, minSize, minSize + minSize / 4 * 3));
            resultTexture.SetPixels(minSize * 3, minSize + minSize / 4 * 3, minSize, minSize / 4, t1.GetPixels(0, 0, minSize, minSize / 4));
            resultTexture.SetPixels(minSize * 4, 0, minSize, minSize + minSize / 2, t1.GetPixels(0, minSize / 2, minSize, minSize + minSize / 2));
            resultTexture.SetPixels(minSize * 4, minSize + minSize / 2, minSize, minSize / 2, t1.GetPixels(0, 0, minSize, minSize / 2));
            resultTexture.SetPixels(minSize * 5, 0, minSize, minSize + minSize / 4, t1.GetPixels(0, minSize / 4 * 3, minSize, minSize + minSize / 4));
            resultTexture.SetPixels(minSize * 5, minSize + minSize / 4, minSize, minSize / 4 * 3, t1.GetPixels(0, 0, minSize, minSize / 4 * 3));
            resultTexture.SetPixels(minSize * 6, 0, minSize, minSize, t1.GetPixels(0, minSize, minSize, minSize));
            resultTexture.SetPixels(minSize * 6, minSize, minSize, minSize, t1.GetPixels(0, 0, minSize, minSize));
            resultTexture.SetPixels(minSize * 7, 0, minSize, minSize / 4 * 3, t1.GetPixels(0, minSize + minSize / 4, minSize, minSize / 4 * 3));
            resultTexture.SetPixels(minSize * 7, minSize / 4 * 3, minSize, minSize + minSize / 4, t1.GetPixels(0, 0, minSize, minSize + minSize / 4));
            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 平行铺2-2-3
        /// </summary>
        public static Texture2D PingXingPu223(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D tex = new Texture2D(minSize, minSize + minSize / 4);
            tex.SetPixels(0, 0, minSize, minSize / 8, tex1.GetPixels());
            tex.SetPixels(0, minSize / 8, minSize, minSize / 8, tex2.GetPixels());
            tex.SetPixels(0, minSize / 4, minSize, minSize / 4 * 3, tex1.GetPixels());
            tex.SetPixels(0, minSize, minSize, minSize / 8, tex2.GetPixels());
            tex.SetPixels(0, minSize + minSize / 8, minSize, minSize / 8, tex1.GetPixels());
            if (borderLine > 0)
            {
                DrawBorderLine(tex, new Vector4(0, 1, 1, 0), borderLine);
            }
            tex.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return tex;
        }

        /// <summary>
        /// 平行铺3-5-1-1
        /// </summary>
        public static Texture2D PingXingPu3511(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3);

            Texture2D resultTexture = new Texture2D(minSize * 2 + minSize / 2, minSize + minSize / 2);
            resultTexture.SetPixels(0, 0, minSize, minSize, tex1.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, tex2.GetPixels());
            resultTexture.SetPixels(minSize * 2, 0, minSize / 2, minSize, tex2.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize * 2 + minSize / 2, minSize / 2, tex3.GetPixels());

            resultTexture.Apply();

            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 平行铺2-2-1
        /// </summary>
        public static Texture2D PingXingPu221(Texture2D tex1, Texture2D tex2, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2);

            Texture2D resultTexture = new Texture2D(minSize, minSize + minSize / 2);
            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize / 2, minSize / 2);

            tex.SetPixels(tex1.GetPixels());
            t1.SetPixels(tex2.GetPixels());
            if (borderLine > 0)
            {
                DrawBorderLine(tex, new Vector4(0, 1, 1, 0), borderLine);
                DrawBorderLine(t1, new Vector4(0, 1, 1, 0), borderLine);
                tex.Apply();
                t1.Apply();
            }

            resultTexture.SetPixels(0, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize / 2, minSize / 2, t1.GetPixels());
            resultTexture.SetPixels(minSize / 2, minSize, minSize / 2, minSize / 2, t1.GetPixels());

            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 大砖嵌小三角砖铺
        /// </summary>
        public static Texture2D DaZhuanQianXiaoSanJiaoZhuan(Texture2D tex1, Texture2D tex2, Texture2D tex3,
            GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3);
            Texture2D resultTexture = new Texture2D(minSize * 2, minSize * 2);
            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D t2 = new Texture2D(minSize, minSize);
            tex.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex2.GetPixels());

            DrawTriangle(tex, tex3, new Vector4(0, 0, 0, 1), minSize / 8, minSize / 8);
            DrawTriangle(tex, tex3, new Vector4(0, 1, 0, 0), minSize / 8, minSize / 8);

            tex.Apply();
            t2.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize, t2.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, t2.GetPixels());

            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 星光璀璨铺2
        /// </summary>
        public static Texture2D XingGuangCuiCan2(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3);

            Texture2D resultTexture = new Texture2D(minSize + minSize / 4, minSize + minSize / 4);
            Texture2D tex = new Texture2D(minSize, minSize);
            Texture2D t1 = new Texture2D(minSize / 4, minSize / 4);
            Texture2D t2 = new Texture2D(minSize, minSize / 8);
            Texture2D t3 = new Texture2D(minSize, minSize / 8);
            tex.SetPixels(tex1.GetPixels());
            t1.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex2.GetPixels());
            t3.SetPixels(tex3.GetPixels());
            tex.Apply();
            t1.Apply();
            t2.Apply();
            t3.Apply();

            resultTexture.SetPixels(0, 0, minSize / 8, minSize, RotateArray<Color>(t2.GetPixels(), minSize / 8, minSize, 90));
            resultTexture.SetPixels(minSize / 8, 0, minSize / 8, minSize, RotateArray<Color>(t3.GetPixels(), minSize / 8, minSize, 90));
            resultTexture.SetPixels(minSize / 4, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(0, minSize, minSize / 4, minSize / 4, t1.GetPixels());
            resultTexture.SetPixels(minSize / 4, minSize, minSize, minSize / 8, t2.GetPixels());
            resultTexture.SetPixels(minSize / 4, minSize + minSize / 8, minSize, minSize / 8, t3.GetPixels());

            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }


        /// <summary>
        /// 魔方矩形铺1
        /// </summary>
        public static Texture2D MoFangJuXing1(Texture2D tex1, Texture2D tex2, Texture2D tex3, Texture2D tex4, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3, tex4);

            Texture2D resultTexture = new Texture2D(minSize * 4, minSize * 8);
            Texture2D tex = new Texture2D(minSize, minSize);

            Texture2D t1 = new Texture2D(minSize + minSize / 2, minSize + minSize / 2);
            Texture2D t2 = new Texture2D(minSize, minSize / 2);
            Texture2D t3 = new Texture2D(minSize / 2, minSize / 2);
            t1.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex2.GetPixels());
            t3.SetPixels(tex3.GetPixels());
            tex.SetPixels(tex4.GetPixels());
            t1.Apply();
            t2.Apply();
            t3.Apply();
            tex.Apply();

            Texture2D t4 = new Texture2D(minSize + minSize / 2, minSize * 2);
            t4.SetPixels(0, 0, minSize, minSize / 2, t2.GetPixels());
            t4.SetPixels(minSize, 0, minSize / 2, minSize / 2, t3.GetPixels());
            t4.SetPixels(0, minSize / 2, minSize + minSize / 2, minSize + minSize / 2, t1.GetPixels());
            t4.Apply();

            resultTexture.SetPixels(0, 0, minSize, minSize * 2, t4.GetPixels(minSize / 2, 0, minSize, minSize * 2));
            resultTexture.SetPixels(minSize, 0, minSize + minSize / 2, minSize, t4.GetPixels(0, minSize, minSize + minSize / 2, minSize));
            resultTexture.SetPixels(minSize * 2 + minSize / 2, 0, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize * 2, minSize, minSize + minSize / 2, minSize * 2, t4.GetPixels());
            resultTexture.SetPixels(minSize * 3 + minSize / 2, 0, minSize / 2, minSize * 2, t4.GetPixels(0, 0, minSize / 2, minSize * 2));
            resultTexture.SetPixels(0, minSize * 2, minSize / 2, minSize, tex.GetPixels(0, 0, minSize / 2, minSize));
            resultTexture.SetPixels(minSize * 3 + minSize / 2, minSize * 2, minSize / 2, minSize,
                tex.GetPixels(0, 0, minSize / 2, minSize));
            resultTexture.SetPixels(minSize / 2, minSize * 2, minSize + minSize / 2, minSize * 2, t4.GetPixels());
            resultTexture.SetPixels(0, minSize * 3, minSize / 2, minSize * 2, t4.GetPixels(minSize, 0, minSize / 2, minSize * 2));
            resultTexture.SetPixels(minSize / 2, minSize * 4, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize * 2, minSize * 3, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize * 3, minSize * 3, minSize, minSize * 2, t4.GetPixels(0, 0, minSize, minSize * 2));
            resultTexture.SetPixels(0, minSize * 5, minSize + minSize / 2, minSize * 2, t4.GetPixels());
            resultTexture.SetPixels(minSize + minSize / 2, minSize * 4, minSize + minSize / 2, minSize * 2, t4.GetPixels());
            resultTexture.SetPixels(0, minSize * 7, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize + minSize / 2, minSize * 6, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize * 3, minSize * 5, minSize, minSize, tex.GetPixels());
            resultTexture.SetPixels(minSize, minSize * 7, minSize + minSize / 2, minSize, t4.GetPixels(0, 0, minSize + minSize / 2, minSize));
            resultTexture.SetPixels(minSize * 2 + minSize / 2, minSize * 6, minSize + minSize / 2, minSize * 2, t4.GetPixels());

            resultTexture.Apply();
            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        /// <summary>
        /// 魔方矩形铺2
        /// </summary>
        public static Texture2D MoFangJuXing2(Texture2D tex1, Texture2D tex2, Texture2D tex3, GameObject floor, ref Texture2D noBorderTex, int borderLine = 0)
        {
            int minSize = GetMinSize(tex1, tex2, tex3);

            Texture2D resultTexture = new Texture2D(minSize * 3 + minSize / 2, minSize * 3 + minSize / 2);
            Texture2D t1 = new Texture2D(minSize, minSize);
            Texture2D t2 = new Texture2D(minSize, minSize / 2);
            Texture2D t3 = new Texture2D(minSize / 2, minSize / 2);
            t1.SetPixels(tex1.GetPixels());
            t2.SetPixels(tex2.GetPixels());
            t3.SetPixels(tex3.GetPixels());
            t1.Apply();
            t2.Apply();
            t3.Apply();

            resultTexture.SetPixels(0, 0, minSize / 2, minSize, t1.GetPixels(0, 0, minSize / 2, minSize));
            resultTexture.SetPixels(minSize / 2, 0, minSize / 2, minSize / 2, t3.GetPixels());
            resultTexture.SetPixels(minSize / 2, minSize / 2, minSize, minSize / 2, t2.GetPixels());
            resultTexture.SetPixels(minSize, 0, minSize, minSize / 2, t1.GetPixels(0, 0, minSize, minSize / 2));
            resultTexture.SetPixels(minSize + minSize / 2, minSize / 2, minSize, minSize, t1.GetPixels());
            resultTexture.SetPixels(minSize * 2, 0, minSize, minSize / 2, t2.GetPixels());
            resultTexture.SetPixels(minSize * 2 + minSize / 2, minSize / 2, minSize / 2, minSize / 2, t3.GetPixels());
            resultTexture.SetPixels(minSize * 3, 0, minSize / 2, minSize, t1.GetPixels(0, 0, minSize / 2, minSize));
            resultTexture.SetPixels(0, minSize, minSize, minSize, t1.GetPixels());
            resultTexture.SetPixels(minSize, minSize, minSize / 2, minSize / 2, t3.GetPixels());
            resultTexture.SetPixels(minSize, minSize + minSize / 2, minSize, minSize / 2, t2.GetPixels());
            resultTexture.SetPixels(minSize * 2 + minSize / 2, minSize, minSize, minSize / 2, t2.GetPixels());
            resultTexture.SetPixels(minSize * 3, minSize + minSize / 2, minSize / 2, minSize / 2, t3.GetPixels());
            resultTexture.SetPixels(minSize * 2, minSize + minSize / 2, minSize, minSize, t1.GetPixels());
            resultTexture.SetPixels(0, minSize * 2, minSize / 2, minSize / 2, t2.GetPixels(0, 0, minSize / 2, minSize / 2));
            resultTexture.SetPixels(0, minSize * 2 + minSize / 2, minSize / 2, minSize / 2, t3.GetPixels());
            resultTexture.SetPixels(minSize / 2, minSize * 2, minSize, minSize, t1.GetPixels());
            resultTexture.SetPixels(minSize + minSize / 2, minSize * 2, minSize / 2, minSize / 2, t3.GetPixels());
            resultTexture.SetPixels(minSize + minSize / 2, minSize * 2 + minSize / 2, minSize, minSize / 2, t2.GetPixels());
            resultTexture.SetPixels(minSize * 3, minSize * 2, minSize / 2, minSize / 2, t2.GetPixels(0, 0, minSize / 2, minSize / 2));
            resultTexture.SetPixels(0, minSize * 3, minSize, minSize / 2, t2.GetPixels());
            resultTexture.SetPixels(minSize, minSize * 3, minSize, minSize / 2, t1.GetPixels(0, 0, minSize, minSize / 2));
            resultTexture.SetPixels(minSize * 2, minSize * 3, minSize / 2, minSize / 2, t3.GetPixels());
            resultTexture.SetPixels(minSize * 2 + minSize / 2, minSize * 2 + minSize / 2, minSize, minSize, t1.GetPixels());

            resultTexture.Apply();


            var boundsSize = floor.GetComponent<MeshFilter>().mesh.bounds.size;
            var floorMeshRnd = floor.GetComponent<MeshRenderer>();
            floorMeshRnd.material.mainTextureScale = new Vector2(1, 1);
            return resultTexture;
        }

        #region 私有方法
        /// <summary>
        /// （仅适用于平行四边形），为图片添加边框（可任意选择上下左右）
        /// </summary>
        /// <param name="v4">上右下左（1，1，1，1）</param>
        private static Texture2D DrawBorderLine(Texture2D tex, Vector4 v4, int pixelW)
        {
            if (v4.z > 0)
            {
                for (int i = 0; i < pixelW; i++)
                {
                    tex.SetPixels(0, i, tex.width, 1, GetBlockColors(tex.width, 1, borderColor));
                }
            }
            if (v4.x > 0)
            {
                for (int i = 0; i < pixelW; i++)
                {
                    tex.SetPixels(0, tex.height - i - 1, tex.width, 1, GetBlockColors(tex.width, 1, borderColor));
                }
            }
            if (v4.w > 0)
            {
                for (int i = 0; i < pixelW; i++)
                {
                    tex.SetPixels(i, 0, 1, tex.height, GetBlockColors(tex.height, 1, borderColor));
                }
            }
            if (v4.y > 0)
            {
                for (int i = 0; i < pixelW; i++)
                {
                    tex.SetPixels(tex.width - i - 1, 0, 1, tex.height, GetBlockColors(tex.height, 1, borderColor));
                }
            }

            return tex;
        }

        private static Texture2D DrawBorderLine(Texture2D tex, Vector4 dir, int triLen, int pixelW)
        {
            if (dir.x > 0)
            {
                for (int j = 0; j < pixelW; j++)
                {
                    for (int i = triLen + j, y = 0; y <= i; y++)
                    {
                        tex.SetPixel(i - y, y, borderColor);
                    }
                }
            }
            if (dir.w > 0)
            {
                for (int j = 0; j < pixelW; j++)
                {
                    for (int i = triLen + j, y = 0; y <= i; y++)
                    {
                        tex.SetPixel(i - y, tex.height - y, borderColor);
                    }
                }
            }
            if (dir.z > 0)
            {
                for (int j = 0; j < pixelW; j++)
                {
                    for (int i = triLen + j, y = 0; y < i; y++)
                    {
                        tex.SetPixel(tex.width - i + y, tex.height - y, borderColor);
                    }
                }
            }
            if (dir.y > 0)
            {
                for (int j = 0; j < pixelW; j++)
                {
                    for (int i = triLen + j, y = 0; y < i; y++)
                    {
                        tex.SetPixel(tex.width - i + y, y, borderColor);
                    }
                }
            }

            return tex;
        }

        private static Texture2D DrawBorderLine_asymTri(Texture2D tex, Vector4 dir, int triX, int triY, int pixelW)
        {
            float k = (float)triX / triY;
            if (dir.x > 0)
            {
                for (int j = 0; j < pixelW; j++)
                {
                    for (int i = triX + j, y = 0; y * k < i; y++)
                    {
                        tex.SetPixel(i - (int)(y * k), y, borderColor);
                    }
                }
            }
            if (dir.w > 0)
            {
                for (int j = 0; j < pixelW; j++)
                {
                    for (int i = triX + j, y = 0; y * k < i; y++)
                    {
                        tex.SetPixel(i - (int)(y * k), tex.height - y, borderColor);
                    }
                }
            }
            if (dir.z > 0)
            {
                for (int j = 0; j < pixelW; j++)
                {
                    for (int i = triX + j, y = 0; y * k < i; y++)
                    {
                        tex.SetPixel(tex.width - i + (int)(y * k), tex.height - y, borderColor);
                    }
                }
            }
            if (dir.y > 0)
            {
                for (int j = 0; j < pixelW; j++)
                {
                    for (int i = triX + j, y = 0; y * k < i; y++)
                    {
                        tex.SetPixel(tex.width - i + (int)(y * k), y, borderColor);
                    }
                }
            }

            return tex;
        }

        private static void DrawTriangle(Texture2D tex, Texture2D triTex, Vector4 dir, int sizeX, int sizeY)
        {
            int width = tex.width;
            int height = tex.height;
            // Example: sizeX = sizeY = 50 gives k = 1, so row 0 takes 50 pixels and row 49 takes 1
            // (x + y < 50). With sizeX and sizeY equal to the whole square, the x and z calls
            // together cover it. They meet on the line x + y = size − 1, which the later call
            // takes.
            float k = (float)sizeX / sizeY;
            if (dir.x > 0)
            {
                for (int y = 0; y < sizeY; y++)
                {
                    for (int x = 0; x < (int)(sizeX - y * k); x++)
                    {
                        Color pixelColor = triTex.GetPixel(x, y);
                        tex.SetPixel(x, y, pixelColor);
                    }
                }
            }
            if (dir.y > 0)
            {
                for (int y = 0; y < sizeY; y++)
                {
                    for (int x = 0; x < (int)(sizeX - y * k); x++)
                    {
                        Color pixelColor = triTex.GetPixel(width - 1 - x, y);
                        tex.SetPixel(width - 1 - x, y, pixelColor);
                    }
                }
            }
            if (dir.z > 0)
            {
                for (int y = 0; y < sizeY; y++)
                {
                    for (int x = 0; x < (int)(sizeX - y * k); x++)
                    {
                        Color pixelColor = triTex.GetPixel(width - 1 - x, height - 1 - y);
                        tex.SetPixel(width - 1 - x, height - 1 - y, pixelColor);
                    }
                }
            }
            if (dir.w > 0)
            {

                for (int y = 0; y < sizeY; y++)
                {
                    for (int x = 0; x < (int)(sizeX - y * k); x++)
                    {
                        Color pixelColor = triTex.GetPixel(x, height - 1 - y);
                        tex.SetPixel(x, height - 1 - y, pixelColor);
                    }
                }
            }
        }

        private static int GetMinSize(params Texture2D[] texs)
        {
            List<int> sizes = new List<int>();
            foreach (var v in texs)
            {
                sizes.Add(v.width);
                sizes.Add(v.height);
            }
            return Mathf.Min(sizes.ToArray());
        }

        // 颜色块
        private static Color[] GetBlockColors(int w, int h, Color _color)
        {
            Color[] _cols = new Color[w * h];
            for (int i = 0; i < _cols.Length; i++)
            {
                _cols[i] = _color;
            }
            return _cols;
        }

        // 按指定角度（90/180/270）旋转二维数组
        private static T[] RotateArray<T>(T[] arr, int row, int column, int angle)
        {
            // The rotated array starts filled with default values (transparent black for Color).
            // Only the three handled angles overwrite it, so any other angle returns that
            // default-filled array of the same length.
            T[] rotated = new T[arr.Length];
            switch (angle)
            {
                case 90:
                    for (int i = 1; i <= row; i++)
                    {
                        for (int j = 1; j <= column; j++)
                        {
                            rotated[(column - j + 1) * row - (row - i) - 1] = arr[(i - 1) * column + j - 1];
                        }
                    }
                    break;

                case 180:
                    for (int k = 0; k < row; k++)
                    {
                        for (int q = 0; q < column; q++)
                        {
                            rotated[(row - k) * column - q - 1] = arr[k * column + q];
                        }
                    }
                    break;

                case 270:
                    for (int l = 0; l < row; l++)
                    {
                        for (int m = 0; m < column; m++)
                        {
                            rotated[m * row + row - l - 1] = arr[l * column + m];
                        }
                    }
                    break;
            }
            return rotated;
        }

        #endregion
    }
}
