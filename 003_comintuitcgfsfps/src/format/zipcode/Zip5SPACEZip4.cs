/*
 * Formats a ZIP code field by passing it to the shared base formatHelper with the string form of a
 * space delimiter, then storing the result as the field's formatted value. When the class is first
 * initialized, its static constructor builds that delimiter and registers an instance with
 * FormatterFactory. Because the constructor is private, only that registered instance can exist.
 */
namespace com.intuit.cg.fs.fps.format.zipcode {
    internal sealed class Zip5SPACEZip4 : AbstractZipType {
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static DelimiterBlock DELIMITER;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte)159, (byte)166, (byte)136 })]
        private Zip5SPACEZip4() {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" })]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte)159, (byte)178, (byte)119 })]
        public override Field format(Field b) {
            // The same Field is changed in place and returned, not a copy; an
            // InvalidInputException from formatHelper reaches the caller.
            b.setFormattedValue(base.formatHelper(b, DELIMITER.toString()));
            return b;
        }
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte)159, (byte)163, (byte)244, (byte)85, (byte)108 })]
        static Zip5SPACEZip4() {
            // DELIMITER must be set before registration, since the registered instance's format
            // reads it.
            DELIMITER = new DelimiterBlock(Delimiter.SPACE.getValue());
            FormatterFactory.addFormatter(new Zip5SPACEZip4());
        }
    }
}
