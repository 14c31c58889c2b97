/*
 * Two abstract expression bases, both hidden from Java callers and from editor completion.
 * UnaryExpression derives from XPathExpression. NumericUnaryExpression instead derives from the
 * UnaryExpression in com.intuit.cg.fs.fps.xpath and hands its one operand to that type's
 * constructor. Each evaluation body throws AbstractMethodError, so a concrete subclass must
 * override it.
 */
namespace __WorkaroundBaseClass__.com.intuit.cg.fs.fps.xpath
{
	
	[global::IKVM.Attributes.HideFromJava]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public abstract class UnaryExpression : global::com.intuit.cg.fs.fps.xpath.XPathExpression
	{
		[global::IKVM.Attributes.HideFromJava]
		internal UnaryExpression()
		{
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected internal override global::com.intuit.cg.fs.fps.xpath.context.EvaluationContext evaluateOnContext(global::com.intuit.cg.fs.fps.xpath.context.EvaluationContext b)
		{
			throw new global::java.lang.AbstractMethodError();
		}
	}
	
	[global::IKVM.Attributes.HideFromJava]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public abstract class NumericUnaryExpression : global::com.intuit.cg.fs.fps.xpath.UnaryExpression
	{
		[global::IKVM.Attributes.HideFromJava]
		internal NumericUnaryExpression(global::com.intuit.cg.fs.fps.xpath.XPathExpression b)
		 : base((global::com.intuit.cg.fs.fps.xpath.XPathExpression)b)
		{
		}
		
		/// <summary>
		/// Receives the evaluation context and the operand expression; only an override gives it a
		/// result.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		protected internal override global::com.intuit.cg.fs.fps.xpath.context.EvaluationContext evaluateUnary(global::com.intuit.cg.fs.fps.xpath.context.EvaluationContext b, global::com.intuit.cg.fs.fps.xpath.XPathExpression c)
		{
			throw new global::java.lang.AbstractMethodError();
		}
	}
}
