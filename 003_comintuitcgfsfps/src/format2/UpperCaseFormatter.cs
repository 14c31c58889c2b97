/*
 * Uppercases a result string and prefixes a format name with "UpperCase", and builds such a
 * wrapper from a name that starts with "UpperCase" or ends with "Caps", looking up the rest of the
 * name through the factory. The prefix form is checked first, and postRepresentation only uses the
 * prefix form, so a formatter built from "TextCaps" and one from "UpperCaseText" wrap the same
 * inner name "Text".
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
    public class UpperCaseFormatter : PostFormatter
    {
        [LineNumberTable(new byte[]
		{
			159, 161, 98, 130, 176, 150, 176, 178,
			134, 104, 139, 172
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Formatter2 create(string representation, Factory factory)
        {
            object result = null;
            string ptype = null;
            if (String.instancehelper_startsWith(representation, REPRESENTATION))
            {
                // Everything after the prefix: "UpperCaseNumber" gives "Number".
                ptype = String.instancehelper_substring(representation, String.instancehelper_length(REPRESENTATION));
            }
            else if (String.instancehelper_endsWith(representation, ALT_POST_REP))
            {
                // Everything before the suffix: "NumberCaps" gives "Number".
                ptype = String.instancehelper_substring(representation, 0, String.instancehelper_length(representation) - String.instancehelper_length(ALT_POST_REP));
            }
            // Returns null, building nothing, when neither form matches or the inner name resolves
            // to nothing.
            if (ptype != null)
            {
                result = factory.getFormatter(ptype);
                if ((Formatter2)result != null)
                {
                    result = new UpperCaseFormatter((Formatter2)result);
                }
            }
            object obj = result;
            return (!(obj is Formatter2) && obj != null) ? throw new IncompatibleClassChangeError() : ((Formatter2)obj);
        }

        [LineNumberTable(new byte[] { 0, 103 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UpperCaseFormatter(Formatter2 @base) : base(@base)
        {
        }

        [LineNumberTable(new byte[]
		{
			9, 109
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void postProcess(string baseResult, java.lang.StringBuilder output)
        {
            // Uses the no-argument toUpperCase, which follows the default locale.
            output.append(String.instancehelper_toUpperCase(baseResult));
        }

        [LineNumberTable(68)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override string postRepresentation(string baseRepresentation)
        {
            return new java.lang.StringBuilder().append(REPRESENTATION).append(baseRepresentation).toString();
        }

        public const string REPRESENTATION = "UpperCase";

        private const string ALT_POST_REP = "Caps";
    }
}
