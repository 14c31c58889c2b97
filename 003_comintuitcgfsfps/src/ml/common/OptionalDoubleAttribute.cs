/*
 * Provides a named attribute whose text value is read on demand from a supplier of OptionalDouble.
 * An absent value is reported as null, and a present one as Java's decimal string for the double.
 */
namespace com.intuit.cg.fs.fps.ml.common
{
    #pragma warning disable 1591

    public class OptionalDoubleAttribute : global::com.intuit.cg.fs.fps.ml.common.Attribute.Base
    {
        [global::IKVM.Attributes.Signature("Ljava/util/function/Supplier<Ljava/util/OptionalDouble;>;")]
        private global::java.util.function.Supplier getter;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/function/Supplier<Ljava/util/OptionalDouble;>;)V")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 165, 105, 103
        })]
        public OptionalDoubleAttribute(string name, global::java.util.function.Supplier getter)
            : base(name)
        {
            // Stored as given and queried again on every getValue call, so the text always follows
            // the supplier's current result and is never fixed at construction.
            this.getter = getter;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 172, 113
        })]
        public override string getValue()
        {
            global::java.util.OptionalDouble value;
            value = (global::java.util.OptionalDouble)(object)this.getter.get();
            // An absent value yields null, not an empty string. Present values use
            // Double.toString, so 2.5 gives "2.5" and 3 gives "3.0".
            return !value.isPresent() ? (string)null : global::java.lang.Double.toString(value.getAsDouble());
        }
    }

    #pragma warning restore 1591
}
