/*
 * Passes text through unchanged: apply appends the input to the output and format returns the
 * input as a string. create maps the name "Text" to the single shared INSTANCE, the only object
 * the private constructor makes, and hands every other name to Segment.create with the same
 * factory. The factory asks this creator first, so every name except "Text" reaches Segment.create
 * before any other creator.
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
    public sealed class TextFormatter : AbstractFormatter2
    {
        [LineNumberTable(new byte[]
		{
			159, 165, 128, 144, 203, 168
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Formatter2 create(string representation, Factory factory)
        {
            object result;
            if (String.instancehelper_equals(REPRESENTATION, representation))
            {
                result = INSTANCE;
            }
            else
            {
                result = Segment.create(representation, factory);
            }
            object obj = result;
            // A result that is not a Formatter2 raises IncompatibleClassChangeError; null passes
            // through.
            return (!(obj is Formatter2) && obj != null) ? throw new IncompatibleClassChangeError() : ((Formatter2)obj);
        }

        [LineNumberTable(new byte[]
		{
			159, 183, 134
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private TextFormatter()
        {
        }

        public override string toString()
        {
            return REPRESENTATION;
        }

        [LineNumberTable(new byte[]
		{
			159, 128, 171, 120
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" })]
        public override java.lang.StringBuilder apply(CharSequence input, java.lang.StringBuilder output)
        {
            // No validation: empty input appends nothing and any other text is copied as is.
            output.append(input);
            return output;
        }

        [LineNumberTable(69)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" })]
        public override string format(CharSequence input)
        {
            // Returns the input's own string form directly, without building through apply.
            return Object.instancehelper_toString(input.ToObject());
        }

        [LineNumberTable(19)]
        static TextFormatter()
        {
            INSTANCE = new TextFormatter();
        }

        public const string REPRESENTATION = "Text";

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static TextFormatter INSTANCE;
    }
}
