/*
 * Wraps an inner path expression together with a flag saying whether the path is absolute. When
 * the flag is set, evaluation restarts from the context's root and path collection restarts from
 * the empty path context. Otherwise both continue from whatever the caller passed in. Every type
 * question (boolean, numeric, string, path, node, sequence) is forwarded to the inner expression.
 * The flag adds a leading slash to the rendered text and takes part in equality and hashing.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.extensions;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.ml.xpath.context;
using java.util;
namespace com.intuit.cg.fs.fps.ml.xpath{
	public class PathExpression : XPathExpression
	{
		private bool absolute;
		private XPathExpression relative;
		[LineNumberTable(126)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string formatPath(string path, bool isAbsolute)
		{
			bool flag = isAbsolute;
			// formatPath("a/b", true) gives "/a/b"; with false, the path text is returned as
			// given.
			return new java.lang.StringBuilder().append((!flag) ? "" : "/").append(path).toString();
		}
		[LineNumberTable(new byte[]
		{
			159,
			137,
			66,
			104,
			103,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PathExpression(bool absolute, XPathExpression relative)
		{
            bool flag = absolute;
            this.absolute = flag;
			this.relative = relative;
		}
		[LineNumberTable(33)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private EvaluationContext chooseStartingContext(EvaluationContext context)
		{
			// An absolute path ignores the current node and starts from the root of its context,
			// so /a looks for a under the root even when it is evaluated inside a child.
			return this.absolute ? context.getRoot() : context;
		}
		[LineNumberTable(52)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private PathContext choosePathContextToUse(PathContext currentPathContext)
		{
			// PathContext.EMPTY drops whatever prefix the caller had built, which mirrors the
			// restart from the root during evaluation.
			return this.absolute ? PathContext.EMPTY : currentPathContext;
		}
		[LineNumberTable(28)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override EvaluationContext evaluateOnContext(EvaluationContext context)
		{
			return this.relative.evaluateOnContext(chooseStartingContext(context));
		}
		[LineNumberTable(new byte[]
		{
			159,
			181,
			104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override PathContext collectSubpaths(PathContext currentPathContext, XPathTrieRootNode collectionRoot)
		{
			PathContext currentPathContext2 = this.choosePathContextToUse(currentPathContext);
			return this.relative.collectSubpaths(currentPathContext2, collectionRoot);
		}
		[LineNumberTable(new byte[]
		{
			159,
			188,
			104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override PathContext toPathContext(PathContext currentPathContext)
		{
			PathContext currentPathContext2 = this.choosePathContextToUse(currentPathContext);
			return this.relative.toPathContext(currentPathContext2);
		}
		[LineNumberTable(58)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isBoolean()
		{
			return this.relative.isBoolean();
		}
		[LineNumberTable(64)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isNumeric()
		{
			return this.relative.isNumeric();
		}
		[LineNumberTable(70)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isString()
		{
			return this.relative.isString();
		}
		[LineNumberTable(76)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isPath()
		{
			return this.relative.isPath();
		}
		[LineNumberTable(82)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isNode()
		{
			return this.relative.isNode();
		}
		/// <summary>
		/// This reports a sequence when the wrapped expression reports one.
		/// </summary>
		public override bool isSequence()
		{
			return this.relative.isSequence();
		}
		public override bool isAbsolute()
		{
			return this.absolute;
		}
		[LineNumberTable(new byte[]
		{
			50,
			139,
			162,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object other)
		{
			if (other == null || !(other is PathExpression))
			{
				return false;
			}
			PathExpression pathExpression = (PathExpression)other;
			// An absolute wrapper and a relative wrapper around the same inner expression are not
			// equal.
			return this.absolute == pathExpression.absolute && Objects.equals(this.relative, pathExpression.relative);
		}
		[LineNumberTable(new byte[]
		{
			62,
			99,
			123,
			124
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			int num = 17;
			// The hash code of "/" is 47. With a null inner expression, an absolute path hashes to
			// 37 * (629 + 47) = 25012 and a relative one to 37 * 629 = 23273.
			num = 37 * num + (this.absolute ? java.lang.String.instancehelper_hashCode("/") : 0);
			num = 37 * num + ((this.relative == null) ? 0 : this.relative.hashCode());
			return num;
		}
		[LineNumberTable(121)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Rendering reuses formatPath, so an absolute wrapper around a/b prints as /a/b.
			return PathExpression.formatPath(java.lang.Object.instancehelper_toString(this.relative), this.absolute);
		}
	}
}
