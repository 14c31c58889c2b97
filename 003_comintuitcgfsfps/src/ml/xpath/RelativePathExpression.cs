/*
 * Chains two expressions as consecutive path steps: the left one is evaluated first, and the
 * context it produces becomes the input for the right one. The same left-then-right threading is
 * used for collecting subpaths and for building a path context. The right side answers the type
 * questions other than sequence, because it produces the final value. The expression always
 * reports itself as a sequence. Equality, hashing and rendering combine both sides around a slash.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.extensions;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.ml.xpath.context;
using java.util;
namespace com.intuit.cg.fs.fps.ml.xpath{
	public class RelativePathExpression : XPathExpression
	{
		private XPathExpression left;
		private XPathExpression right;
		[LineNumberTable(116)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string formatPath(string leftPath, string rightPath)
		{
			// formatPath("a", "b[1]") gives "a/b[1]". Nothing is trimmed, so a slash already at
			// the end of the left part or the start of the right part is kept.
			return new java.lang.StringBuilder().append(leftPath).append("/").append(rightPath).toString();
		}
		/// <summary>The part before the first "/".</summary>
		public virtual XPathExpression getLeft()
		{
			return left;
		}

		/// <summary>The part after the first "/".</summary>
		public virtual XPathExpression getRight()
		{
			return right;
		}

		[LineNumberTable(new byte[]
		{
			159,
			162,
			104,
			103,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RelativePathExpression(XPathExpression left, XPathExpression right)
		{
			this.left = left;
			this.right = right;
		}
		[LineNumberTable(new byte[]
		{
			159,
			171,
			173
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override EvaluationContext evaluateOnContext(EvaluationContext context)
		{
			// Order matters: the right side never sees the original context, only the one the left
			// side produced, so for a/b the b step runs from what a selected.
			EvaluationContext context2 = this.left.evaluateOnContext(context);
			return this.right.evaluateOnContext(context2);
		}
		[LineNumberTable(new byte[]
		{
			159,
			180,
			110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override PathContext collectSubpaths(PathContext currentPathContext, XPathTrieRootNode collectionRoot)
		{
			// The right side receives the path context returned by the left side rather than the
			// caller's, so both sides' contributions to collectionRoot follow one continuous path.
			PathContext pathContext = this.left.collectSubpaths(currentPathContext, collectionRoot);
			return this.right.collectSubpaths(pathContext, collectionRoot);
		}
		[LineNumberTable(new byte[]
		{
			159,
			187,
			109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override PathContext toPathContext(PathContext currentPathContext)
		{
			// Same threading as in collectSubpaths: the left step extends the caller's path
			// context first, then the right step extends that result.
			PathContext currentPathContext2 = this.left.toPathContext(currentPathContext);
			return this.right.toPathContext(currentPathContext2);
		}
		[LineNumberTable(52)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isBoolean()
		{
			// The right side decides the result type because its value is what evaluateOnContext
			// finally returns.
			return this.right.isBoolean();
		}
		[LineNumberTable(58)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isNumeric()
		{
			return this.right.isNumeric();
		}
		[LineNumberTable(64)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isString()
		{
			return this.right.isString();
		}
		[LineNumberTable(70)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isPath()
		{
			return this.right.isPath();
		}
		[LineNumberTable(76)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isNode()
		{
			return this.right.isNode();
		}
		public override bool isSequence()
		{
			// This is reported as a sequence whatever the parts are, unlike PathExpression, which
			// asks its inner expression.
			return true;
		}
		[LineNumberTable(new byte[]
		{
			38,
			139,
			162,
			103,
			114
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object other)
		{
			if (other == null || !(other is RelativePathExpression))
			{
				return false;
			}
			RelativePathExpression relativePathExpression = (RelativePathExpression)other;
			// The result is true only when the left sides and the right sides both match, each
			// compared with null-safe Objects.equals.
			byte b = (byte)(Objects.equals(this.left, relativePathExpression.left) ? 1 : 0);
			return (byte)((b == 0 || !Objects.equals(this.right, relativePathExpression.right)) ? 0 : 1) != 0;
		}
		[LineNumberTable(new byte[]
		{
			51,
			99,
			124,
			112,
			124
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			int num = 17;
			num = 37 * num + ((this.left == null) ? 0 : this.left.hashCode());
			// The slash contributes a fixed 47, so with both sides null the hash is 37 * (37 * 629
			// + 47) = 862840. Because the sides enter at different positions, swapping left and
			// right generally changes the hash.
			num = 37 * num + java.lang.String.instancehelper_hashCode("/");
			num = 37 * num + ((this.right == null) ? 0 : this.right.hashCode());
			return num;
		}
		[LineNumberTable(111)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Both sides are rendered and then joined by formatPath, so a left of a and a right of
			// b print as a/b.
			return RelativePathExpression.formatPath(java.lang.Object.instancehelper_toString(this.left), java.lang.Object.instancehelper_toString(this.right));
		}
	}
}
