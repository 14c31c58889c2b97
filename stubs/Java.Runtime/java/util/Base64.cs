// Replacement for java.util.Base64 (basic decoder) over System.Convert.
namespace java.util
{
    public static class Base64
    {
        public static Decoder getDecoder() => Decoder.Basic;

        public sealed class Decoder
        {
            internal static readonly Decoder Basic = new Decoder();

            private Decoder() { }

            public byte[] decode(string src)
            {
                try
                {
                    // Whitespace is skipped here; Java's basic decoder rejects it.
                    return System.Convert.FromBase64String(src);
                }
                catch (System.FormatException e)
                {
                    throw new java.lang.IllegalArgumentException(e.Message);
                }
            }
        }
    }
}
