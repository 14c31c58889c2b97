/*
 * Defines left, center and right justification as an enum-style class whose three constants are
 * subclasses. Each subclass supplies its own arithmetic for placing a text line in a box and for
 * placing characters in comb cells. The static constructor creates the constants with ordinals 0
 * to 2 and lower-case string values; toString returns that lower-case value. fromString looks up a
 * constant from such a string, while valueOf matches the upper-case constant name.
 */
using System;

namespace com.intuit.cg.fs.fps.api.pdf {
    [Serializable]
    public abstract class PdfJustification : java.lang.Enum {
        private static readonly PdfJustification leftValue;
        private static readonly PdfJustification centerValue;
        private static readonly PdfJustification rightValue;
        private const int ZERO_INDEX = 0;
        public const string TAG = "justification";
        private string value;
        private static readonly PdfJustification[] ENUM_VALUES;
        /// <summary>
        /// Returns the horizontal start of a line lineWidth wide inside a box at x that is width
        /// wide.
        /// </summary>
        public abstract float getPosition(float x, float width, float lineWidth);
        /// <summary>
        /// Returns the comb cell where the first character goes, given combCount cells and
        /// charCount characters.
        /// </summary>
        public abstract int getStartCombIndex(int combCount, int charCount);
        /// <summary>
        /// ENUM_VALUES is filled after the three constants exist, so it holds non-null entries in
        /// ordinal order.
        /// </summary>
        static PdfJustification() {
            leftValue = new Left("LEFT", 0, "left");
            centerValue = new Center("CENTER", 1, "center");
            rightValue = new Right("RIGHT", 2, "right");
            ENUM_VALUES = new PdfJustification[] {
                           leftValue, 
                           centerValue, 
                           rightValue};
        }
        private PdfJustification(string name, int ordinal, string value)
            : base(name, ordinal) {
            this.value = value;
        }
        public static PdfJustification LEFT {
            get {
                return leftValue;
            }
        }
        public static PdfJustification CENTER {
            get {
                return centerValue;
            }
        }
        public static PdfJustification RIGHT {
            get {
                return rightValue;
            }
        }
        public static PdfJustification[] values() {
            // Returns a clone so callers cannot reorder or replace entries in the shared array.
            return (PdfJustification[])ENUM_VALUES.Clone();
        }
        public static PdfJustification valueOf(string name) {
            // Delegates to java.lang.Enum.valueOf, which matches the constant name such as "RIGHT"
            // and throws IllegalArgumentException for an unknown name.
            return (PdfJustification)(object)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<PdfJustification>.Value, name);
        }
        public sealed override string toString() {
            return this.value;
        }
        /// <summary>
        /// Passes every constant and the text to StringUtil.enumOf and returns its Optional result.
        /// </summary>
        public static java.util.Optional fromString(string value) {
            return global::com.intuit.cg.fs.fps.util.StringUtil.enumOf(values(), value);
        }
        /// <summary>
        /// Returns the index of the first character to show. Only Right overrides this base value
        /// of 0.
        /// </summary>
        public virtual int getStartCharIndex(int combCount, int charCount) {
            return 0;
        }
        /// <summary>
        /// Drops the last charCount characters, so trim("12345", 2) gives "123". charCount must lie
        /// between 0 and the string's length, or substring throws.
        /// </summary>
        public virtual string trim(string inputStr, int charCount) {
            return java.lang.String.instancehelper_substring(inputStr, 0, java.lang.String.instancehelper_length(inputStr) - charCount);
        }
        [Serializable]
        internal sealed class Left : PdfJustification {
            internal Left(string name, int ordinal, string value)
                : base(name, ordinal, value) {
            }
            /// <summary>
            /// Left starts every line at the box's x.
            /// </summary>
            public override float getPosition(float x, float width, float lineWidth) {
                return x;
            }
            public override int getStartCombIndex(int combCount, int charCount) {
                return 0;
            }
        }
        [Serializable]
        internal sealed class Center : PdfJustification {
            internal Center(string name, int ordinal, string value)
                : base(name, ordinal, value) {
            }
            public override float getPosition(float x, float width, float lineWidth) {
                // Traced: x 10, width 100, lineWidth 40 gives (10 + 100 - 40) / 2 = 35.
                return (x + width - lineWidth) / 2f;
            }
            public override int getStartCombIndex(int combCount, int charCount) {
                // With 3 characters in 8 cells, integer division gives (8 - 3) / 2 = 2. Text that
                // fills or overflows the comb starts at cell 0.
                return charCount >= combCount ? 0 : (combCount - charCount) / 2;
            }
        }
        [Serializable]
        internal sealed class Right : PdfJustification {
            internal Right(string name, int ordinal, string value)
                : base(name, ordinal, value) {
            }
            public override float getPosition(float x, float width, float lineWidth) {
                // The result uses only width and lineWidth, so width 100 and lineWidth 40 give 60
                // whatever x is.
                return width - lineWidth;
            }
            public override int getStartCombIndex(int combCount, int charCount) {
                // With 3 characters in 8 cells, the text starts at cell 5, so the last character
                // lands in cell 7.
                return charCount >= combCount ? 0 : combCount - charCount;
            }
            public override int getStartCharIndex(int combCount, int charCount) {
                // With 10 characters in 8 cells, this returns 2, skipping the first two so the
                // last eight are shown.
                return charCount <= combCount ? 0 : charCount - combCount;
            }
            public override string trim(string inputStr, int charCount) {
                // Keeps the tail rather than the head, so trim("12345", 2) gives "345". This
                // matches the characters getStartCharIndex skips.
                return java.lang.String.instancehelper_substring(inputStr, charCount);
            }
        }
    }
}
