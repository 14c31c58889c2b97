/*
 * Provides one shared, stateless empty container that also serves as its own iterator. Queries
 * report nothing: size 0, isEmpty true, contains false, and the mode is IMMUTABLE. Operations that
 * would put content in (add, replace, and addAll with a non-empty input) leave this object
 * unchanged and return a new MutableListContainer holding the new elements. Operations that would
 * take content out or reorder it return this same instance, so callers must always keep the
 * returned container.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;

namespace com.intuit.cg.fs.fps.ml.common
{
	[SourceFile("EmptyContainer.java"), Signature("<B:Ljava/lang/Object;>Ljava/lang/Object;Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;Ljava/util/Iterator<TB;>;"), Implements(new string[] { "com.intuit.cg.fs.fps.ml.common.Container", "java.util.Iterator" })]
	public class EmptyContainer : Object, Iterator, java.lang.Iterable, IEnumerable, Container
	{
		// Created once by the static constructor; instance() hands it out for any element type
		// because the object holds no elements or position.
		[Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Ljava/lang/Object;>;"), Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Static)]
		private static Container EMPTY;

		[Signature("<T:Ljava/lang/Object;>()Lcom/intuit/cg/fs/fps/ml/common/Container<TT;>;"), Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static Container instance()
		{
			 return EmptyContainer.EMPTY; 
		}

		[Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;"), LineNumberTable(95), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container add(object element)
		{
			// The empty container itself never changes; the element goes into a fresh
			// MutableListContainer, which is what the caller gets back.
			Container result = new MutableListContainer().add(element);
			return result;
		}

		[LineNumberTable(18), MethodImpl(MethodImplOptions.NoInlining)]
		public EmptyContainer()
		{
		}

		public override string ToString()
		{
			return "";
		}

		public virtual bool isEmpty()
		{
			return true;
		}

		public virtual int size()
		{
			return 0;
		}

		[Signature("()Ljava/util/Iterator<TB;>;")]
		public virtual Iterator iterator()
		{
			// Returning itself works because hasNext is always false and there is no cursor, so
			// every caller can share this one iterator.
			return this;
		}

		[Signature("(I)TB;"), LineNumberTable(78), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object get(int index)
		{
			// Every index fails, including 0; for index 3 the message reads "Index: 3, Size: 0".
			string message = new java.lang.StringBuilder().append("Index: ").append(index).append(", Size: 0").ToString();
			throw new java.lang.IndexOutOfBoundsException(message);
		}

		[Signature("(TB;)Z")]
		public virtual bool contains(object element)
		{
			return false;
		}

		[Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;"), LineNumberTable(104), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container replace(object element)
		{
			// With nothing to replace, replace behaves exactly like add.
			Container result = this.add(element);
			return result;
		}

		[Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
		public virtual Container remove(object element)
		{
			return this;
		}

		[Signature("(Ljava/lang/Iterable<+TB;>;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;"), LineNumberTable(new byte[]
		{
			71,
			176,
			206
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container addAll(java.lang.Iterable collection)
		{
			// Only checks for a first element; an empty iterable keeps the shared instance instead
			// of allocating a new list.
			if (collection.iterator().hasNext())
			{
				return new MutableListContainer().addAll(collection);
			}
			return this;
		}

		[Signature("(Ljava/util/Comparator<TB;>;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
		public virtual Container sort(java.util.Comparator comparator)
		{
			return this;
		}

		[LineNumberTable(146), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container.Mode getMode()
		{
			return Container.Mode.IMMUTABLE;
		}

		[Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
		public virtual Container immutable()
		{
			return this;
		}

		public virtual bool hasNext()
		{
			return false;
		}

		[Signature("()TB;"), LineNumberTable(173), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object next()
		{
			throw new NoSuchElementException("Container is empty");
		}

		[LineNumberTable(181), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void remove()
		{
			throw new java.lang.UnsupportedOperationException("Container is immutable.");
		}

		[LineNumberTable(20)]
		static EmptyContainer()
		{
			EMPTY = new EmptyContainer();
		}

		[SpecialName, HideFromJava]
		IEnumerator IEnumerable.GetEnumerator()
		{
			// Lets .NET foreach walk the container through its Java iterator, which yields
			// nothing.
			return new ikvm.lang.IterableEnumerator(this);
		}
	}
}
