// Replacement for java.nio.charset.Charset / StandardCharsets over System.Text.Encoding (Java runtime stand-in).
using System.Text;

namespace java.nio.charset
{
    public class Charset : java.lang.Object, java.lang.Comparable
    {
        private readonly string canonicalName;
        private readonly Encoding enc;

        internal Charset(string canonicalName, Encoding enc)
        {
            this.canonicalName = canonicalName;
            this.enc = enc;
        }

        internal Encoding encoding() => enc;

        public string name() => canonicalName;

        private static Charset Lookup(string charsetName)
        {
            if (charsetName == null) throw new java.lang.IllegalArgumentException("Null charset name");
            switch (charsetName.ToUpperInvariant().Replace('_', '-'))
            {
                case "UTF-8":
                case "UTF8": return StandardCharsets.UTF_8;
                case "US-ASCII":
                case "ASCII": return StandardCharsets.US_ASCII;
                case "ISO-8859-1":
                case "ISO8859-1":
                case "LATIN1": return StandardCharsets.ISO_8859_1;
                case "UTF-16": return StandardCharsets.UTF_16;
                case "UTF-16BE": return StandardCharsets.UTF_16BE;
                case "UTF-16LE": return StandardCharsets.UTF_16LE;
            }
            try
            {
                Encoding e = Encoding.GetEncoding(charsetName, EncoderFallback.ReplacementFallback, DecoderFallback.ReplacementFallback);
                return new Charset(e.WebName, e);
            }
            catch (System.ArgumentException)
            {
                return null;
            }
        }

        // The .NET encoding for a charset name; an unknown name is an UnsupportedEncodingException, as in String.getBytes(String).
        internal static Encoding encodingFor(string charsetName)
        {
            if (charsetName == null) throw new java.lang.NullPointerException("charsetName");
            Charset cs;
            try { cs = Lookup(charsetName); }
            catch (java.lang.IllegalArgumentException) { cs = null; }
            if (cs == null) throw new java.io.UnsupportedEncodingException(charsetName);
            return cs.enc;
        }

        public int compareTo(object that) => string.Compare(canonicalName, ((Charset)that).canonicalName, System.StringComparison.OrdinalIgnoreCase);

        public override bool equals(object obj) => obj is Charset c && c.canonicalName == canonicalName;

        public override int hashCode() => java.lang.String.instancehelper_hashCode(canonicalName);

        public override string toString() => canonicalName;
    }

    public sealed class StandardCharsets
    {
        private StandardCharsets() { }

        // Java replaces malformed input and unmappable characters when encoding strings; so do these.
        public static readonly Charset US_ASCII = new Charset("US-ASCII", Encoding.GetEncoding("us-ascii", new EncoderReplacementFallback("?"), new DecoderReplacementFallback("\uFFFD")));
        public static readonly Charset ISO_8859_1 = new Charset("ISO-8859-1", Encoding.GetEncoding("iso-8859-1", new EncoderReplacementFallback("?"), new DecoderReplacementFallback("\uFFFD")));
        public static readonly Charset UTF_8 = new Charset("UTF-8", new UTF8Encoding(false));
        public static readonly Charset UTF_16BE = new Charset("UTF-16BE", new UnicodeEncoding(true, false));
        public static readonly Charset UTF_16LE = new Charset("UTF-16LE", new UnicodeEncoding(false, false));
        /// <summary>
        /// GetBytes writes no byte-order mark and GetString reads none, so this UTF-16 differs from
        /// Java's, which writes a big-endian mark and honours one when decoding.
        /// </summary>
        public static readonly Charset UTF_16 = new Charset("UTF-16", new UnicodeEncoding(true, true));
    }
}
