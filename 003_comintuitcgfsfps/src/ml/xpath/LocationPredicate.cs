/*
 * Keeps only those XML elements under which a given path finds at least one element. The path is
 * either passed in directly or given as text, which the first constructor turns into a Path.
 * evaluate tests each candidate in order. accept lets a path visitor enter this predicate, walk
 * the path and then exit.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.extensions;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;
using java.util;
namespace com.intuit.cg.fs.fps.ml.xpath{
	public class LocationPredicate : Predicate
	{
		private Path location;
		[LineNumberTable(new byte[]
		{
			159,
			160,
			110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LocationPredicate(string predicate) : this(new Path(predicate))
		{
		}
		[LineNumberTable(new byte[]
		{
			159,
			164,
			104,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LocationPredicate(Path location)
		{
			this.location = location;
		}
		[Signature("(Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;)Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;")]
		[LineNumberTable(new byte[]
		{
			159,
			171,
			134,
			155,
			147,
			136,
			98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override Container evaluate(Container candidates)
		{
			// If no candidate passes, the empty container is returned; passing elements stay in
			// input order because the value returned by add replaces the local each time.
			Container container = Container.emptyList();
			Iterator iterator = candidates.iterator();
			while (iterator.hasNext())
			{
				XmlElement xmlElement = (XmlElement)iterator.next();
				// Only emptiness is checked: one match or many both keep the element, and the
				// matched elements themselves are discarded.
				if (!xmlElement.getElements(this.location).isEmpty())
				{
					container = container.add(xmlElement);
				}
			}
			return container;
		}
		[LineNumberTable(new byte[]
		{
			159,
			186,
			104,
			109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool accept(PathVisitor pathVisitor)
		{
			pathVisitor.enter(this);
			this.location.accept(pathVisitor);
			return pathVisitor.exit(this);
		}
		[LineNumberTable(52)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Renders as the path text inside square brackets, the same shape that
			// ComparisonPredicate uses.
			return new java.lang.StringBuilder().append("[").append(this.location.toString()).append("]").toString();
		}
	}
}
