// Replacement for java.awt.image (AWT stand-in over SkiaSharp): an image held in memory as an
// SKBitmap, with pixel access in Java's packed ARGB ints.
using SkiaSharp;

namespace java.awt.image
{
    /// <summary>Told of image loading progress; in-memory images never need it.</summary>
    public interface ImageObserver
    {
    }

    public interface RenderedImage
    {
    }

    public class BufferedImage : Image, RenderedImage
    {
        public const int TYPE_INT_RGB = 1;
        public const int TYPE_INT_ARGB = 2;

        private readonly SKBitmap bitmap;

        /// <summary>A new image of the given size; ARGB starts transparent, RGB starts black.</summary>
        public BufferedImage(int width, int height, int imageType)
        {
            if (width <= 0 || height <= 0)
            {
                throw new java.lang.IllegalArgumentException("Width (" + width + ") and height (" + height + ") cannot be <= 0");
            }
            SKAlphaType alpha = imageType switch
            {
                TYPE_INT_ARGB => SKAlphaType.Premul,
                TYPE_INT_RGB => SKAlphaType.Opaque,
                _ => throw new java.lang.IllegalArgumentException("Unknown image type " + imageType),
            };
            bitmap = new SKBitmap(new SKImageInfo(width, height, SKColorType.Bgra8888, alpha));
            bitmap.Erase(imageType == TYPE_INT_RGB ? SKColors.Black : SKColors.Transparent);
        }

        /// <summary>Wraps pixels made by Skia (barcode renderers, decoders).</summary>
        public BufferedImage(SKBitmap bitmap)
        {
            this.bitmap = bitmap ?? throw new java.lang.NullPointerException();
        }

        public override SKBitmap Bitmap => bitmap;

        public virtual int getWidth() => bitmap.Width;

        public virtual int getHeight() => bitmap.Height;

        public override int getWidth(ImageObserver observer) => bitmap.Width;

        public override int getHeight(ImageObserver observer) => bitmap.Height;

        public virtual void setRGB(int x, int y, int rgb)
        {
            checkBounds(x, y);
            uint argb = unchecked((uint)rgb);
            if (bitmap.AlphaType == SKAlphaType.Opaque)
            {
                argb |= 0xFF000000;
            }
            bitmap.SetPixel(x, y, new SKColor(argb));
        }

        private void checkBounds(int x, int y)
        {
            if (x < 0 || y < 0 || x >= bitmap.Width || y >= bitmap.Height)
            {
                throw new java.lang.ArrayIndexOutOfBoundsException("Coordinate out of bounds!");
            }
        }
    }
}
