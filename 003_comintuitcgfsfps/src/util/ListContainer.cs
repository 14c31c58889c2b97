/*
 * Holds a fixed sequence of elements in a read-only list and answers the Container operations from
 * it. Each constructor fills the list once, from an argument array, a copied collection, or by
 * walking an iterable, and the field is not reassigned afterwards. Queries such as size, get,
 * contains, iteration and streams read that list directly. Change requests (add, replace, remove,
 * addAll, sort) build a new MutableListContainer from the current list and return that call's
 * result, so callers must use the returned container. Equality and hashing depend only on the
 * list's contents.
 */
namespace com.intuit.cg.fs.fps.util
{
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	
	[Signature("<E:Ljava/lang/Object;>Lcom/intuit/cg/fs/fps/util/Container<TE;>;")]
	public sealed class ListContainer : global::com.intuit.cg.fs.fps.util.Container
	{
		/// <summary>
		/// Read-only view fixed at construction; every query reads it, and each change method
		/// passes it to a new MutableListContainer.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/List<TE;>;")]
		private global::java.util.List elements;
		/// <summary>
		/// Arrays.asList gives a fixed-size list view over the argument array, which is then
		/// wrapped read-only; calling with no arguments yields an empty list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 174, 104, 113})]
		[Signature("([TE;)V")]
		[global::java.lang.SafeVarargsAttribute(new object[] { (byte)64, "Ljava/lang/SafeVarargs;" })]
		internal ListContainer(params object[] values):base()
		{
			{
				elements = global::java.util.Collections.unmodifiableList(global::java.util.Arrays.asList(values));
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 179, 104, 113})]
		[Signature("(Ljava/util/Collection<+TE;>;)V")]
		internal ListContainer(global::java.util.Collection values):base()
		{
			{
				// Copies the collection into a new ArrayList first, so later changes to the source
				// collection do not appear here; a null collection makes the ArrayList constructor
				// throw NullPointerException.
				elements = global::java.util.Collections.unmodifiableList((global::java.util.List)((global::java.util.ArrayList)new global::java.util.ArrayList(values)));
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 184, 104, 102, 120, 108})]
		[Signature("(Ljava/lang/Iterable<+TE;>;)V")]
		internal ListContainer(global::java.lang.Iterable values):base()
		{
			// Collects the iterable's elements into a fresh list in iteration order, e.g. an
			// iterable yielding a, b, c gives a three-element list in that order.
			global::java.util.ArrayList list = new global::java.util.ArrayList();
			global::java.util.Objects.requireNonNull((object)list);
			// forEach calls the adder once per element; a null iterable throws
			// NullPointerException here before the field is set.
			values.forEach((global::java.util.function.Consumer)new global::com.intuit.cg.fs.fps.util.ListContainer.ElementAdder(list));
			// The wrapping happens after all elements are appended, so the stored view already
			// contains the full sequence.
			elements = global::java.util.Collections.unmodifiableList((global::java.util.List)list);
		}
		/// <summary>
		/// Consumer that appends each accepted element to the list it was given, keeping the order
		/// in which they arrive.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		private sealed class ElementAdder : global::java.util.function.Consumer
		{
			private readonly global::java.util.ArrayList target;
			internal ElementAdder(global::java.util.ArrayList target)
			{
				this.target = target;
			}
		
			public void accept(object element)
			{
				this.target.add((object)element);
			}
			[System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(51)]
		public override bool isEmpty()
		{
			return this.elements.isEmpty();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(57)]
		public override int size()
		{
			return this.elements.size();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(63)]
		[Signature("()Ljava/util/Iterator<TE;>;")]
		public override global::java.util.Iterator iterator()
		{
			return this.elements.iterator();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(69)]
		[Signature("()Ljava/util/stream/Stream<TE;>;")]
		public override global::java.util.stream.Stream stream()
		{
			return ((global::java.util.Collection)this.elements).stream();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(75)]
		[Signature("()Ljava/util/stream/Stream<TE;>;")]
		public override global::java.util.stream.Stream parallelStream()
		{
			return ((global::java.util.Collection)this.elements).parallelStream();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(81)]
		[Signature("(I)TE;")]
		public override object get(int index)
		{
			// Follows the List contract: an index outside 0 to size minus one throws
			// IndexOutOfBoundsException.
			return this.elements.get(index);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(87)]
		[Signature("(TE;)Z")]
		public override bool contains(object element)
		{
			// Matches by equals, as List.contains does, scanning from the front.
			return this.elements.contains((object)element);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(93)]
		[Signature("()Ljava/util/Optional<TE;>;")]
		public override global::java.util.Optional findFirst()
		{
			// Empty list gives Optional.empty; for [a, b] it gives Optional.of(a). A null first
			// element makes Optional.of throw NullPointerException instead of returning empty.
			return !this.elements.isEmpty() ? global::java.util.Optional.of((object)this.elements.get(0)) : global::java.util.Optional.empty();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(100)]
		[Signature("(TE;)Lcom/intuit/cg/fs/fps/util/Container<TE;>;")]
		public override global::com.intuit.cg.fs.fps.util.Container add(object element)
		{
			// The change is applied through a new MutableListContainer built from this list; the
			// returned container is what callers must keep.
			return new MutableListContainer(this.elements).add((object)element);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(107)]
		[Signature("(TE;)Lcom/intuit/cg/fs/fps/util/Container<TE;>;")]
		public override global::com.intuit.cg.fs.fps.util.Container replace(object element)
		{
			return new MutableListContainer(this.elements).replace((object)element);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(114)]
		[Signature("(TE;)Lcom/intuit/cg/fs/fps/util/Container<TE;>;")]
		public override global::com.intuit.cg.fs.fps.util.Container remove(object element)
		{
			return new MutableListContainer(this.elements).remove((object)element);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(121)]
		[Signature("(Ljava/lang/Iterable<+TE;>;)Lcom/intuit/cg/fs/fps/util/Container<TE;>;")]
		public override global::com.intuit.cg.fs.fps.util.Container addAll(global::java.lang.Iterable collection)
		{
			return new MutableListContainer(this.elements).addAll((global::java.lang.Iterable)collection);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(127)]
		[Signature("(Ljava/util/Comparator<-TE;>;)Lcom/intuit/cg/fs/fps/util/Container<TE;>;")]
		public override global::com.intuit.cg.fs.fps.util.Container sort(global::java.util.Comparator comparator)
		{
			// Sorting also goes through a new MutableListContainer, so the order seen through this
			// instance's get and iterator is not changed by this call.
			return new MutableListContainer(this.elements).sort((global::java.util.Comparator)comparator);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(133)]
		public override global::com.intuit.cg.fs.fps.util.Container.Mode getMode()
		{
			// Reports IMMUTABLE to match the read-only view held in the field.
			return global::com.intuit.cg.fs.fps.util.Container.Mode.IMMUTABLE;
		}
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<TE;>;")]
		public override global::com.intuit.cg.fs.fps.util.Container immutable()
		{
			// Already immutable, so the same instance is returned and no new container is built.
			return this;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(145)]
		public override int hashCode()
		{
			// Objects.hash over one value gives 31 plus the list's hash code, so two containers
			// with equal lists hash alike.
			return global::java.util.Objects.hash(new object[1]{this.elements});
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{101, 100, 98, 99, 98, 110, 98, 103})]
		public override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			// Requires the exact same runtime type, so a container of a different class holding
			// the same elements, such as a MutableListContainer, is not equal to this one.
			if ((object)this.GetType() != (object)obj.GetType())
			{
				return false;
			}
			ListContainer other = (global::com.intuit.cg.fs.fps.util.ListContainer)obj;
			// List equality compares size and then each element pair in order with equals, so [a,
			// b] and [b, a] differ.
			return this.elements.equals((object)other.elements);
		}
	}
}
