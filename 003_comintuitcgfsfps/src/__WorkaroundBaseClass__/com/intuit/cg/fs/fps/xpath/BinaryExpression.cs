/*
 * Abstract XPathExpression base, hidden from Java callers and from editor completion; its internal
 * constructor limits derivation to code that can see internal members, and evaluateOnContext fails
 * with AbstractMethodError unless a subclass overrides it.
 */
namespace __WorkaroundBaseClass__.com.intuit.cg.fs.fps.xpath
{
	
	[global::IKVM.Attributes.HideFromJava]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public abstract class BinaryExpression : global::com.intuit.cg.fs.fps.xpath.XPathExpression
	{
		[global::IKVM.Attributes.HideFromJava]
		internal BinaryExpression()
		{
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected internal override global::com.intuit.cg.fs.fps.xpath.context.EvaluationContext evaluateOnContext(global::com.intuit.cg.fs.fps.xpath.context.EvaluationContext b)
		{
			throw new global::java.lang.AbstractMethodError();
		}
	}
}
