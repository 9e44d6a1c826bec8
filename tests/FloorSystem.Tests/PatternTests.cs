/*
 * Checks each FloorTiledMgr pattern against a table: every case builds solid tiles of distinct
 * colours, composes them on an L-shaped floor, and compares the result's size and some sample
 * pixels with the tile expected there. Rows maps a pattern name to its expected size, a lambda
 * that calls the pattern with the tiles it needs, and its sample points. Names feeds those keys to
 * the theory one case at a time. The floor's material scale is set to (3, 2) before composing and
 * must read (1, 1) afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Alchemy.Tests
{
    public class PatternTests
    {
        /// <summary>
        /// Tile numbers start at 1, so 0 is free to mark a sample that must show the border colour
        /// rather than a tile.
        /// </summary>
        const int B = 0;
        /// <summary>
        /// Receives each pattern's ref argument, which the test never reads; being static, it is
        /// shared by every case, which works only because tests in this assembly do not run in
        /// parallel.
        /// </summary>
        static Texture2D nb;

        // One row a pattern: the result's size, then pixels as x, y and the tile that lands there
        // (B for the border). Tiles are 120 square unless a row says otherwise.
        class Row
        {
            /// <summary>
            /// Expected width and height of the composed texture, in pixels.
            /// </summary>
            public int Width;
            public int Height;
            /// <summary>
            /// Takes the tile array indexed by tile number and the floor, and returns the composed
            /// texture.
            /// </summary>
            public Func<Texture2D[], GameObject, Texture2D> Compose;
            /// <summary>
            /// Flat triples of x, y and expected tile: for ZhiPu, 60, 60, 1 and 117, 60, B mean
            /// pixel (60, 60) shows tile 1 and pixel (117, 60) the border.
            /// </summary>
            public int[] Pixels;
            /// <summary>
            /// The one tile built at LargeWidth × LargeHeight instead of 120 square; left at 0 it
            /// matches no tile, since tiles are numbered from 1.
            /// </summary>
            public int LargeTile;
            public int LargeWidth;
            public int LargeHeight;

            /// <summary>
            /// Returns the same row so it can be chained onto R inside the Rows initializer, as
            /// PingXingPu41111 does to make tile 1 240 × 120.
            /// </summary>
            public Row Tile(int k, int width, int height)
            {
                LargeTile = k;
                LargeWidth = width;
                LargeHeight = height;
                return this;
            }
        }

        /// <summary>
        /// Pixels is params, so a row's sample triples are written inline after the lambda.
        /// </summary>
        static Row R(int width, int height, Func<Texture2D[], GameObject, Texture2D> compose, params int[] pixels)
        {
            return new Row { Width = width, Height = height, Compose = compose, Pixels = pixels };
        }

        /// <summary>
        /// Each lambda passes tiles from t[1] upward in order, as many as the pattern takes, from
        /// one for ZhiPu to seven for FengChePu32 and PingXing71. For example, JiaoCuoPu must give
        /// 120 × 120 with (30, 30) showing tile 1 and both (90, 30) and (30, 90) tile 2.
        /// </summary>
        static readonly Dictionary<string, Row> Rows = new Dictionary<string, Row>
        {
            { "ZhiPu", R(120, 120, (t, f) => FloorTiledMgr.ZhiPu(t[1], f, ref nb), 60, 60, 1, 117, 60, B) },
            { "JiaoCuoPu", R(120, 120, (t, f) => FloorTiledMgr.JiaoCuoPu(t[1], t[2], f, ref nb), 30, 30, 1, 90, 30, 2, 30, 90, 2) },
            { "SanJiaoPu", R(240, 240, (t, f) => FloorTiledMgr.SanJiaoPu(t[1], t[2], f, ref nb), 20, 20, 2, 140, 60, 1, 30, 90, B) },
            { "SanJiaoPu_2", R(240, 240, (t, f) => FloorTiledMgr.SanJiaoPu_2(t[1], t[2], f, ref nb), 20, 20, 1, 100, 80, 2) },
            { "JianGePu", R(120, 120, (t, f) => FloorTiledMgr.JianGePu(t[1], t[2], f, ref nb), 30, 30, 1, 90, 90, 2) },
            { "FengChePu", R(120, 120, (t, f) => FloorTiledMgr.FengChePu(t[1], t[2], f, ref nb), 50, 10, 2, 10, 50, 1) },
            { "XuanFengPu", R(240, 240, (t, f) => FloorTiledMgr.XuanFengPu(t[1], f, ref nb), 60, 60, 1, 60, 2, B) },
            { "DaZhuanQianXiaoZhuan", R(120, 120, (t, f) => FloorTiledMgr.DaZhuanQianXiaoZhuan(t[1], t[2], f, ref nb), 5, 5, 2, 7, 7, B, 60, 60, 1) },
            { "DaZhuanQianXiaoZhuan_201", R(240, 240, (t, f) => FloorTiledMgr.DaZhuanQianXiaoZhuan_201(t[1], t[2], t[3], f, ref nb), 60, 60, 1, 180, 60, 2, 5, 5, 3) },
            { "DaZhuanQianXiaoZhuan_202", R(480, 240, (t, f) => FloorTiledMgr.DaZhuanQianXiaoZhuan_202(t[1], t[2], t[3], f, ref nb), 60, 60, 1, 300, 60, 2, 60, 180, 2, 420, 180, 1) },
            { "DaZhuanQianXiaoZhuan_301", R(240, 240, (t, f) => FloorTiledMgr.DaZhuanQianXiaoZhuan_301(t[1], t[2], t[3], f, ref nb), 60, 60, 1, 180, 60, 2, 5, 5, 3) },
            { "DaZhuanQianXiaoZhuan_302", R(240, 240, (t, f) => FloorTiledMgr.DaZhuanQianXiaoZhuan_302(t[1], t[2], t[3], f, ref nb), 60, 60, 1, 180, 60, 2, 235, 5, 3) },
            { "DaZhuanQianXiaoZhuan_303", R(240, 240, (t, f) => FloorTiledMgr.DaZhuanQianXiaoZhuan_303(t[1], t[2], t[3], f, ref nb), 60, 60, 1, 180, 60, 2, 3, 232, 3) },
            { "DaZhuanQianXiaoZhuan_304", R(240, 240, (t, f) => FloorTiledMgr.DaZhuanQianXiaoZhuan_304(t[1], t[2], f, ref nb), 180, 60, 1, 235, 3, 2, 117, 117, 2) },
            { "GongZiPu", R(120, 240, (t, f) => FloorTiledMgr.GongZiPu(t[1], f, ref nb), 57, 60, 1, 57, 180, B) },
            { "CuoWeiPu", R(240, 240, (t, f) => FloorTiledMgr.CuoWeiPu(t[1], t[2], f, ref nb), 60, 60, 1, 180, 60, 2, 30, 180, 2, 120, 180, 1, 200, 180, 2) },
            { "BianZhiPu", R(120, 120, (t, f) => FloorTiledMgr.BianZhiPu(t[1], t[2], f, ref nb), 10, 10, 2, 60, 105, 1, 105, 60, 1) },
            { "LiTiPu", R(240, 420, (t, f) => FloorTiledMgr.LiTiPu(t[1], t[2], t[3], f, ref nb), 60, 245, 3, 180, 245, 1, 5, 415, 1, 115, 355, 2) },
            { "SanWeiYiTi", R(240, 180, (t, f) => FloorTiledMgr.SanWeiYiTi(t[1], t[2], t[3], f, ref nb), 30, 60, 1, 90, 60, 2, 60, 150, 3, 180, 30, 3, 150, 120, 1, 210, 120, 2) },
            { "XingGuangCuiCan", R(120, 120, (t, f) => FloorTiledMgr.XingGuangCuiCan(t[1], t[2], f, ref nb), 10, 50, 1, 10, 110, 2, 60, 110, 1, 60, 60, 2) },
            { "FengChePu_2", R(510, 510, (t, f) => FloorTiledMgr.FengChePu_2(t[1], t[2], f, ref nb), 120, 180, 1, 15, 15, 2, 450, 80, 1) },
            { "SanLiuJiuPu", R(120, 240, (t, f) => FloorTiledMgr.SanLiuJiuPu(t[1], f, ref nb), 60, 60, 1, 60, 180, 1) },
            { "LiuBianPu", R(360, 120, (t, f) => FloorTiledMgr.LiuBianPu(t[1], f, ref nb), 180, 60, 1, 330, 60, 1) },
            { "PingXingCuoWei21", R(120, 180, (t, f) => FloorTiledMgr.PingXingCuoWei21(t[1], t[2], f, ref nb), 60, 30, 2, 60, 120, 1) },
            { "JingZiPu21", R(180, 180, (t, f) => FloorTiledMgr.JingZiPu21(t[1], t[2], f, ref nb), 120, 60, 1, 30, 30, 2, 150, 150, 2) },
            { "JinJinXiangYi", R(240, 240, (t, f) => FloorTiledMgr.JinJinXiangYi(t[1], t[2], f, ref nb), 109, 59, 1, 10, 180, 2) },
            { "PingXingPu1", R(120, 140, (t, f) => FloorTiledMgr.PingXingPu1(t[1], t[2], f, ref nb), 60, 60, 1, 60, 130, 2) },
            { "TiZiPu3", R(240, 240, (t, f) => FloorTiledMgr.TiZiPu3(t[1], t[2], f, ref nb), 15, 75, 1, 15, 105, 2, 30, 30, 2, 165, 15, 1, 180, 60, 2) },
            { "PingXingPu41111", R(360, 140, (t, f) => FloorTiledMgr.PingXingPu41111(t[1], t[2], t[3], t[4], f, ref nb), 120, 60, 1, 300, 60, 2, 120, 130, 3, 300, 130, 4).Tile(1, 240, 120) },
            { "JiaoCuoPu282", R(240, 300, (t, f) => FloorTiledMgr.JiaoCuoPu282(t[1], t[2], f, ref nb), 60, 60, 2, 60, 200, 1, 180, 60, 1, 180, 250, 2).Tile(1, 120, 180) },
            { "JiaoCuoPu3222", R(240, 240, (t, f) => FloorTiledMgr.JiaoCuoPu3222(t[1], t[2], t[3], f, ref nb), 60, 50, 2, 60, 110, 3, 180, 10, 3, 180, 60, 2, 60, 180, 1) },
            { "YuGuPin", R(60, 60, (t, f) => FloorTiledMgr.YuGuPin(t[1], t[2], t[3], f, ref nb), 10, 10, 1, 30, 30, 2, 50, 50, 3) },
            { "FengChePu31", R(240, 240, (t, f) => FloorTiledMgr.FengChePu31(t[1], t[2], t[3], t[4], t[5], f, ref nb), 60, 12, 1, 60, 108, 5, 108, 180, 1, 10, 180, 5) },
            { "FengChePu32", R(240, 240, (t, f) => FloorTiledMgr.FengChePu32(t[1], t[2], t[3], t[4], t[5], t[6], t[7], f, ref nb), 60, 8, 1, 60, 110, 7) },
            { "FengChePu3", R(240, 240, (t, f) => FloorTiledMgr.FengChePu3(t[1], t[2], f, ref nb), 60, 60, 1, 180, 60, 2) },
            { "FengChePu4", R(240, 240, (t, f) => FloorTiledMgr.FengChePu4(t[1], t[2], f, ref nb), 140, 60, 1, 180, 60, 2, 60, 20, 1, 60, 60, 2) },
            { "FengChePu7", R(600, 600, (t, f) => FloorTiledMgr.FengChePu7(t[1], t[2], f, ref nb), 60, 60, 2, 180, 300, 2, 420, 180, 2, 240, 120, 1).Tile(1, 240, 240) },
            { "FengChePu8", R(240, 240, (t, f) => FloorTiledMgr.FengChePu8(t[1], t[2], t[3], t[4], f, ref nb), 60, 15, 1, 60, 105, 4, 15, 180, 1, 105, 180, 4) },
            { "MoFangPu211", R(360, 360, (t, f) => FloorTiledMgr.MoFangPu211(t[1], t[2], f, ref nb), 180, 180, 2, 60, 60, 1).Tile(1, 240, 120) },
            { "MoFangPu241", R(360, 480, (t, f) => FloorTiledMgr.MoFangPu241(t[1], t[2], f, ref nb), 180, 120, 1, 180, 30, 2, 60, 360, 1, 180, 360, 2, 300, 360, 1).Tile(1, 240, 120) },
            { "MoFangPu246", R(240, 360, (t, f) => FloorTiledMgr.MoFangPu246(t[1], t[2], f, ref nb), 60, 60, 1, 130, 10, 1, 230, 110, 2) },
            { "MoFangPu253", R(480, 360, (t, f) => FloorTiledMgr.MoFangPu253(t[1], t[2], f, ref nb), 180, 120, 1, 30, 30, 2, 420, 120, 1, 180, 300, 1, 420, 300, 2).Tile(1, 360, 120) },
            { "MoFangPu3184", R(240, 240, (t, f) => FloorTiledMgr.MoFangPu3184(t[1], t[2], t[3], f, ref nb), 60, 60, 1, 135, 15, 2, 180, 15, 3, 180, 60, 2) },
            { "MoFangPu38122", R(180, 180, (t, f) => FloorTiledMgr.MoFangPu38122(t[1], t[2], t[3], f, ref nb), 30, 60, 3, 75, 15, 1, 120, 60, 2, 30, 150, 1, 120, 150, 3) },
            { "MoFangPu3984", R(150, 150, (t, f) => FloorTiledMgr.MoFangPu3984(t[1], t[2], t[3], f, ref nb), 15, 60, 1, 45, 15, 2, 90, 15, 3, 90, 60, 2, 15, 135, 2, 90, 135, 1) },
            { "ShuangPinGongZi1", R(480, 240, (t, f) => FloorTiledMgr.ShuangPinGongZi1(t[1], t[2], f, ref nb), 60, 30, 2, 180, 30, 1, 180, 90, 2, 60, 150, 2, 360, 150, 1) },
            { "ShuangPinGongZi2", R(480, 300, (t, f) => FloorTiledMgr.ShuangPinGongZi2(t[1], t[2], f, ref nb), 60, 30, 2, 360, 30, 1, 180, 90, 1) },
            { "HengShuPin1", R(240, 120, (t, f) => FloorTiledMgr.HengShuPin1(t[1], t[2], f, ref nb), 15, 50, 1, 45, 50, 2, 60, 110, 2, 135, 50, 2, 135, 10, 1) },
            { "TiZiPu2", R(480, 480, (t, f) => FloorTiledMgr.TiZiPu2(t[1], t[2], t[3], f, ref nb), 30, 90, 1, 90, 150, 3, 210, 150, 3, 330, 30, 3, 300, 210, 1) },
            { "TiZiPu4", R(360, 180, (t, f) => FloorTiledMgr.TiZiPu4(t[1], t[2], t[3], f, ref nb), 60, 60, 1, 30, 150, 2, 90, 150, 3, 180, 90, 2, 180, 150, 1, 270, 30, 2, 330, 30, 3, 300, 120, 1) },
            { "TiZiPu5", R(240, 240, (t, f) => FloorTiledMgr.TiZiPu5(t[1], t[2], t[3], f, ref nb), 140, 20, 2, 140, 100, 3, 180, 60, 3, 220, 20, 3, 220, 60, 1, 200, 100, 1) },
            { "TiZiPu7", R(120, 120, (t, f) => FloorTiledMgr.TiZiPu7(t[1], t[2], t[3], f, ref nb), 10, 10, 2, 60, 10, 1, 110, 10, 3) },
            { "TiZiPu8", R(720, 240, (t, f) => FloorTiledMgr.TiZiPu8(t[1], t[2], t[3], t[4], f, ref nb), 60, 60, 1, 20, 160, 2, 80, 160, 3, 60, 220, 4, 180, 20, 4) },
            { "JiaoCuoPu211", R(240, 150, (t, f) => FloorTiledMgr.JiaoCuoPu211(t[1], t[2], f, ref nb), 60, 60, 1, 60, 135, 2, 180, 15, 2, 180, 90, 1) },
            { "JiaoCuoPu222", R(1200, 1200, (t, f) => FloorTiledMgr.JiaoCuoPu222(t[1], t[2], f, ref nb), 60, 1140, 2, 60, 60, 1, 180, 60, 2, 180, 1140, 1, 1140, 60, 2) },
            { "JiaoCuoPu242", R(240, 180, (t, f) => FloorTiledMgr.JiaoCuoPu242(t[1], t[2], f, ref nb), 60, 60, 1, 60, 150, 2, 180, 30, 1, 180, 90, 2, 180, 150, 1) },
            { "JiaoCuoPu281", R(240, 240, (t, f) => FloorTiledMgr.JiaoCuoPu281(t[1], t[2], f, ref nb), 60, 60, 1, 180, 60, 2, 60, 180, 2) },
            { "JingZiPu31", R(150, 150, (t, f) => FloorTiledMgr.JingZiPu31(t[1], t[2], t[3], f, ref nb), 15, 60, 3, 90, 60, 1, 15, 135, 2, 90, 135, 3) },
            { "HengShuPu25", R(240, 180, (t, f) => FloorTiledMgr.HengShuPu25(t[1], t[2], t[3], t[4], f, ref nb), 15, 60, 1, 45, 60, 2, 60, 135, 3, 60, 165, 4, 180, 45, 3, 180, 75, 4, 135, 150, 1) },
            { "HengShuPu32", R(240, 210, (t, f) => FloorTiledMgr.HengShuPu32(t[1], t[2], f, ref nb), 60, 15, 1, 60, 45, 2, 60, 195, 2, 180, 45, 1, 180, 75, 2, 180, 105, 1) },
            { "HengShuPu43", R(240, 240, (t, f) => FloorTiledMgr.HengShuPu43(t[1], t[2], f, ref nb), 60, 135, 1, 60, 165, 2, 180, 15, 2, 180, 45, 1) },
            { "SanWeiYiTi2", R(360, 180, (t, f) => FloorTiledMgr.SanWeiYiTi2(t[1], t[2], t[3], f, ref nb), 30, 60, 1, 90, 60, 2, 60, 150, 3, 180, 30, 3, 150, 90, 2, 210, 90, 1, 300, 90, 3, 270, 150, 1) },
            { "PingXing71", R(120, 120, (t, f) => FloorTiledMgr.PingXing71(t[1], t[2], t[3], t[4], t[5], t[6], t[7], f, ref nb), 8, 60, 1, 110, 60, 7) },
            { "SanJiaoXingPuFa3", R(240, 240, (t, f) => FloorTiledMgr.SanJiaoXingPuFa3(t[1], t[2], f, ref nb), 20, 140, 1, 100, 220, 2, 20, 20, 2, 100, 100, 1) },
            { "FengCheQianXiaoZhuan3448", R(240, 240, (t, f) => FloorTiledMgr.FengCheQianXiaoZhuan3448(t[1], t[2], t[3], f, ref nb), 60, 20, 3, 20, 60, 1, 60, 60, 2, 100, 60, 3, 40, 100, 1) },
            { "TiZiPuShuang", R(960, 240, (t, f) => FloorTiledMgr.TiZiPuShuang(t[1], t[2], f, ref nb), 300, 60, 1, 300, 195, 2, 60, 15, 2, 60, 225, 2).Tile(1, 120, 150) },
            { "PingXingPu223", R(120, 150, (t, f) => FloorTiledMgr.PingXingPu223(t[1], t[2], f, ref nb), 60, 7, 1, 60, 22, 2, 60, 75, 1, 60, 127, 2, 60, 142, 1) },
            { "PingXingPu3511", R(300, 180, (t, f) => FloorTiledMgr.PingXingPu3511(t[1], t[2], t[3], f, ref nb), 60, 60, 1, 180, 60, 2, 270, 60, 2, 150, 150, 3).Tile(3, 300, 120) },
            { "PingXingPu221", R(120, 180, (t, f) => FloorTiledMgr.PingXingPu221(t[1], t[2], f, ref nb), 60, 60, 1, 30, 150, 2, 90, 150, 2) },
            { "DaZhuanQianXiaoSanJiaoZhuan", R(240, 240, (t, f) => FloorTiledMgr.DaZhuanQianXiaoSanJiaoZhuan(t[1], t[2], t[3], f, ref nb), 60, 60, 2, 180, 60, 1, 235, 3, 3, 3, 235, 3) },
            { "XingGuangCuiCan2", R(150, 150, (t, f) => FloorTiledMgr.XingGuangCuiCan2(t[1], t[2], t[3], f, ref nb), 7, 60, 2, 22, 60, 3, 90, 60, 1, 15, 135, 1, 90, 127, 2, 90, 142, 3) },
            { "MoFangJuXing1", R(480, 960, (t, f) => FloorTiledMgr.MoFangJuXing1(t[1], t[2], t[3], t[4], f, ref nb), 30, 30, 2, 90, 30, 3, 60, 150, 1, 360, 60, 4).Tile(1, 180, 180) },
            { "MoFangJuXing2", R(420, 420, (t, f) => FloorTiledMgr.MoFangJuXing2(t[1], t[2], t[3], f, ref nb), 30, 60, 1, 90, 30, 3, 120, 90, 2) },
        };

        /// <summary>
        /// Yields each Rows key as a one-argument case, so xUnit runs and reports every pattern
        /// separately.
        /// </summary>
        public static IEnumerable<object[]> Names()
        {
            foreach (string name in Rows.Keys)
            {
                yield return new object[] { name };
            }
        }

        [Theory]
        [MemberData(nameof(Names))]
        public void PatternComposesItsTiles(string name)
        {
            // Names yields only keys of Rows, so this lookup always finds the name it is given.
            Row row = Rows[name];
            // Eight slots so that t[7] exists for the seven-tile patterns; slot 0 stays null and
            // no lambda reads it.
            Texture2D[] tiles = new Texture2D[8];
            // Starts at 1 to match the tile numbering used in Pixels and LargeTile.
            for (int k = 1; k < tiles.Length; k++)
            {
                // Every tile is built whether or not the pattern uses it; only the row's LargeTile
                // differs in size, so JiaoCuoPu282, for example, gets tile 1 at 120 × 180.
                tiles[k] = k == row.LargeTile ? Floors.Tile(k, row.LargeWidth, row.LargeHeight) : Floors.Tile(k, 120, 120);
            }
            // A new floor for each case, with its own material from Floors.Make, so the scale set
            // below belongs to this case alone.
            GameObject floor = Floors.MakeL("patternFloor");
            Material material = floor.GetComponent<MeshRenderer>().material;
            // A scale other than (1, 1), so the final assertion can tell whether composing reset
            // it.
            material.mainTextureScale = new Vector2(3, 2);

            // Compose is the row's lambda, so this is the only call into the pattern under test.
            Texture2D result = row.Compose(tiles, floor);

            // The size is checked before any pixel, so a wrongly sized result fails here rather
            // than at a sample point.
            Assert.Equal(row.Width, result.width);
            Assert.Equal(row.Height, result.height);
            // Steps through the triples three numbers at a time.
            for (int i = 0; i < row.Pixels.Length; i += 3)
            {
                int k = row.Pixels[i + 2];
                // TileColor gives each tile number a distinct colour (red k / 10, blue 1 - k / 10)
                // and the border is black, so a sample can match only one of them.
                Color expected = k == B ? Floors.Border : Floors.TileColor(k);
                // Color defines no equality of its own, so Equals compares r, g, b and a exactly;
                // GetPixel counts y from the bottom row, and the message names the pattern and
                // point of a failing sample.
                Assert.True(expected.Equals(result.GetPixel(row.Pixels[i], row.Pixels[i + 1])), name + " at " + row.Pixels[i] + ", " + row.Pixels[i + 1]);
            }
            // After composing, the floor's material scale must be back at (1, 1), whatever it was
            // before.
            Assert.Equal(new Vector2(1, 1), material.mainTextureScale);
        }
    }
}
