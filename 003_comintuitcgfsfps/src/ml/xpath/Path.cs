/*
 * An immutable sequence of XPath steps, parsed from text or assembled from Step objects. Every
 * constructor stores an immutable container, and the methods that derive a path (addPredicate,
 * getPathToDepth, staticPath, combine) return a new Path or this. The text form, made by joining
 * steps with "/", backs toString, equals and hashCode, so two paths are equal exactly when they
 * print the same. accept walks a visitor through enter, each step, then exit.
 */
using System;
using com.intuit.cg.fs.fps.ml.common;
using IKVM.Attributes;
using ikvm.lang;
using ikvm.@internal;
using java.lang;
using java.util;
using java.util.function;
using Object = System.Object;

namespace com.intuit.cg.fs.fps.ml.xpath
{
	[Implements(new string[] { "java.lang.Iterable" })]
	[Signature("Ljava/lang/Object;Ljava/lang/Iterable<Lcom/intuit/cg/fs/fps/ml/xpath/Step;>;")]
	public sealed class Path : java.lang.Object, Iterable, System.Collections.IEnumerable
	{
		/// <summary>
		/// Called before the class is used so that its static setup has run; it has nothing else to do.
		/// </summary>
		internal static void ensureInitialized()
		{
		}

		// Shared paths for "position()" and the self step, exposed through POSITION and SELF.
		internal static Path position = new Path("position()");
		internal static Path self = new Path(Step.SELF);
		[Modifiers(Modifiers.Final | Modifiers.Private)]
		[Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xpath/Step;>;")]
		private Container steps;

		[LineNumberTable(new byte[]
		{
			160,
			81,
			136,
			159,
			11
		})]
		public void checkAttribute()
		{
			if (!isAttribute())
			{
				throw new IllegalArgumentException(new StringBuilder().append("Expected path to an attribute, but was ").append(toString()).toString());
			}
		}

		[LineNumberTable(187)]
		public Step getLastStep()
		{
			// The last step decides whether the whole path names an attribute or an element.
			return (Step)steps.get(steps.size() - 1);
		}

		[LineNumberTable(203)]
		public int getDepth()
		{
			return steps.size();
		}

		[LineNumberTable(new byte[]
		{
			160,
			134,
			136,
			159,
			1,
			104,
			130
		})]
		public Path getPathToDepth(int depth)
		{
			// Returns this when the depth already matches; otherwise it copies the first steps.
			// For example, a/b/c with depth 2 gives a/b, and depth 4 throws.
			return this.steps.size() != depth ? new Path(this, depth) : this;
		}

		[LineNumberTable(new byte[]
		{
			117,
			141,
			159,
			11
		})]
		public void checkElement()
		{
			// Checks the last step directly, which is the same test isElement makes.
			if (!getLastStep().isElement())
			{
				throw new IllegalArgumentException(new StringBuilder().append("Expected path to an element, but was ").append(toString()).toString());
			}
		}

		[LineNumberTable(new byte[]
		{
			160,
			152,
			108,
			168,
			114,
			136,
			108,
			180
		})]
		public StringBuilder appendTo(StringBuilder builder)
		{
			// Steps are joined with "/" between them and none at the ends. For example, steps a,
			// b, c append "a/b/c" to the given builder, which is returned for chaining.
			Iterator iterator = this.steps.iterator();
			if (iterator.hasNext())
			{
				((Step)iterator.next()).appendTo(builder);
				while (iterator.hasNext())
				{
					builder.append("/");
					((Step)iterator.next()).appendTo(builder);
				}
			}
			return builder;
		}

		[LineNumberTable(new byte[]
		{
			160,
			184,
			104,
			152,
			176,
			113
		})]
		public Path(string path)
		{
			// Rejects null, "" and a trailing divider such as "a/b/" before parsing, since a
			// trailing "/" would leave an empty final step.
			if (path == null || java.lang.String.instancehelper_isEmpty(path) || java.lang.String.instancehelper_endsWith(path, "/"))
			{
				throw new IllegalArgumentException("Path must not be empty or end with step divider");
			}
			this.steps = Step.parseSteps(path).immutable();
		}

		[LineNumberTable(237)]
		public Step getStep(int index)
		{
			return (Step)this.steps.get(index);
		}

		[LineNumberTable(new byte[]
		{
			160,
			104,
			111,
			115
		})]
		public Path addPredicate(Predicate predicate)
		{
			// Copies every step but the last, then appends the last step with the predicate added,
			// so only the final step changes and the original path is left as it was.
			Container container = this.copySteps(this.getDepth() - 1);
			container = container.add(this.getLastStep().addPredicate(predicate));
			return new Path(container);
		}

		[LineNumberTable(243)]
		public Iterator iterator()
		{
			return this.steps.iterator();
		}

		[LineNumberTable(new byte[]
		{
			22,
			104,
			137,
			176,
			109
		})]
		private Path(Path path, int depth)
		{
			// Depth may equal the source depth but not exceed it; within that limit, copySteps
			// keeps the leading steps.
			if (depth > path.getDepth())
			{
				throw new IllegalArgumentException("Depth specified must be less than or equals to depth of the source path.");
			}
			this.steps = path.copySteps(depth);
		}

		[LineNumberTable(new byte[]
		{
			56,
			136,
			194,
			102,
			159,
			1,
			103,
			104,
			98
		})]
		public Path staticPath()
		{
			// A path with no predicates is already static and is returned unchanged; otherwise
			// each step is replaced by its staticStep in order.
			if (this.isStatic())
			{
				return this;
			}
			Container container = Container.emptyList();
			Iterator iterator = this.steps.iterator();
			while (iterator.hasNext())
			{
				Step step = (Step)iterator.next();
				Step step2 = step.staticStep();
				container = container.add(step2);
			}
			return new Path(container);
		}

		[LineNumberTable(new byte[]
		{
			160,
			111,
			136,
			212
		})]
		public Path addPredicate(Optional predicate)
		{
			// An empty Optional leaves the path unchanged and returns this.
			if (predicate.isPresent())
			{
				return this.addPredicate((Predicate)predicate.get());
			}
			return this;
		}

		[LineNumberTable(178)]
		public bool isAttribute()
		{
			return this.getLastStep().isAttribute();
		}

		[LineNumberTable(new byte[]
		{
			160,
			170,
			131,
			194,
			146,
			194,
			103
		})]
		public override bool equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			// Non-Path objects are unequal; Path objects compare by their printed text, not step
			// by step.
			if (!ClassLiteral<Path>.Value.isAssignableFrom(java.lang.Object.instancehelper_getClass(obj)))
			{
				return false;
			}
			Path path = (Path)obj;
			return this.toString().Equals(path.toString());
		}

