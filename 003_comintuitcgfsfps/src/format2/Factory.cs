/*
 * Maps format names to Formatter2 objects, building each on first request and caching it in a
 * HashMap. createFormatter asks the Text, Number, UpperCase and SansDot creators in that order and
 * keeps the first non-null result. The UpperCase and SansDot creators call back into getFormatter
 * for the inner name, so a composite name caches its inner formatter as well. getInstance builds a
 * new Factory on each call, so every caller gets its own empty cache.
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
    public sealed class Factory : java.lang.Object
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/format2/Formatter2;>;")]
        private Map formatters;

        [LineNumberTable(new byte[]
		{
			159, 185, 114, 134, 104, 134, 174
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Formatter2 getFormatter(string representation)
        {
            Formatter2 formatter = (Formatter2)formatters.get((object)representation);
            if (formatter == null)
            {
                formatter = createFormatter(representation);
                if (formatter != null)
                {
                    // Only successful builds are stored; a name no creator accepts returns null
                    // and is retried on every lookup.
                    formatters.put((object)representation, (object)formatter);
                }
            }
            return formatter;
        }

        [LineNumberTable(new byte[]
		{
			159, 165, 104, 107
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Factory()
        {
            formatters = new HashMap();
        }

        [LineNumberTable(new byte[]
		{
			8, 104, 166, 136, 166, 136, 166, 136
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Formatter2 createFormatter(string representation)
        {
            // A name accepted by an earlier creator never reaches a later one.
            Formatter2 result = TextFormatter.create(representation, this);
            if (result == null)
            {
                result = NumberFormatter.create(representation, this);
            }
            if (result == null)
            {
                result = UpperCaseFormatter.create(representation, this);
            }
            if (result == null)
            {
                result = SansDotFormatter.create(representation, this);
            }
            return result;
        }

        [LineNumberTable(33)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Factory getInstance()
        {
            return new Factory();
        }

        [LineNumberTable(83)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int size()
        {
            return formatters.size();
        }
    }
}
