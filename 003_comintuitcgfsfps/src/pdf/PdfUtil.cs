/*
 * Static helpers for PDF output. They map horizontal alignment to PDF justification, rewrite
 * disallowed URL schemes in a value, read a stream fully into bytes, load a form PDF from a file
 * or http(s) reference with an optional MD5 check, and find the custom-data line near the end of
 * PDF bytes. The only shared state is one HttpClient reused by every resolveRef call.
 */
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.ml;
using IKVM.Runtime;
using java.lang;
using PdfJustification = com.intuit.cg.fs.fps.api.pdf.PdfJustification;
using StringBuilder = java.lang.StringBuilder;

namespace com.intuit.cg.fs.fps.pdf
{
    public sealed class PdfUtil : Object
    {
        public static PdfJustification justification(FpsAlignmentHorizontal alignmentHorizontal)
        {
            // AlignmentSwitchMap turns the enum ordinal into 1, 2 or 3. Any constant without an
            // entry reads as 0 and falls through to the LEFT default below.
            switch (AlignmentSwitchMap.ordinals[alignmentHorizontal.ordinal()])
            {
                case 1:
                    return PdfJustification.LEFT;
                case 2:
                    return PdfJustification.CENTER;
                case 3:
                    return PdfJustification.RIGHT;
            }
            return PdfJustification.LEFT;
        }

        /// <summary>
        /// Returns null for null input and returns the value unchanged when it has no colon.
        /// Otherwise the value is split at index into a scheme and the rest, and the scheme is
        /// tested in lowercase. For example, scheme JavaScript with rest alert(1) is rejected
        /// because its lowercase form ends with script, so the result is JavaScript alert(1),
        /// joined by a space instead of a colon.
        /// </summary>
        public static string checkUrlInjection(string value)
        {
            string result = value;
            if (value != null)
            {
                if (String.instancehelper_contains(value, ":"))
                {
                    int index = String.instancehelper_indexOf(value, 58);
                    string scheme = String.instancehelper_substring(value, 0, index);
                    string lowerScheme = String.instancehelper_toLowerCase(scheme);
                    bool allowed = true;
                    string rest = String.instancehelper_substring(value, index + 1);
                    // When the rest starts with //, it is allowed only if the lowercase scheme
                    // ends with http or https, so file with a // rest is rejected here. Any other
                    // rest rejects only schemes ending in file or script.
                    if (String.instancehelper_startsWith(rest, "//"))
                    {
                        if (!String.instancehelper_endsWith(lowerScheme, "http")
                            && !String.instancehelper_endsWith(lowerScheme, "https"))
                        {
                            allowed = false;
                        }
                    }
                    else if (String.instancehelper_endsWith(lowerScheme, "file")
                        || String.instancehelper_endsWith(lowerScheme, "script"))
                    {
                        allowed = false;
                    }

                    // A rejected scheme is kept in the output but joined to the rest by a space.
                    // The rest is passed through the same check again, so each later scheme-like
                    // part gets the same test.
                    result = new StringBuilder().append(scheme).append(allowed ? ":" : " ")
                                                .append(checkUrlInjection(rest)).toString();
                }
            }
            return result;
        }

        /// <summary>
        /// A null stream yields an empty array. Otherwise the method reads 8192-byte chunks until
        /// read returns -1, and any IOException surfaces as a PdfDocumentException.
        /// </summary>
        public static byte[] copyBytes(java.io.InputStream @is)
        {
            java.io.ByteArrayOutputStream byteArrayOutputStream = new java.io.ByteArrayOutputStream();
            if (@is != null)
            {
                byte[] buf = new byte[8192];
                int len;
                try
                {
                    while ((len = @is.read(buf, 0, buf.Length)) != -1)
                    {
                        byteArrayOutputStream.write(buf, 0, len);
                    }
                }
                catch (java.io.IOException ioe)
                {
                    throw new PdfDocumentException(ioe);
                }
            }

            return byteArrayOutputStream.toByteArray();
        }

        private PdfUtil()
        {
        }

        /// <summary>
        /// One instance shared by every resolveRef call.
        /// </summary>
        private static readonly global::System.Net.Http.HttpClient HTTP = new global::System.Net.Http.HttpClient();

