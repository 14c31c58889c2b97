/*
 * Combines two or more boolean sub-expressions into one boolean result. Instances come only from
 * builder() or create(), because the constructor is private. evaluate runs every child against the
 * same input and contexts and folds the results left to right with FmtBooleanValue.or. accept lets
 * a visitor walk the node and its children.
 */
namespace com.intuit.cg.fs.fps.ml.formatter {
    using __Attribute = global::System.Attribute;
    using global::IKVM.Attributes;
    using global::java.lang;
    
    
    /// <summary>
    /// FmtOr is a format operation that produces a boolean result from two or
    /// more boolean expressions.
    /// 
    /// </summary>
    public sealed class FmtOr : global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanGroup {
        
        [LineNumberTable((ushort)31)]
        public static global::com.intuit.cg.fs.fps.ml.formatter.FmtOr.Builder builder() {
            // A new empty FmtOr is wrapped in its Builder, which then collects the child
            // expressions.
            return new global::com.intuit.cg.fs.fps.ml.formatter.FmtOr.Builder(new global::com.intuit.cg.fs.fps.ml.formatter.FmtOr());
        }
        
        /// <summary>
        /// Passes the string "or" to the FmtBooleanGroup constructor.
        /// </summary>
        [LineNumberTable(new byte[] {
                    159, 178, 109})]
        private FmtOr() : base("or") {
        }
        
        [LineNumberTable(new byte[] {
                    159, 132, 138, 127, 23, 146, 127, 24, 235, 61, 
                    235, 69})]
        [Throws(new string[] {
                    "com.intuit.cg.fs.fps.ml.formatter.FmtInputException"})]
        public global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanValue evaluate(global::java.lang.CharSequence input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            // Index 0 is read without a check, so evaluation needs at least one child expression.
            global::com.intuit.cg.fs.fps.ml.formatter.FmtExpression expression = ((global::com.intuit.cg.fs.fps.ml.formatter.FmtExpression)this.expressions.get(0));
            // The first child's value seeds the fold, so a single child yields its own value
            // unchanged.
            global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanValue result = ((global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanValue)expression.evaluate(input, inCtx, outCtx));
            // Every remaining child is evaluated, even once a true value has been seen. For
            // children false, true, false the result is false.or(true).or(false).
            for (int i = 1; i < this.expressions.size(); i++) {
                global::com.intuit.cg.fs.fps.ml.formatter.FmtExpression expression1 = ((global::com.intuit.cg.fs.fps.ml.formatter.FmtExpression)this.expressions.get(i));
                global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanValue expressionResult = ((global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanValue)expression1.evaluate(input, inCtx, outCtx));
                result = result.@or(expressionResult);
            }
            return result;
        }
        
        /// <summary>
        /// Convenience factory that adds the given FmtBoolean expressions in array order, which
        /// becomes the order evaluate visits them.
        /// </summary>
        [LineNumberTable(new byte[] {
                    159, 163, 102, 144, 9, 198})]
        public static global::com.intuit.cg.fs.fps.ml.formatter.FmtOr create(params global::com.intuit.cg.fs.fps.ml.formatter.FmtBoolean[] expressions) {
            global::com.intuit.cg.fs.fps.ml.formatter.FmtOr.Builder fobe = global::com.intuit.cg.fs.fps.ml.formatter.FmtOr.builder();
            foreach (global::com.intuit.cg.fs.fps.ml.formatter.FmtBoolean expression in expressions) {
                fobe.expression(expression);
            }
            // build() is typed as the base product, so its result is cast back to FmtOr.
            return ((global::com.intuit.cg.fs.fps.ml.formatter.FmtOr)fobe.build());
        }
        
        [LineNumberTable(new byte[] {
                    4, 137, 136})]
        public override bool accept(global::com.intuit.cg.fs.fps.ml.formatter.FmtVisitor visitor) {
            // Children are visited only when enter returns true. exit is called either way, and
            // its result is what accept returns.
            if (visitor.enter(this)) {
                base.visitChildExpressions(visitor);
            }
            return visitor.exit(this);
        }
        
        [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtBooleanGroup$Builder<Lcom/intuit/cg/fs" +
            "/fps/ml/formatter/FmtOr;>;")]
        public class Builder : global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanGroup.Builder {
            
            /// <summary>
            /// Hands the new FmtOr to the group builder, which accumulates its expressions.
            /// </summary>
            [LineNumberTable(new byte[] {
                        16, 105})]
            protected internal Builder(global::com.intuit.cg.fs.fps.ml.formatter.FmtOr product) : base(((global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanGroup)product)) {
            }
        }
    }
}
