/*
 * Holds an integer value, stored by AbstractBlock as an Integer-typed block, next to a separate
 * string content that is kept unchanged.
 */
namespace com.intuit.cg.fs.fps.format.zipcode {
    [IKVM.Attributes.SignatureAttribute("Lcom/intuit/cg/fs/fps/format/AbstractBlock<Ljava/lang/Integer;>;")]
    internal sealed class ZipBlock : AbstractBlock {
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private string content;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte)159, (byte)163, (byte)110, (byte)103 })]
        internal ZipBlock(int b, string c) : base(ikvm.@internal.ClassLiteral<java.lang.Integer>.Value, b) {
            content = c;
        }
        public string getContent() {
            return content;
        }
    }
}
