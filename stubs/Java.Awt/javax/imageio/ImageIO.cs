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

        /// <summary>False when there is no writer for the format name.</summary>
        public static bool write(java.awt.image.RenderedImage im, string formatName, java.io.OutputStream output)
        {
            if (im == null || formatName == null || output == null)
            {
                throw new java.lang.IllegalArgumentException("argument == null!");
            }
            SKEncodedImageFormat format;
            switch (formatName.ToLowerInvariant())
            {
                case "png":
                    format = SKEncodedImageFormat.Png;
                    break;
                case "jpg":
                case "jpeg":
                    format = SKEncodedImageFormat.Jpeg;
                    break;
                default:
                    return false;
            }
            SKBitmap bitmap = ((java.awt.image.BufferedImage)im).Bitmap;
            using SKData data = bitmap.Encode(format, 90);
            if (data == null)
            {
                return false;
            }
            byte[] bytes = data.ToArray();
            output.write(bytes, 0, bytes.Length);
            return true;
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
