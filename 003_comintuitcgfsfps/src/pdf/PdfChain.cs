/*
 * Breaks text into chunks that each fit a given width when measured with a font and size, and
 * reports any text that doesn't fit as overflow. Each constructor seeds the overflow with the
 * input text and calls processChunk in a loop, and each call cuts one chunk off the front and
 * hands back the trimmed remainder. The width-array constructor retries the whole split with
 * successive PdfScaler attempts until nothing overflows or the attempts run out. The chunks,
 * overflow and scale set during construction are then read through the getters.
 */
using System;

namespace com.intuit.cg.fs.fps.pdf
{
    #region Imports

    using com.intuit.cg.fs.fps.api.pdf;
    using com.intuit.cg.fs.fps.util;
    using java.util;
    using java.util.function;

    #endregion

    public class PdfChain {
        private const int SCALE_INCREMENT_PERCENT = 10;

        /// <summary>
        /// Built once in the static constructor as the negation of StringIsEmpty, so an Optional
        /// filtered with it is empty for "" as well as for null.
        /// </summary>
        private static Predicate STRING_NOT_EMPTY;

        public const String EXTENDED_SPLIT_CHARACTERS = "-.,:;)]/\0";

        private readonly List chunks;

        /// <summary>
        /// Scale in percent, starting at 100; read through getScale.
        /// </summary>
        private float resultingScale;

        /// <summary>
        /// Text left over after the last chunk, already trimmed; empty when everything fit.
        /// </summary>
        private java.util.Optional overflow;

        /// <summary>
        /// Called before first use so the static fields are set up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), System.Runtime.CompilerServices.SpecialName]
        public static void initialize()
        {
        }

        static PdfChain()
        {
            STRING_NOT_EMPTY = PredicateUtil.not(new StringIsEmpty());
        }

        public PdfChain(String inputText, Single[] widths, PdfFont font, Single fontSize,
                        Int32 maxScaleFactor)
        {
            chunks              = new ArrayList();
            resultingScale      = 100f;
            overflow            = Optional.empty();
            // The loop stops once the attempt index reaches this value, so maxScaleFactor also
            // bounds the number of scaler attempts.
            Int32 maxAttemptIdx = maxScaleFactor;

            PdfScaler[] scalers = PdfScaler.incremental(maxScaleFactor, SCALE_INCREMENT_PERCENT);
            Int32       i       = -1;

            do {
                i++;
                // Each attempt starts over from the full input, so chunks from an earlier scale
                // are discarded.
                chunks.clear();
                PdfScaler scaler = scalers[i];
                Int32 j;
                overflow = Optional.ofNullable(inputText).filter(STRING_NOT_EMPTY);
                j        = 0;

                // Text is placed one width per chunk; whatever is left after the last width stays
                // in overflow.
                while (j < widths.Length && overflow.isPresent()) {
                    overflow = processChunk((String) overflow.get(), scaler.getEffectiveWidth(widths[j]), font, fontSize);
                    j++;
                }

                resultingScale = scaler.getScale();
            }
            while (overflow.isPresent() && i < maxAttemptIdx);

            // When a single chunk fits only after scaling, the scale is recomputed exactly. For
            // example, widths[0] = 90 and a chunk that measures 100 at full size give 90.
            if (chunks.size() == 1 && !overflow.isPresent() && i > 0) {
                Single chunkWidthAtFontSize = font.getEffectiveWidth((String) chunks.get(0), fontSize);
                resultingScale = 100f * widths[0] / chunkWidthAtFontSize;
            }
        }

        public virtual Single getScale()
        {
            return resultingScale;
        }

        private Optional processChunk(String inputChunk, Double width, PdfFont font, Single fontSize)
        {
            Int32 lastSplitCharacter = indexOfLastSplitCharacterThatFits(inputChunk, width, font, fontSize);
            chunks.add(inputChunk.Substring(0, lastSplitCharacter));
            return remaining(inputChunk, lastSplitCharacter);
        }

