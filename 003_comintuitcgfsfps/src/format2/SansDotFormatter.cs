/*
 * Removes every dot from a result string and appends "SansDot" to a format name, and builds such a
 * wrapper from a name ending in "SansDot" by asking the factory for the formatter named by the
 * part before it.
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
    public class SansDotFormatter : PostFormatter
    {
        [LineNumberTable(new byte[] { 159, 185, 103 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SansDotFormatter(Formatter2 @base) : base(@base)
        {
        }

        [LineNumberTable(new byte[]
		{
			159, 160, 98, 128, 176, 115, 134, 104,
			139, 204
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Formatter2 create(string representation, Factory factory)
        {
            object result = null;
            if (String.instancehelper_endsWith(representation, REPRESENTATION))
            {
                // The inner name is cut at the first "SansDot": "NumberSansDot" gives "Number".
                string typeRepresentation = String.instancehelper_substring(representation, 0, String.instancehelper_indexOf(representation, REPRESENTATION));
                if (typeRepresentation != null)
                {
                    // The inner lookup goes through the factory and its cache, so it may itself be
                    // any composite the factory can build.
                    result = factory.getFormatter(typeRepresentation);
                    if ((Formatter2)result != null)
                    {
                        result = new SansDotFormatter((Formatter2)result);
                    }
                }
            }
            object obj = result;
            // Returns null when the suffix is absent or the inner name resolves to nothing.
            return (!(obj is Formatter2) && obj != null) ? throw new IncompatibleClassChangeError() : ((Formatter2)obj);
        }

        [LineNumberTable(new byte[]
		{
			3, 127, 26
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void postProcess(string baseResult, java.lang.StringBuilder output)
        {
            // All dots go, not only the first: "1.2.3" becomes "123".
            output.append(String.instancehelper_replace(baseResult, (CharSequence)".", (CharSequence)""));
        }

        [LineNumberTable(62)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override string postRepresentation(string baseRepresentation)
        {
            return new java.lang.StringBuilder().append(baseRepresentation).append(REPRESENTATION).toString();
        }

        public const string REPRESENTATION = "SansDot";
    }
}