        /// <summary>
        /// Reads the PDF a form's ref names when the ref is neither a file nor a folder of the
        /// content: an http(s) or file URL. When the print list gives an MD5 the bytes must match
        /// it (hex, any case).
        /// </summary>
        public static com.belvolio.text.pdf.PdfReader resolveRef(string @ref, string md5)
        {
            byte[] bytes;
            try
            {
                // The Uri constructor needs an absolute reference. A relative or malformed one
                // throws UriFormatException, which is reported below as a DomainException.
                global::System.Uri uri = new global::System.Uri(@ref);
                // The HTTP download blocks the calling thread until it completes.
                bytes = uri.IsFile ? global::System.IO.File.ReadAllBytes(uri.LocalPath) : HTTP.GetByteArrayAsync(uri).GetAwaiter().GetResult();
            }
            catch (global::System.Exception e) when (e is global::System.UriFormatException || e is global::System.IO.IOException || e is global::System.Net.Http.HttpRequestException || e is global::System.UnauthorizedAccessException)
            {
                // Only the four exception types in the filter are wrapped, and any other failure
                // propagates unchanged.
                throw new com.intuit.services.fs.common.exception.DomainException("Form ref " + @ref + " could not be read: " + e.Message);
            }
            if (md5 != null && md5.Length > 0)
            {
                // ToHexString gives uppercase hex, hence the case-insensitive comparison with the
                // given MD5.
                string actual = global::System.Convert.ToHexString(global::System.Security.Cryptography.MD5.HashData(bytes));
                if (!actual.Equals(md5, global::System.StringComparison.OrdinalIgnoreCase))
                {
                    throw new com.intuit.services.fs.common.exception.DomainException("Form ref " + @ref + " does not match its MD5 " + md5);
                }
            }
            return new com.belvolio.text.pdf.PdfReader(bytes);
        }

        /// <summary>
        /// Scans from the last byte backwards and collects bytes into line in reverse order. Each
        /// byte 10 or 13 ends a line, which is reversed back and tested for the marker. The first
        /// match found from the end wins, so data with several such lines yields the last one.
        /// Back-to-back breaks leave line empty and are skipped, and the method returns null when
        /// no line matches.
        /// </summary>
        public static FpsCustomData readCustomData(byte[] pdfBytes)
        {
            StringBuilder line = new StringBuilder();
            bool found = false;
            string text = null;
            for (int index = pdfBytes.Length - 1; index != -1; index += -1)
            {
                // The signed cast makes every byte above 127 negative, so such a byte never equals
                // 10 or 13 and is appended through the char cast.
                int value = (sbyte)pdfBytes[index];
                if (value == 10 || value == 13)
                {
                    if (line.length() > 0)
                    {
                        text = line.reverse().toString();
                        found = String.instancehelper_contains(text, "/FpsEngineImplementationVersion(");
                        if (found)
                        {
                            break;
                        }

                        // Cleared only after a line that does not match. On a match, the loop
                        // breaks with text still set.
                        line.setLength(0);
                    }
                }
                else
                {
                    line.append((char)value);
                }
            }

            return found
                ? new FpsCustomData(text)
                : null;
        }

        /// <summary>
        /// Built once on first use, with one slot per FpsAlignmentHorizontal constant holding the
        /// case number the justification switch tests. Each assignment sits in its own try, so a
        /// constant missing at run time (NoSuchFieldError) leaves only its slot at 0 and the class
        /// still loads.
        /// </summary>
        internal class AlignmentSwitchMap : Object
        {
            internal static int[] ordinals;

            static AlignmentSwitchMap()
            {
                ordinals = new int[FpsAlignmentHorizontal.values().Length];
                try
                {
                    ordinals[FpsAlignmentHorizontal.LEFT.ordinal()] = 1;
                }
                catch (System.Exception ex) when (
                    ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.Unused) != null)
                {
                }

                try
                {
                    ordinals[FpsAlignmentHorizontal.CENTER.ordinal()] = 2;
                }
                catch (System.Exception ex) when (
                    ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.Unused) != null)
                {
                }

                try
                {
                    ordinals[FpsAlignmentHorizontal.RIGHT.ordinal()] = 3;
                }
                catch (System.Exception ex) when (
                    ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.Unused) != null)
                {
                }
            }
        }
    }
}
