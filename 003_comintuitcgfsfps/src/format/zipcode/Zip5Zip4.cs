/*
 * Formats a ZIP code field through the base formatHelper with an empty delimiter. The result
 * becomes the field's formatted value. One instance is registered with FormatterFactory in the
 * static constructor.
 */
namespace com.intuit.cg.fs.fps.format.zipcode {
    internal sealed class Zip5Zip4 : AbstractZipType {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte)159, (byte)162, (byte)136 })]
        private Zip5Zip4() {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" })]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte)159, (byte)174, (byte)114 })]
        public override Field format(Field b) {
            // The empty delimiter is the only difference from the space-delimited formatter; the
            // input Field itself is updated and returned.
            b.setFormattedValue(base.formatHelper(b, ""));
            return b;
        }
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte)159, (byte)180, (byte)108 })]
        static Zip5Zip4() {
            // Registration runs only when this class's static initializer runs, so the formatter
            // is not in the factory before then.
            FormatterFactory.addFormatter(new Zip5Zip4());
        }
    }
}
