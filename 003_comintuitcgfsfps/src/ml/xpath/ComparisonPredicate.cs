/*
 * Filters a list of XML elements down to those for which a comparison expression evaluates to
 * true. The expression text is parsed once in the constructor and reused for every candidate.
 * evaluate walks the candidates in their given order. accept lets a path visitor enter this
 * predicate, descend into the comparison and then exit.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.extensions;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;
using java.util;
namespace com.intuit.cg.fs.fps.ml.xpath{
	public class ComparisonPredicate : Predicate
	{
		private LegacyPathExpression comparison;
		[LineNumberTable(new byte[]
		{
			159,
			160,
			136,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComparisonPredicate(string expression)
		{
			// The parsed expression is stored and shared by every later evaluate call, so the text
			// is not parsed again for each candidate.
			this.comparison = LegacyPathExpression.create(expression);
		}
		[Signature("(Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;)Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;")]
		[LineNumberTable(new byte[]
		{
			159,
			167,
			134,
			155,
			114,
			136,
			136,
			130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override Container evaluate(Container candidates)
		{
			// The value returned by add replaces the local each time, so matching elements
			// accumulate in input order; if none match, the empty container is returned.
			Container container = Container.emptyList();
			Iterator iterator = candidates.iterator();
			while (iterator.hasNext())
			{
				XmlElement xmlElement = (XmlElement)iterator.next();
				// The comparison is evaluated against the candidate element itself, and its result
				// is read as a Boolean to decide whether to keep the element.
				java.lang.Boolean boolean = (java.lang.Boolean)this.comparison.evaluate(xmlElement);
				if (boolean.booleanValue())
				{
					container = container.add(xmlElement);
				}
			}
			return container;
		}
		[LineNumberTable(new byte[]
		{
			159,
			184,
			136,
			141
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool accept(PathVisitor pathVisitor)
		{
			pathVisitor.enter(this);
			this.comparison.accept(pathVisitor);
			// The visitor's answer from exit becomes this method's return value, after the
			// comparison has been visited between enter and exit.
			return pathVisitor.exit(this);
		}
		[LineNumberTable(52)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new java.lang.StringBuilder().append("[").append(this.comparison.toString()).append("]").toString();
		}
	}
}
