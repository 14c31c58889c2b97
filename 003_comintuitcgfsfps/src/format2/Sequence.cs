/*
 * Composes several formatters into one: apply runs each in array order on the same input, all
 * appending to one shared output builder. toString joins the element names, and isSignificant
 * reports whether any element finds the input significant, stopping at the first that does. For
 * example, a Sequence of NumberFormatter.INSTANCE and Delimiter2.PERCENT turns "12.5" into "12.5%"
 * and is named "Number%".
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
    public class Sequence : AbstractFormatter2
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Formatter2[] sequence;

        [LineNumberTable(new byte[]
		{
			159, 167, 104, 115
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Sequence(params Formatter2[] sequence)
        {
            // The array is copied, so replacing elements in the caller's array later does not
            // change this sequence.
            this.sequence = (Formatter2[])Arrays.copyOf(
                (object[])sequence,
                sequence.Length);
        }

        [LineNumberTable(new byte[]
		{
			159, 177, 102, 152, 14, 198
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
        {
            java.lang.StringBuilder localStringBuilder = new java.lang.StringBuilder();
            Formatter2[] arrayOfFormatter2 = sequence;
            int i = arrayOfFormatter2.Length;
            for (int j = 0; j < i; j++)
            {
                Formatter2 formatter2 = arrayOfFormatter2[j];
                localStringBuilder.append(Object.instancehelper_toString((object)formatter2));
            }
            return localStringBuilder.toString();
        }

        [LineNumberTable(new byte[]
		{
			159, 130, 107, 98, 157, 191, 0, 98,
			229, 58, 232, 73
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool isSignificant(CharSequence input)
        {
            bool flag = false;
            Formatter2[] arrayOfFormatter2 = sequence;
            int j = arrayOfFormatter2.Length;
            for (int k = 0; k < j; k++)
            {
                Formatter2 localFormatter2 = arrayOfFormatter2[k];
                if (localFormatter2.isSignificant(input))
                {
                    flag = true;
                    break;
                }
            }
            // False when the sequence is empty or no element finds the input significant.
            return flag;
        }

        [LineNumberTable(new byte[]
		{
			159, 126, 171, 155, 31, 1, 200
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" })]
        public override java.lang.StringBuilder apply(CharSequence input, java.lang.StringBuilder output)
        {
            Formatter2[] arrayOfFormatter2 = sequence;
            int i = arrayOfFormatter2.Length;
            for (int j = 0; j < i; j++)
            {
                Formatter2 localFormatter2 = arrayOfFormatter2[j];
                // Each element gets the original input, not what earlier elements wrote; if one
                // throws, the text already appended by earlier ones stays in output.
                localFormatter2.apply(input, output);
            }
            // With no elements the builder comes back unchanged.
            return output;
        }
    }
}
