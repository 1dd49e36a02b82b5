// Stands in for AForge.NET (AForge, AForge.Imaging, AForge.Imaging.Filters): the range, colour
// filter, blob counter, grayscale, threshold and edge filter that src/ uses, written from its calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;

namespace AForge
{
    /// <summary>
    /// A range of integers, both ends included.
    /// </summary>
    public class IntRange
    {
        public IntRange(int min, int max)
        {
            Min = min;
            Max = max;
        }

        public int Min { get; set; }
        public int Max { get; set; }
    }
}

namespace AForge.Imaging
{
    public enum ObjectsOrder
    {
        None,
        Size
    }

    /// <summary>
    /// Finds the connected regions of non-black pixels (8-connected) and their bounding boxes.
    /// </summary>
    public class BlobCounter
    {
        private Rectangle[] rectangles = new Rectangle[0];

        public int MinWidth { get; set; }
        public int MinHeight { get; set; }
        public bool FilterBlobs { get; set; }
        public ObjectsOrder ObjectsOrder { get; set; }

        public void ProcessImage(Bitmap image)
        {
            int width = image.Width;
            int height = image.Height;
            int[] pixels = Pixels.Read(image);
            bool[] seen = new bool[pixels.Length];
            List<KeyValuePair<int, Rectangle>> blobs = new List<KeyValuePair<int, Rectangle>>();
            Stack<int> stack = new Stack<int>();

            for (int start = 0; start < pixels.Length; start++)
            {
                if (seen[start] || (pixels[start] & 0xFFFFFF) == 0)
                    continue;

                int left = width, top = height, right = -1, bottom = -1, count = 0;
                seen[start] = true;
                stack.Push(start);
                while (stack.Count > 0)
                {
                    int index = stack.Pop();
                    int x = index % width;
                    int y = index / width;
                    count++;
                    left = Math.Min(left, x);
                    right = Math.Max(right, x);
                    top = Math.Min(top, y);
                    bottom = Math.Max(bottom, y);

                    for (int ny = Math.Max(y - 1, 0); ny <= Math.Min(y + 1, height - 1); ny++)
                    {
                        for (int nx = Math.Max(x - 1, 0); nx <= Math.Min(x + 1, width - 1); nx++)
                        {
                            int next = ny * width + nx;
                            if (!seen[next] && (pixels[next] & 0xFFFFFF) != 0)
                            {
                                seen[next] = true;
                                stack.Push(next);
                            }
                        }
                    }
                }

                Rectangle bounds = new Rectangle(left, top, right - left + 1, bottom - top + 1);
                if (!FilterBlobs || (bounds.Width >= MinWidth && bounds.Height >= MinHeight))
                    blobs.Add(new KeyValuePair<int, Rectangle>(count, bounds));
            }

            if (ObjectsOrder == ObjectsOrder.Size)
                blobs = blobs.OrderByDescending(blob => blob.Key).ToList();

            rectangles = blobs.Select(blob => blob.Value).ToArray();
        }

        public Rectangle[] GetObjectsRectangles()
        {
            return rectangles;
        }
    }

    /// <summary>
    /// Copies pixels between bitmaps and arrays.
    /// </summary>
    internal static class Pixels
    {
        /// <summary>
        /// The image as 32-bit ARGB values, one a pixel, row by row.
        /// </summary>
        internal static int[] Read(Bitmap image)
        {
            int[] pixels = new int[image.Width * image.Height];
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < image.Height; y++)
                Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * image.Width, image.Width);
            image.UnlockBits(data);
            return pixels;
        }

        /// <summary>
        /// A new 32-bit ARGB image holding the pixels.
        /// </summary>
        internal static Bitmap Write(int[] pixels, int width, int height)
        {
            Bitmap image = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData data = image.LockBits(new Rectangle(0, 0, width, height),
                ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < height; y++)
                Marshal.Copy(pixels, y * width, data.Scan0 + y * data.Stride, width);
            image.UnlockBits(data);
            return image;
        }

        /// <summary>
        /// The raw bytes of the image in its own pixel format; rows are stride bytes long.
        /// </summary>
        internal static byte[] ReadBytes(Bitmap image, out int stride)
        {
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height),
                ImageLockMode.ReadOnly, image.PixelFormat);
            stride = data.Stride;
            byte[] bytes = new byte[stride * image.Height];
            Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            image.UnlockBits(data);
            return bytes;
        }

        internal static void WriteBytes(Bitmap image, byte[] bytes)
        {
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height),
                ImageLockMode.WriteOnly, image.PixelFormat);
            Marshal.Copy(bytes, 0, data.Scan0, bytes.Length);
            image.UnlockBits(data);
        }
    }
}

