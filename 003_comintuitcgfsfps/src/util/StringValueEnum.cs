/*
 * Finds the first element of a caller-supplied array whose string form equals a given string, and
 * wraps it in a java.util.Optional. The class holds only this static helper and has a private
 * constructor.
 */
namespace com.intuit.cg.fs.fps.util
{
    using global::System;

    public sealed class StringValueEnum : global::java.lang.Object
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::java.util.Optional fromString
        (
            object[] values,
            string value
        )
        {
            object[] array = values;
            int num = array.Length;
            for (int i = 0; i < num; i++)
            {
                object v = array[i];
                // Compares each element's toString text with value. The scan stops at the first
                // hit, so for duplicates the earliest one wins: with values "A","B","A" and "A",
                // index 0 is returned.
                if (global::java.lang.String.instancehelper_equals(global::java.lang.Object.instancehelper_toString(v), (object)value))
                {
                    global::java.util.Optional optional = global::java.util.Optional.of(v);
                    return optional;
                }
            }
            // Reached when nothing matched, including for an empty array.
            global::java.util.Optional result = global::java.util.Optional.empty();
            return result;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private StringValueEnum
        ()
        {
        }
    }
}
