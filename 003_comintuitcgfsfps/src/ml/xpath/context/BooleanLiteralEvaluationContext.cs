/*
 * Literal evaluation context wrapping one boolean; PositionExpression returns it as the result of
 * a position test. It converts the boolean to the string "true" or "false", the number 1 or 0, or
 * a Boolean. It compares itself with any single context through that context's boolean conversion.
 * The attribute and step overrides keep the base behaviour.
 */
namespace com.intuit.cg.fs.fps.ml.xpath.context
{
    using System.Runtime.CompilerServices;

    using IKVM.Attributes;

    using global::java.lang;

    [Implements(new string[] {  })]
    public class BooleanLiteralEvaluationContext : com.intuit.cg.fs.fps.ml.xpath.context.LiteralEvaluationContext
    {
		/// <summary>
		/// Called before the class is used so that its static setup has run; it has nothing else to do.
		/// </summary>
		internal static void ensureInitialized()
		{
		}

        // The wrapped boolean; set once in the constructor and never changed in this class.
        private bool value;

        // Returns a new instance on every call; nothing is cached.
        public static BooleanLiteralEvaluationContext valueOf(bool value)
        {
            return new BooleanLiteralEvaluationContext(value);
        }

        [LineNumberTable(new byte[] { 159, 140, 66, 104, 103 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BooleanLiteralEvaluationContext(bool value) : base()
        {
            this.value = value;
        }
        
        [LineNumberTable((ushort)15)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string getAsString()
        {
            return java.lang.Boolean.toString(this.value);
        }
        
        [LineNumberTable((ushort)21)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override java.lang.Number getAsNumber()
        {
            // true maps to Integer 1 and false to Integer 0.
            return (java.lang.Number)java.lang.Integer.valueOf(this.value ? 1 : 0);
        }
        
        [LineNumberTable((ushort)27)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override java.lang.Boolean getAsBoolean()
        {
            return (java.lang.Boolean)java.lang.Boolean.valueOf(this.value);
        }

        public override bool isBoolean()
        {
            return true;
        }
        
        [LineNumberTable(new byte[]
        {
            159, 181, 103
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override bool equals(com.intuit.cg.fs.fps.ml.xpath.context.SingleEvaluationContext other)
        {
            // Equality goes through the other context's boolean view, so any context whose
            // getAsBoolean matches counts as equal. A null result from the other side means not
            // equal.
            java.lang.Boolean asBoolean = other.getAsBoolean();
            return asBoolean != null && asBoolean.booleanValue() == this.value;
        }
        
        [LineNumberTable((ushort)46)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
        {
            return this.getAsString();
        }
        
        [LineNumberTable((ushort)3)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext getAttribute(string name)
        {
            // These overrides only call the base class, so attribute lookup and step application
            // work exactly as inherited.
            return base.getAttribute(name);
        }
        
        [LineNumberTable((ushort)3)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext applyStep(string str)
        {
            return base.applyStep(str);
        }
    }
}
