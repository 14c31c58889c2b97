/*
 * Lets FmtBoolean be built with its boolean operation given either as a FmtBooleanOperation or as
 * a string. The nested Builder forwards each choice to the shared FmtOperationBase.Builder and
 * returns itself so that calls can be chained.
 */
namespace com.intuit.cg.fs.fps.ml.formatter {
    using __Attribute = global::System.Attribute;
    using global::IKVM.Attributes;
    using global::java.lang;
    
    
    /// <summary>
    /// FmtBoolean is a format operation that produces a boolean value.
    /// 
    /// </summary>
    [Implements(new string[] {
                    "com.intuit.cg.fs.fps.ml.formatter.FmtExpression"})]
    [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase<Lcom/intuit/cg/fs/" +
        "fps/ml/formatter/FmtBooleanValue;Lcom/intuit/cg/fs/fps/ml/formatter/FmtBoolean;" +
        ">;Lcom/intuit/cg/fs/fps/ml/formatter/FmtExpression<Lcom/intuit/cg/fs/fps/ml/form" +
        "atter/FmtBooleanValue;>;")]
    public sealed class FmtBoolean : global::com.intuit.cg.fs.fps.ml.formatter.FmtOperationBase, global::com.intuit.cg.fs.fps.ml.formatter.FmtExpression, global::com.intuit.cg.fs.fps.ml.xml.XmlElement, global::com.intuit.cg.fs.fps.ml.common.Content {
        
        // Builder for FmtBoolean whose setters narrow the base builder's operation setter to
        // boolean operations.
        [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase$Builder<Lcom/intuit/cg/fs" +
            "/fps/ml/formatter/FmtBoolean;Lcom/intuit/cg/fs/fps/ml/formatter/FmtBooleanValue;" +
            ">;")]
        public sealed class Builder : global::com.intuit.cg.fs.fps.ml.formatter.FmtOperationBase.Builder {
            
            [LineNumberTable(new byte[] {
                        83, 119})]
            public global::com.intuit.cg.fs.fps.ml.formatter.FmtBoolean.Builder operation(string value) {
                // A null string becomes FmtBooleanOperation.NONE without calling fromString, so an
                // absent attribute still sets an operation; any other string is parsed by
                // fromString.
                base.operation(((global::com.intuit.cg.fs.fps.ml.formatter.FmtOperation)(value != null ? global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanOperation.fromString(value) : global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanOperation.NONE)));
                return this;
            }
            
            /// <summary>
            /// Hands the FmtBoolean being built to the base builder, which holds it until build.
            /// </summary>
            [LineNumberTable(new byte[] {
                        71, 105})]
            protected internal Builder(global::com.intuit.cg.fs.fps.ml.formatter.FmtBoolean product) : base(((global::com.intuit.cg.fs.fps.ml.formatter.FmtOperationBase)product)) {
            }
            
            [LineNumberTable(new byte[] {
                        76, 104})]
            public global::com.intuit.cg.fs.fps.ml.formatter.FmtBoolean.Builder operation(global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanOperation value) {
                // The typed value is upcast to FmtOperation and stored through the base setter,
                // the same path the string overload takes.
                base.operation(((global::com.intuit.cg.fs.fps.ml.formatter.FmtOperation)value));
                return this;
            }
        }
    }
}
