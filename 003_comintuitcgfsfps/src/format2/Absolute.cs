/*
 * Strips one leading minus sign from a result string and copies the rest into an output builder,
 * and wraps a format name in vertical bars; these are the two hooks a PostFormatter subclass fills
 * around another Formatter2.
 */
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.format;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using ikvm.@internal;

namespace com.intuit.cg.fs.fps.format2
{
    public class Absolute : PostFormatter
    {
        [LineNumberTable(new byte[]
		{
			159, 162, 103
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Absolute(Formatter2 @base) : base(@base)
        {
        }

        [LineNumberTable(new byte[]
		{
			159, 171, 181, 255, 9, 69, 136
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void postProcess(string baseResult, java.lang.StringBuilder output)
        {
            // Only the first character is dropped: "-12.5" gives "12.5", "--3" gives "-3", and
            // text without a leading dash is copied as is.
            if (String.instancehelper_startsWith(baseResult,
                Delimiter2.DASH.getValue()))
            {
                output.append(
                    (CharSequence)baseResult,
                    1,
                    String.instancehelper_length(baseResult));
            }
            else
            {
                output.append(baseResult);
            }
        }

        [LineNumberTable(47)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override string postRepresentation(string baseRepresentation)
        {
            // For example, "Number" becomes "|Number|".
            return new java.lang.StringBuilder().append("|").append(baseRepresentation)
                .append("|").toString();
        }
    }
}