namespace AForge.Imaging.Filters
{
    /// <summary>
    /// Keeps the pixels whose red, green and blue each lie in their range; the rest become black.
    /// </summary>
    public class ColorFiltering
    {
        public IntRange Red { get; set; } = new IntRange(0, 255);
        public IntRange Green { get; set; } = new IntRange(0, 255);
        public IntRange Blue { get; set; } = new IntRange(0, 255);

        public Bitmap Apply(Bitmap image)
        {
            int[] pixels = Pixels.Read(image);
            for (int i = 0; i < pixels.Length; i++)
            {
                int red = (pixels[i] >> 16) & 0xFF;
                int green = (pixels[i] >> 8) & 0xFF;
                int blue = pixels[i] & 0xFF;
                if (red < Red.Min || red > Red.Max || green < Green.Min || green > Green.Max ||
                    blue < Blue.Min || blue > Blue.Max)
                {
                    pixels[i] = unchecked((int)0xFF000000);
                }
            }
            return Pixels.Write(pixels, image.Width, image.Height);
        }
    }

    /// <summary>
    /// Makes an 8-bit grayscale image (grey palette), each pixel cr*R + cg*G + cb*B.
    /// </summary>
    public class Grayscale
    {
        private readonly double cr, cg, cb;

        public Grayscale(double cr, double cg, double cb)
        {
            this.cr = cr;
            this.cg = cg;
            this.cb = cb;
        }

        public Bitmap Apply(Bitmap image)
        {
            int[] pixels = Pixels.Read(image);
            Bitmap result = new Bitmap(image.Width, image.Height, PixelFormat.Format8bppIndexed);
            ColorPalette palette = result.Palette;
            for (int i = 0; i < 256; i++)
                palette.Entries[i] = Color.FromArgb(i, i, i);
            result.Palette = palette;

            int stride;
            byte[] bytes = Pixels.ReadBytes(result, out stride);
            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    int pixel = pixels[y * image.Width + x];
                    double grey = cr * ((pixel >> 16) & 0xFF) + cg * ((pixel >> 8) & 0xFF) + cb * (pixel & 0xFF);
                    bytes[y * stride + x] = (byte)Math.Min(255, Math.Round(grey));
                }
            }
            Pixels.WriteBytes(result, bytes);
            return result;
        }
    }

    /// <summary>
    /// On an 8-bit grayscale image, pixels at or above the threshold become 255, the rest 0.
    /// </summary>
    public class Threshold
    {
        private readonly int threshold;

        public Threshold(int threshold)
        {
            this.threshold = threshold;
        }

        public void ApplyInPlace(Bitmap image)
        {
            int stride;
            byte[] bytes = Pixels.ReadBytes(image, out stride);
            for (int y = 0; y < image.Height; y++)
                for (int x = 0; x < image.Width; x++)
                    bytes[y * stride + x] = (byte)(bytes[y * stride + x] >= threshold ? 255 : 0);
            Pixels.WriteBytes(image, bytes);
        }
    }

    /// <summary>
    /// Edge detection by the absolute Laplacian (4 times the pixel less its four neighbours), for
    /// each colour channel: flat areas become black and borders between areas bright.
    /// </summary>
    public class Edges
    {
        public Bitmap Apply(Bitmap image)
        {
            int width = image.Width;
            int height = image.Height;
            int bytesPerPixel = Image.GetPixelFormatSize(image.PixelFormat) / 8;
            int stride;
            byte[] source = Pixels.ReadBytes(image, out stride);
            byte[] target = new byte[source.Length];

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // Outside the image a neighbour is taken as the pixel itself.
                    int at = y * stride + x * bytesPerPixel;
                    int left = x > 0 ? at - bytesPerPixel : at;
                    int right = x < width - 1 ? at + bytesPerPixel : at;
                    int up = y > 0 ? at - stride : at;
                    int down = y < height - 1 ? at + stride : at;
                    for (int c = 0; c < bytesPerPixel; c++)
                    {
                        int sum = 4 * source[at + c] - source[left + c] - source[right + c] - source[up + c] - source[down + c];
                        // The alpha byte of a 32-bit pixel is kept.
                        target[at + c] = c == 3 ? source[at + c] : (byte)Math.Min(255, Math.Abs(sum));
                    }
                }
            }

            Bitmap result = new Bitmap(width, height, image.PixelFormat);
            if (bytesPerPixel == 1)
                result.Palette = image.Palette;
            Pixels.WriteBytes(result, target);
            return result;
        }
    }
}
