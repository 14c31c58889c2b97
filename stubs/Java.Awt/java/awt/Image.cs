// Replacement for java.awt.Image (AWT stand-in over SkiaSharp): an image whose pixels are an
// SKBitmap, and a scaled view of one.
using SkiaSharp;

namespace java.awt
{
    public abstract class Image : java.lang.Object
    {
        public const int SCALE_SMOOTH = 4;
        public const int SCALE_AREA_AVERAGING = 16;

        public abstract int getWidth(image.ImageObserver observer);

        public abstract int getHeight(image.ImageObserver observer);

        /// <summary>The pixels as a Skia bitmap, for the PDF and barcode replacements.</summary>
        public abstract SKBitmap Bitmap { get; }

        /// <summary>
        /// A view of this image at width x height; a negative size keeps the aspect ratio. Smooth
        /// and area-averaging hints resample, the others (0 too) replicate pixels.
        /// </summary>
        public virtual Image getScaledInstance(int width, int height, int hints)
        {
            if (width == 0 || height == 0)
            {
                throw new java.lang.IllegalArgumentException("Width (" + width + ") and height (" + height + ") cannot be <= 0");
            }
            int w = getWidth(null), h = getHeight(null);
            if (width < 0 && height < 0)
            {
                width = w;
                height = h;
            }
            else if (width < 0)
            {
                width = System.Math.Max(1, (int)((long)w * height / h));
            }
            else if (height < 0)
            {
                height = System.Math.Max(1, (int)((long)h * width / w));
            }
            bool smooth = (hints & (SCALE_SMOOTH | SCALE_AREA_AVERAGING)) != 0;
            return new ScaledImage(this, width, height, smooth);
        }

        private sealed class ScaledImage : Image
        {
            private readonly Image source;
            private readonly int width, height;
            private readonly bool smooth;
            private SKBitmap scaled;

            internal ScaledImage(Image source, int width, int height, bool smooth)
            {
                this.source = source;
                this.width = width;
                this.height = height;
                this.smooth = smooth;
            }

            public override int getWidth(image.ImageObserver observer) => width;

            public override int getHeight(image.ImageObserver observer) => height;

            public override SKBitmap Bitmap
            {
                get
                {
                    if (scaled == null)
                    {
                        SKSamplingOptions sampling = smooth ? new SKSamplingOptions(SKFilterMode.Linear, SKMipmapMode.Linear) : new SKSamplingOptions(SKFilterMode.Nearest);
                        scaled = source.Bitmap.Resize(new SKImageInfo(width, height, SKColorType.Bgra8888, SKAlphaType.Premul), sampling);
                    }
                    return scaled;
                }
            }
        }
    }
}
