/*
 * Formatter2 that ignores its input and always emits one fixed string, with a separate display
 * name returned by toString for use in format names. The static constructor builds a shared set of
 * these as public constants, and MINUS is the same object as DASH. Because isSignificant is always
 * false, a delimiter never marks input as significant on its own.
 */
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.format;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using ikvm.@internal;

namespace com.intuit.cg.fs.fps.format2
{
    [Implements(new string[] { "com.intuit.cg.fs.fps.format2.Formatter2" })]
    public sealed partial class Delimiter2 : java.lang.Object, Formatter2
    {
        // Set once in the static constructor from the class's desired assertion status; while it
        // is false, the two-argument constructor throws AssertionError for a null delimiter.
        [Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        internal static bool assertionsDisabled;

        // Returns the emitted text, not the display name; Absolute and DotFormatter read DASH and
        // DOT through this.
        public string getValue()
        {
            return delimiter;
        }
        /// <summary>
        /// A delimiter that stands for itself in format names.
        /// </summary>
        public Delimiter2(CharSequence delimiter) : this(delimiter, delimiter)
        {
        }


        // The first argument is the text written on output, the second the name toString reports;
        // DOT, for instance, emits "." but is named "Dot".
        [LineNumberTable(new byte[]
		{
			159, 129, 86, 105, 108, 108, 123
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Delimiter2(CharSequence delimiter, CharSequence representation)
        {
            this.representation = Object.instancehelper_toString(representation.ToObject());
            this.delimiter = Object.instancehelper_toString(delimiter.ToObject());
            if (!assertionsDisabled && delimiter.ToObject() == null)
            {
                throw new AssertionError();
            }
        }

        public override string toString()
        {
            return representation;
        }

        public bool isSignificant(CharSequence input)
        {
            return false;
        }

        [LineNumberTable(82)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" })]
        public java.lang.StringBuilder apply(
            CharSequence input,
            java.lang.StringBuilder output)
        {
            // Appends the delimiter for any input, including empty input, so it always adds its
            // text when run inside a Sequence.
            return output.append(delimiter);
        }

        [Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" })]
        public string format(CharSequence input)
        {
            // Returns the same fixed text that apply would add, without looking at the input.
            return delimiter;
        }

        [LineNumberTable(new byte[]
		{
			159, 158, 155, 127, 0, 127, 0, 127,
			23, 127, 0, 127, 0, 106, 127, 0,
			127, 0, 127, 0, 127, 23, 127, 23
		})]
        static Delimiter2()
        {
            // Assigned before any constant is built so the constructor calls below read the final
            // setting.
            assertionsDisabled = !ClassLiteral<Delimiter2>.Value.desiredAssertionStatus();
            NONE = new Delimiter2((CharSequence)"");
            DASH = new Delimiter2((CharSequence)"-");
            DOT = new Delimiter2((CharSequence)".", (CharSequence)"Dot");
            SLASH = new Delimiter2((CharSequence)"/");
            PLUS = new Delimiter2((CharSequence)"+");
            // An alias, not a new object: MINUS == DASH, and both emit and are named "-".
            MINUS = DASH;
            PERCENT = new Delimiter2((CharSequence)"%");
            LPAREN = new Delimiter2((CharSequence)"(");
            RPAREN = new Delimiter2((CharSequence)")");
            COMMA = new Delimiter2((CharSequence)",", (CharSequence)"Comma");
            SPACE = new Delimiter2((CharSequence)" ", (CharSequence)"Space");
            // A two-character delimiter, named by its own text "00".
            DOUBLEZERO = new Delimiter2((CharSequence)"00");
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static Delimiter2 DOT;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static Delimiter2 DASH;

        // Display name returned by toString, e.g. "Comma" for COMMA.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string representation;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string delimiter;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static Delimiter2 NONE;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static Delimiter2 SLASH;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static Delimiter2 PLUS;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static Delimiter2 MINUS;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static Delimiter2 PERCENT;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static Delimiter2 LPAREN;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static Delimiter2 RPAREN;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static Delimiter2 COMMA;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static Delimiter2 SPACE;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static Delimiter2 DOUBLEZERO;
    }
}
