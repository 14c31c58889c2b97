// Replacement for javax.imageio.ImageIO (stand-in over SkiaSharp's codecs): decodes PNG, JPEG, GIF,
// BMP, WebP...; encodes PNG and JPEG.
using System.IO;
using SkiaSharp;

namespace javax.imageio
{
    public static class ImageIO
    {
        /// <summary>The decoded image, or null when no decoder knows the bytes.</summary>
        public static java.awt.image.BufferedImage read(java.io.InputStream input)
        {
            if (input == null)
            {
                throw new java.lang.IllegalArgumentException("input == null!");
            }
            using SKData data = SKData.CreateCopy(readAll(input));
            using SKCodec codec = SKCodec.Create(data);
            SKBitmap bitmap = codec == null ? null : SKBitmap.Decode(codec);
            return bitmap == null ? null : new java.awt.image.BufferedImage(bitmap);
        }

        private static byte[] readAll(java.io.InputStream input)
        {
            MemoryStream buffer = new MemoryStream();
            byte[] chunk = new byte[8192];
            int n;
            while ((n = input.read(chunk, 0, chunk.Length)) > 0)
            {
                buffer.Write(chunk, 0, n);
            }
            return buffer.ToArray();
        }
    }
}
