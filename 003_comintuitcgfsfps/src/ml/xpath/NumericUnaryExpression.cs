/*
 * Base for unary operators on numbers. It evaluates the single operand as a number and returns the
 * null context when there is none. Otherwise it converts the value to an Integer or a Double,
 * passes it to the subclass's applyUnaryOperator, and wraps the result in a number evaluation
 * context.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.extensions;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.ml.xpath.context;
namespace com.intuit.cg.fs.fps.ml.xpath{
	public abstract class NumericUnaryExpression : UnaryExpression
	{
		/// <summary>
		/// Called before the class is used so that its static setup has run; it has nothing else to do.
		/// </summary>
		internal static void ensureInitialized()
		{
		}

		/// <summary>
		/// When called from evaluateUnary, this only ever receives an Integer or a Double.
		/// </summary>
		public abstract java.lang.Number applyUnaryOperator(java.lang.Number n);

		[LineNumberTable(new byte[]
		{
			159,
			152,
			105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NumericUnaryExpression(XPathExpression expression) : base(expression)
		{
		}
		[LineNumberTable(new byte[]
		{
			159,
			160,
			104,
			131,
			198,
			168,
			206,
			172
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override EvaluationContext evaluateUnary(EvaluationContext context, XPathExpression expression)
		{
			java.lang.Number number = expression.evaluateAsNumber(context);
			// A missing number short-circuits to EvaluationContext.NULL, so applyUnaryOperator
			// never sees null from this path.
			if (number == null)
			{
				return EvaluationContext.NULL;
			}
			java.lang.Number value;
			// An Integer stays an Integer; every other Number type becomes a Double, so a Long 4
			// arrives as 4.0 and subclasses need to handle only two cases.
			if (number is java.lang.Integer)
			{
				value = java.lang.Integer.valueOf(number.intValue());
			}
            else 
            {
				value = java.lang.Double.valueOf(number.doubleValue());
			}
			return new NumberLiteralEvaluationContext(this.applyUnaryOperator(value));
		}

    	public override bool isNumeric()
		{
			return true;
		}
	}
}
