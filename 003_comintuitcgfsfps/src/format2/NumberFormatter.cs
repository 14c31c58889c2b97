/*
 * Checks that input text is a number, optionally with limits on digits left and right of the
 * decimal point, and copies valid input to the output unchanged. apply skips empty input;
 * otherwise validate throws InvalidInputException on any failure before anything is appended. The
 * factory path, create, only yields the shared INSTANCE for the name "Number", which has no
 * limits; instances with limits come only from the constructors.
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
    public sealed class NumberFormatter : AbstractFormatter2
    {
        [LineNumberTable(new byte[]
		{
			159, 169, 130, 144, 166
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Formatter2 create(string representation, Factory factory)
        {
            NumberFormatter formatter = null;
            if (String.instancehelper_equals(REPRESENTATION, representation))
            {
                formatter = INSTANCE;
            }
            return formatter;
        }

        /// <summary>
        /// Each limit is a maximum digit count, or ANY (-1) for no limit; 0 on the left means only
        /// zeros may precede the dot.
        /// </summary>
        [LineNumberTable(new byte[]
		{
			12, 104, 103, 103
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NumberFormatter(int leadingDigits, int trailingDigits)
        {
            this.leadingDigits = leadingDigits;
            this.trailingDigits = trailingDigits;
        }

        [LineNumberTable(new byte[]
		{
			159, 119, 107, 255, 2, 69, 229, 61,
			129, 176, 152, 103, 108, 167, 159, 3,
			176, 135, 176
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" })]
        private void validate(CharSequence value)
        {
            try
            {
                // Any text Double.parseDouble accepts passes here, such as "1e5" or "NaN"; the
                // parsed value is discarded.
                Double.parseDouble(Object.instancehelper_toString(value.ToObject()));
            }
            catch (NumberFormatException)
            {
                throw new InvalidInputException("Not a valid number");
            }
            // With both limits ANY the parse check is all there is, so no decimal point is needed.
            if (leadingDigits == -1 && trailingDigits == -1)
            {
                return;
            }
            string input = Object.instancehelper_toString(value.ToObject());
            int decimalIndex = String.instancehelper_indexOf(input, ".");
            // A dot at index 0, such as ".5", skips the leading check.
            if (decimalIndex > 0)
            {
                if (leadingDigits == 0 && !String.instancehelper_matches(String.instancehelper_substring(input, 0, decimalIndex), "(\\+|-)?0*"))
                {
                    throw new InvalidInputException("non-zero digit left of decimal");
                }
                // Leading zeros are not counted: with a limit of 2, "0012.5" passes but "123.5"
                // fails.
                if (leadingDigits > 0 && !String.instancehelper_matches(String.instancehelper_substring(input, 0, decimalIndex), "(\\+|-)?0*[0-9]{0," + leadingDigits + "}"))
                {
                    throw new InvalidInputException("too many digits left of decimal");
                }
            }
            else if (decimalIndex < 0)
            {
                // Once any limit is set, input without a dot is rejected, so NumberFormatter(3)
                // rejects "12".
                throw new InvalidInputException("missing decimal point");
            }
            // The text after the dot may hold at most trailingDigits digits, then anything
            // starting with a non-digit: with a limit of 2, "1.5e3" passes but "1.234" fails.
            if (trailingDigits >= 0 && !String.instancehelper_matches(String.instancehelper_substring(input, decimalIndex + 1), "[0-9]{0," + trailingDigits + "}([^0-9].*)?"))
            {
                throw new InvalidInputException("too many digits right of decimal");
            }
        }

        [LineNumberTable(new byte[]
		{
			159, 186, 104
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NumberFormatter() : this(-1, -1)
        {
        }

        [LineNumberTable(new byte[] { 3, 104 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NumberFormatter(int leadingDigits) : this(leadingDigits, -1)
        {
        }

        /// <summary>
        /// Returns "Number" for every instance, whatever its limits.
        /// </summary>
        public override string toString()
        {
            return REPRESENTATION;
        }

        [LineNumberTable(new byte[]
		{
			159, 122, 107, 151, 119, 152
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" })]
        public override java.lang.StringBuilder apply(CharSequence input, java.lang.StringBuilder output)
        {
            // Empty input appends nothing and is not validated; non-empty input is appended only
            // after validate returns.
            if (input.length() > 0)
            {
                validate(input);
                output.append(input);
            }
            return output;
        }

        [LineNumberTable(20)]
        static NumberFormatter()
        {
            INSTANCE = new NumberFormatter(-1, -1);
        }

        public const string REPRESENTATION = "Number";

        public const int ANY = -1;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static NumberFormatter INSTANCE;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private int leadingDigits;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private int trailingDigits;
    }
}