		[LineNumberTable(new byte[]
		{
			160,
			104,
			130,
			194,
			102
		})]
		public bool accept(PathVisitor pathVisitor)
		{
			// The visitor sees enter, then every step's accept in order, then exit, whose result
			// becomes the return value.
			pathVisitor.enter(this);
            Iterator iterator = this.steps.iterator();
			while (iterator.hasNext())
			{
				Step step = (Step)iterator.next();
				step.accept(pathVisitor);
			}
			return pathVisitor.exit(this);
		}

		[LineNumberTable(new byte[]
		{
			8,
			102,
			144,
			9,
			198
		})]
		private static Container makeContainer(Step[] steps)
		{
			// Builds the container for the Step-array constructor, keeping the given step order.
			Container container = Container.emptyList();
			foreach (Step step in steps)
			{
				container = container.add(step);
			}
			return container.immutable();
		}

		[LineNumberTable(new byte[]
		{
			17,
			104,
			108
		})]
		public Path(Container steps)
		{
			this.steps = steps.immutable();
		}

		[LineNumberTable(new byte[]
		{
			86,
			134,
			134,
			19,
			230,
			69
		})]
		public Container copySteps(int depth)
		{
			// Takes the first depth steps in order; depth 0 gives an empty container.
			Container container = Container.emptyList();
			for (int i = 0; i < depth; i++)
			{
				container = container.add((Step)this.steps.get(i));
			}
			return container.immutable();
		}

		[LineNumberTable(new byte[]
		{
			151
		})]
		public bool isAbsolute()
		{
			// Whether the path is absolute is decided by the first step alone.
			return ((Step)this.steps.get(0)).isAbsolute();
		}

		[LineNumberTable(new byte[]
		{
			74,
			159,
			1,
			136,
			130,
			98
		})]
		public bool isStatic()
		{
			// Stops at the first step that has a predicate; a path without any predicates counts
			// as static.
			Iterator iterator = this.steps.iterator();
			while (iterator.hasNext())
			{
				Step step = (Step)iterator.next();
				if (step.hasPredicate())
				{
					return false;
				}
			}
			return true;
		}

		[LineNumberTable(303)]
		public override int hashCode()
		{
			// Hashes the same text that equals compares, keeping the two consistent.
			return java.lang.String.instancehelper_hashCode(this.toString());
		}

		[LineNumberTable(261)]
		public override string toString()
		{
			return this.appendTo(new StringBuilder()).toString();
		}

		[LineNumberTable(3)]
		public Path(params Step[] steps)
			: this(Path.makeContainer(steps))
		{
		}

		[LineNumberTable(39)]
		public Path combine(Path path)
		{
			// An absolute argument replaces this path outright; otherwise the steps are
			// concatenated, so "a" combined with "b/c" gives "a/b/c".
			if (path.isAbsolute())
			{
				return path;
			}
			Container container = Container.emptyList();
			return new Path(container.addAll(this.steps).addAll(path.steps));
		}

		[LineNumberTable(159)]
		public bool isElement()
		{
			return this.getLastStep().isElement();
		}

		[HideFromJava]
		public void forEach(Consumer consumer)
		{
			// Both Iterable helpers use the interface defaults, which go through iterator().
			Iterable.__default.forEach(this, consumer);
		}

		[HideFromJava]
		public Spliterator spliterator()
		{
			return Iterable.__default.spliterator(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[SourceFile("Path.java")]
		[LineNumberTable(new byte[]
		{
			159,
			179,
			111
		})]
		static Path()
		{
		}

		[HideFromJava]
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
			// Lets .NET foreach walk the steps by wrapping the Java-style iterator.
			return new IterableEnumerator(this);
		}

		[HideFromJava]
		public static Path POSITION => position;

        [HideFromJava]
		public static Path SELF => self;
	}
}
