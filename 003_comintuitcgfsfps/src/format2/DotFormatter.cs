/*
 * Appends a dot to a result string only when it has none, and appends "Dot" to a format name, as
 * the two hooks a PostFormatter subclass fills around another Formatter2.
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
    public class DotFormatter : PostFormatter
    {
        [LineNumberTable(new byte[]
		{
			159, 165, 103
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DotFormatter(Formatter2 @base) : base(@base)
        {
        }

        [LineNumberTable(new byte[]
		{
			159, 174, 104, 107, 141, 136
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void postProcess(string baseResult, java.lang.StringBuilder output)
        {
            output.append(baseResult);
            string dot = Delimiter2.DOT.getValue();
            // indexOf is -1 only when no dot is present: "12" becomes "12." while "12.5" stays
            // "12.5".
            if (String.instancehelper_indexOf(baseResult, dot) == -1)
            {
                output.append(dot);
            }
        }

        [LineNumberTable(46)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override string postRepresentation(string baseRepresentation)
        {
            // E.g. "Number" becomes "NumberDot".
            return new java.lang.StringBuilder().append(baseRepresentation).append("Dot").toString();
        }
    }
}
