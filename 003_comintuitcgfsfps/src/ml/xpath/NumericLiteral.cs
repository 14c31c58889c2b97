/*
 * Holds a constant number in an expression tree. Evaluating it on any context yields a number
 * context holding that value. It adds nothing when subpaths are collected. Equality and hashing
 * depend only on the wrapped value.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.extensions;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.ml.xpath.context;
using java.util;
namespace com.intuit.cg.fs.fps.ml.xpath{
	public class NumericLiteral : XPathExpression
	{
		private java.lang.Number value;
		[LineNumberTable(new byte[]
		{
			159,
			162,
			104,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NumericLiteral(java.lang.Number value)
		{
			this.value = value;
		}
		public virtual java.lang.Number getValue()
		{
			return this.value;
		}
		[LineNumberTable(32)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override EvaluationContext evaluateOnContext(EvaluationContext context)
		{
			return new NumberLiteralEvaluationContext(this.value);
		}
		/// <summary>
		/// A literal names no path, so the incoming path context is passed through unchanged.
		/// </summary>
		public override PathContext collectSubpaths(PathContext currentPathContext, XPathTrieRootNode collectionRoot)
		{
			return currentPathContext;
		}
		public override bool isNumeric()
		{
			return true;
		}
		[LineNumberTable(new byte[]
		{
			0,
			139,
			162,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object other)
		{
			if (other == null || !(other is NumericLiteral))
			{
				return false;
			}
			NumericLiteral numericLiteral = (NumericLiteral)other;
			// Objects.equals is null-safe but type-sensitive, so an Integer 1 literal and a Double
			// 1.0 literal are not equal.
			return Objects.equals(this.value, numericLiteral.value);
		}
		[LineNumberTable(new byte[]
		{
			12,
			99,
			124
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			// For an Integer value of 5 this gives 37 * 17 + 5 = 634. A null value gives 629.
			int num = 17;
			num = 37 * num + ((this.value == null) ? 0 : java.lang.Object.instancehelper_hashCode(this.value));
			return num;
		}
		[LineNumberTable(70)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return java.lang.Object.instancehelper_toString(this.value);
		}
	}
}
