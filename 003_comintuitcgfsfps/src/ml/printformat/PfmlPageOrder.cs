/*
 * Defines a closed set of two page orders, COPY and PAGE, as a Java-style enum whose constants
 * each carry a lowercase text value. The static constructor creates both instances and records
 * them in allValues. values hands out copies of that array, and fromString passes such a copy to
 * StringUtil.enumOf. toString returns the lowercase text rather than the constant name.
 */
namespace com.intuit.cg.fs.fps.ml.printformat
{
    using System.Runtime.CompilerServices;
    using ikvm.@internal;
    using global::com.intuit.cg.fs.fps.util;
    using global::java.lang;
    using global::java.util;
    using global::IKVM.Attributes;
    
    
    [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Super | Modifiers.Enum)]
    [global::System.Serializable]
    [Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/ml/printformat/PfmlPageOrder;>;")]
    public sealed class PfmlPageOrder : Enum
    {
        
        [global::System.Serializable]
        [HideFromJava]
        public enum __Enum
        {
            COPY,
            PAGE,
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static PfmlPageOrder copyOrder;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static PfmlPageOrder pageOrder;
        
        /// <summary>
        /// Display text for the constant, kept apart from the constant name that the base Enum
        /// stores.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string value;
        
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static PfmlPageOrder[] allValues;
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void initializeClass() {
        }
        
        [LineNumberTable(46)]
        [Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/printformat/PfmlPageOrder;>;" +
            "")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Optional fromString(string value) {
            // Passes a fresh copy of every constant along with the input, and returns a
            // java.util.Optional instead of a constant directly.
            return StringUtil.enumOf(values(), value);
        }
        
        [LineNumberTable(16)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PfmlPageOrder[] values() {
            // Cloning stops callers from reordering or overwriting the shared allValues array, so
            // each call allocates a new two-element array.
            return (PfmlPageOrder[])allValues.Clone();
        }
        
        [LineNumberTable(new byte[] { 
                159, 176, 106, 103})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/lang/String;)V")]
        private PfmlPageOrder(string b, int c, string d) : 
                base(b, c) {
            // b is the constant name and c the ordinal, both handed to the base Enum; d becomes
            // the text that toString returns.
            this.value = d;
            global::System.GC.KeepAlive(this);
        }
        
        [LineNumberTable(16)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PfmlPageOrder valueOf(string name) {
            // Matches on the constant name, so "COPY" resolves but "copy" does not;
            // java.lang.Enum.valueOf throws IllegalArgumentException for an unknown name.
            return ((PfmlPageOrder)(Enum.valueOf(ClassLiteral<PfmlPageOrder>.Value, name)));
        }
        
        public override string toString() {
            // COPY prints as "copy" and PAGE as "page".
            return this.value;
        }
        
        [LineNumberTable(new byte[] { 
                159, 164, 245, 70, 245, 52})]
        static PfmlPageOrder() {
            // Ordinals 0 and 1 follow this creation order. allValues is filled after both
            // instances exist, so it holds no nulls.
            PfmlPageOrder.copyOrder = new PfmlPageOrder("COPY", 0, "copy");
            PfmlPageOrder.pageOrder = new PfmlPageOrder("PAGE", 1, "page");
            PfmlPageOrder.allValues = new PfmlPageOrder[] {
                    PfmlPageOrder.copyOrder,
                    PfmlPageOrder.pageOrder};
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static PfmlPageOrder COPY {
            [HideFromJava]
            get {
                return PfmlPageOrder.copyOrder;
            }
        }
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static PfmlPageOrder PAGE {
            [HideFromJava]
            get {
                return PfmlPageOrder.pageOrder;
            }
        }
    }
}