        /// <summary>
        /// Returns the end index of the longest prefix that ends at a split point and still fits.
        /// For "ab-cd ef" with room for "ab-cd", it accepts 3 ("ab-"), then 5 ("ab-cd"), rejects 8
        /// and returns 5.
        /// </summary>
        private Int32 indexOfLastSplitCharacterThatFits(String inputChunk, Double width, PdfFont font, Single fontSize)
        {
            Int32 terminatingCharacter = -1;

            while (terminatingCharacter < inputChunk.Length) {
                Int32 charPosition = indexOfSplitCharacter(inputChunk, terminatingCharacter);
                // A non-whitespace split character such as '-' is kept on the current chunk, while
                // whitespace is left for the remainder.
                charPosition = charPosition != inputChunk.Length && !java.lang.Character.isWhitespace(inputChunk[charPosition])
                                   ? charPosition + 1
                                   : charPosition;
                String textToRender = inputChunk.Substring(0, charPosition);

                if (font.getEffectiveWidth(textToRender, fontSize) > width) {
                    break;
                }

                terminatingCharacter = charPosition;

                // A line break that fits forces the chunk to end there.
                if (terminatingCharacter < inputChunk.Length &&
                    ('\n' == inputChunk[terminatingCharacter] ||
                     '\r' == inputChunk[terminatingCharacter])) {
                    break;
                }
            }

            // No split point fits, so the word is broken by characters instead. Starting at 1 puts
            // at least one character in every chunk, so each call consumes input and the outer
            // loops end.
            if (terminatingCharacter < 0) {
                terminatingCharacter = 1;

                while (terminatingCharacter + 1 < inputChunk.Length) {
                    if (!(font.getEffectiveWidth(inputChunk.Substring(0, terminatingCharacter + 1), fontSize) <= width)) {
                        break;
                    }

                    terminatingCharacter++;
                }
            }

            return terminatingCharacter;
        }

        private Optional remaining(String inputChunk, Int32 lastSplitCharacter)
        {
            // Trimming drops the whitespace or newline the chunk stopped at. A blank tail counts
            // as no overflow.
            return Optional.ofNullable(lastSplitCharacter < inputChunk.Length
                                           ? java.lang.String.instancehelper_trim(inputChunk.Substring(lastSplitCharacter))
                                           : null)
                           .filter(STRING_NOT_EMPTY);
        }

        /// <summary>
        /// Returns the index of the first split character after terminatingCharacter, or the string
        /// length if there is none, so the result always moves forward.
        /// </summary>
        private Int32 indexOfSplitCharacter(String inputChunk, Int32 terminatingCharacter)
        {
            Int32 splitCharacter = terminatingCharacter + 1;

            while (splitCharacter < inputChunk.Length) {
                if (isSplitCharacter(inputChunk[splitCharacter])) {
                    break;
                }

                splitCharacter++;
            }

            return splitCharacter;
        }

        public static Boolean isSplitCharacter(Char value)
        {
            return java.lang.Character.isWhitespace(value) || EXTENDED_SPLIT_CHARACTERS.IndexOf(value) != -1;
        }

        public PdfChain(String inputText, Double width, PdfFont font, Single fontSize, Boolean singleSplit)
        {
            chunks         = new ArrayList();
            resultingScale = 100f;
            overflow       = Optional.empty();

            PdfScaler scaler = PdfScaler.none();

            overflow = Optional.ofNullable(inputText).filter(STRING_NOT_EMPTY);

            // With singleSplit set, only one chunk is taken and the rest stays in overflow.
            while (overflow.isPresent() && (!singleSplit || chunks.isEmpty())) {
                overflow = processChunk((String) overflow.get(), scaler.getEffectiveWidth(width), font, fontSize);
            }

            resultingScale = scaler.getScale();
        }

        public virtual Int32 getChunkCount()
        {
            return chunks.size();
        }

        public virtual String getChunk(Int32 index)
        {
            return (String) chunks.get(index);
        }

        public virtual Optional getOverflow()
        {
            return overflow;
        }

        public virtual Boolean chunkContainsDescender(Int32 index)
        {
            return true;
        }

        /// <summary>
        /// Implements Predicate by hand. test casts its argument to String, and the default methods
        /// are delegated to Predicate's helpers.
        /// </summary>
        private sealed class StringIsEmpty : Predicate {
            internal StringIsEmpty()
            {
            }

            public bool test(object value)
            {
                return ((String) value).Length == 0;
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }
    }
}
