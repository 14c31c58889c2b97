/*
 * Represents the XPath union of two expressions, written "left | right". Evaluation runs both
 * operands from the same incoming context and merges the two results into one context. Subpath
 * collection registers both operands' paths into the shared trie root. Equality, hashing and the
 * text form are all built from the ordered pair of operands, which are fixed at construction.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;
using com.intuit.cg.fs.fps.ml.xpath;
using com.intuit.cg.fs.fps.ml.xpath.context;

namespace com.intuit.cg.fs.fps.xpath
{
	public class UnionExpression : XPathExpression
	{
		private XPathExpression left;

		private XPathExpression right;

		/// <exception cref="java.lang.NullPointerException"></exception>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 166, 104, 113, 113})]
		public UnionExpression(XPathExpression left, XPathExpression right)
		{
			// requireNonNull throws NullPointerException for a null operand, so the other members
			// use left and right without null checks.
			this.left = (XPathExpression)Objects.requireNonNull(left);
			this.right = (XPathExpression)Objects.requireNonNull(right);
		}

		public virtual XPathExpression getLeft()
		{
			return left;
		}

		public virtual XPathExpression getRight()
		{
			return right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 185, 109, 109})]
		protected internal override EvaluationContext evaluateOnContext(EvaluationContext context)
		{
			// The right operand is evaluated from the original context, not from the left result.
			// The results are passed to merge in left-then-right order.
			EvaluationContext context2 = left.evaluateOnContext(context);
			EvaluationContext context3 = right.evaluate(context);
			return EvaluationContext.merge(com.intuit.cg.fs.fps.util.Containers.list(new object[] { context2, context3 }));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {1, 110, 110})]
		public override PathContext collectSubpaths(PathContext currentPathContext, XPathTrieRootNode collectionRoot)
		{
			// Results of the operand calls are discarded, because both sides record their paths
			// directly into collectionRoot. The caller's path context comes back unchanged, so a
			// union does not advance the current path.
			left.collectSubpaths(currentPathContext, collectionRoot);
			right.collectSubpaths(currentPathContext, collectionRoot);
			return currentPathContext;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {9, 136, 162, 103, 114})]
		public override bool equals(object @object)
		{
			// The type test also rejects null. Operands must match pairwise in order, so a|b is
			// not equal to b|a, which keeps equals consistent with the ordered hash below.
			if (!(@object is UnionExpression))
			{
				return false;
			}
			UnionExpression unionExpression = (UnionExpression)@object;
			int result;
			if (Objects.equals(left, unionExpression.left))
			{
				if (Objects.equals(right, unionExpression.right))
				{
					result = 1;
					return result != 0;
				}
			}
			result = 0;
			return result != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(72)]
		public override int hashCode()
		{
			return Objects.hash(new object[] { left, right });
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(78)]
		public override string toString()
		{
			// Produces text such as "a | b", with single spaces around the bar.
			return new StringBuilder().append(Object.instancehelper_toString(left)).append(" ").append("|").append(" ").append(Object.instancehelper_toString(right))
				.toString();
		}
	}
}
