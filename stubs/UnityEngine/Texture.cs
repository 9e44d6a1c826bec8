// A stand-in for the Unity engine's textures: not Unity's code, only what the floor scripts call.
// Pixels live on the CPU only; there is no GPU, so Apply has nothing to upload.
using System;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        // Row after row from the bottom row up: pixel (x, y) is at y * width + x.
        Color[] pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        // A new texture's wrap mode is Repeat, so a coordinate outside the texture wraps round.
        public Color GetPixel(int x, int y)
        {
            return pixels[Index(x, y)];
        }

        public void SetPixel(int x, int y, Color color)
        {
            pixels[Index(x, y)] = color;
        }

        public Color[] GetPixels()
        {
            return (Color[])pixels.Clone();
        }

        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            CheckBlock(x, y, blockWidth, blockHeight);
            Color[] block = new Color[blockWidth * blockHeight];
            for (int row = 0; row < blockHeight; row++)
            {
                Array.Copy(pixels, (y + row) * width + x, block, row * blockWidth, blockWidth);
            }
            return block;
        }

        // Takes the first width * height colours, row by row.
        public void SetPixels(Color[] colors)
        {
            SetPixels(0, 0, width, height, colors);
        }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            CheckBlock(x, y, blockWidth, blockHeight);
            if (colors.Length < blockWidth * blockHeight)
            {
                throw new ArgumentException("Array size must be at least width*height");
            }
            for (int row = 0; row < blockHeight; row++)
            {
                Array.Copy(colors, row * blockWidth, pixels, (y + row) * width + x, blockWidth);
            }
        }

        public void Apply()
        {
        }

        protected override Object Clone()
        {
            Texture2D copy = (Texture2D)base.Clone();
            copy.pixels = GetPixels();
            return copy;
        }

        int Index(int x, int y)
        {
            int column = ((x % width) + width) % width;
            int row = ((y % height) + height) % height;
            return row * width + column;
        }

        void CheckBlock(int x, int y, int blockWidth, int blockHeight)
        {
            if (x < 0 || y < 0 || blockWidth < 0 || blockHeight < 0 || x + blockWidth > width || y + blockHeight > height)
            {
                throw new ArgumentException("Texture rectangle is out of bounds");
            }
        }
    }
}
