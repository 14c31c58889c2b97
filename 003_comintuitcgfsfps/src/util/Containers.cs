/*
 * Builds and hands out Container and MapContainer values: the shared empty list and map,
 * singleton, fixed and mutable lists, and a stream Collector that gathers elements into a
 * Container. The static constructor creates the two shared empty instances once, and every
 * empty-result path reuses them: list(), emptyList(), emptyMap(), and the empty branch of
 * singletonOrEmptyList. toList wires four small nested function objects into a Collector. Those
 * objects drive an Accumulator through create, add, combine and finish. The class has only static
 * members and a private constructor.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.intuit.cg.fs.fps.util
{
	public sealed class Containers : java.lang.Object
	{
		/// <summary>
		/// Mutable working state for one toList collection: it holds the list built so far and
		/// replaces it with whatever each add or addAll call returns.
		/// </summary>
		[Signature("<T:Ljava/lang/Object;>Ljava/lang/Object;")]
 		internal class Accumulator : java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				72, 104, 107
			})]
			internal Accumulator()
			{
				// Starts from the shared empty list, so a stream with no elements finishes with
				// the immutable form of that shared instance.
				this.list = Containers.list();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(TT;)V"), LineNumberTable(new byte[]
			{
				77, 114
			})]
			internal virtual void @add(object element)
			{
				// The container returned by add replaces the field, so the accumulator always
				// holds what add produced rather than relying on add to change the list in place.
				this.list = this.list.@add(element);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Lcom/intuit/cg/fs/fps/util/Containers$Accumulator<TT;>;)Lcom/intuit/cg/fs/fps/util/Containers$Accumulator<TT;>;"), LineNumberTable(new byte[]
			{
				81, 119
			})]
			internal virtual Containers.Accumulator combine(Containers.Accumulator other)
			{
				// Merges partial results when a parallel stream splits work: other's elements go
				// after this one's, which keeps encounter order, and this accumulator is returned
				// as the merged one.
				this.list = this.list.addAll(other.list);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Lcom/intuit/cg/fs/fps/util/Container<TT;>;"), LineNumberTable(136)]
			internal virtual Container result()
			{
				// Called once by the finisher, so the caller receives the immutable form of the
				// collected list, not the working container.
				return this.list.immutable();
			}

			[Signature("Lcom/intuit/cg/fs/fps/util/Container<TT;>;")]
			internal Container list;
		}

		/// <summary>
		/// Every call returns the same shared EMPTY_LIST instance and allocates nothing.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final), Signature("<T:Ljava/lang/Object;>()Lcom/intuit/cg/fs/fps/util/Container<TT;>;")]
		public static Container list()
		{
			Container container = Containers.EMPTY_LIST;
			return container;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final | Modifiers.VarArgs), Signature("<T:Ljava/lang/Object;>([TT;)Lcom/intuit/cg/fs/fps/util/Container<TT;>;"), LineNumberTable(67), SafeVarargs(new object[] { (byte)64, "Ljava/lang/SafeVarargs;" })]
		public static Container list(params object[] source)
		{
			return new ListContainer(source);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(56), Signature("<T:Ljava/lang/Object;>(Ljava/util/Optional<+TT;>;)Lcom/intuit/cg/fs/fps/util/Container<TT;>;"), Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final)]
		public static Container singletonOrEmptyList(Optional element)
		{
			// A present value passes unchanged through identity and is then wrapped by
			// singletonList, so Optional.of("a") gives a one-element list. An empty Optional skips
			// both maps, and orElseGet returns the shared empty list.
			return (Container)element.map(new IdentityMapper()).map(new SingletonMapper()).orElseGet(new EmptyListSupplier());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<T:Ljava/lang/Object;>(Ljava/lang/Iterable<+TT;>;)Lcom/intuit/cg/fs/fps/util/Container<TT;>;"), LineNumberTable(89), Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final)]
		public static Container list(java.lang.Iterable source)
		{
			return new ListContainer(source);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final), LineNumberTable(100), Signature("<T:Ljava/lang/Object;>()Lcom/intuit/cg/fs/fps/util/Container<TT;>;")]
		public static Container mutableList()
		{
			return new MutableListContainer();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<T:Ljava/lang/Object;>()Ljava/util/stream/Collector<TT;Lcom/intuit/cg/fs/fps/util/Containers$Accumulator<TT;>;Lcom/intuit/cg/fs/fps/util/Container<TT;>;>;")]
		[LineNumberTable(147)]
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final)]
		public static Collector toList()
		{
			// The empty characteristics array means the collector is not concurrent, not unordered
			// and not an identity finish, so the stream always applies AccumulatorFinisher and
			// keeps encounter order.
			return Collector.of(new AccumulatorSupplier(), new AccumulatorAdder(), new AccumulatorCombiner(), new AccumulatorFinisher(), new Collector.Characteristics[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final), LineNumberTable(46), Signature("<T:Ljava/lang/Object;>(TT;)Lcom/intuit/cg/fs/fps/util/Container<TT;>;")]
		public static Container singletonList(object element)
		{
			return new Container.Singleton(element);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final), LineNumberTable(77), Signature("<T:Ljava/lang/Object;>(Ljava/util/Collection<+TT;>;)Lcom/intuit/cg/fs/fps/util/Container<TT;>;")]
		public static Container list(Collection source)
		{
			return new ListContainer(source);
		}

		/// <summary>
		/// Target of IdentityMapper, the first map step in singletonOrEmptyList; it returns its
		/// argument unchanged.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Synthetic)]
		private static object identity(object value)
		{
			return value;
		}

		/// <summary>
		/// Private, so the class is never instantiated and only its static members are used.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 163, 136
		})]
		private Containers()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Public | Modifiers.Final), LineNumberTable(new byte[]
		{
			62, 102
		}), Signature("<T:Ljava/lang/Object;>(Ljava/lang/Iterable<+TT;>;)Lcom/intuit/cg/fs/fps/util/Container<TT;>;")]
		public static Container mutableList(java.lang.Iterable source)
		{
			MutableListContainer mutableListContainer = new MutableListContainer();
			// The new container starts empty, and the result is whatever addAll returns for it
			// after taking every element of source.
			return ((Container)mutableListContainer).addAll(source);
		}

		/// <summary>
		/// The shared empty list, as list() gives it.
		/// </summary>
		public static Container emptyList()
		{
			return Containers.list();
		}

		/// <summary>
		/// The shared empty map container; adding to it gives a new map container.
		/// </summary>
		public static MapContainer emptyMap()
		{
			return Containers.EMPTY_MAP;
		}

		/// <summary>
		/// A map container holding one element, keyed by the element's text.
		/// </summary>
		public static MapContainer singletonMap(object element)
		{
			return new MapContainer.Singleton(element);
		}

		[LineNumberTable(18)]
		static Containers()
		{
			// Runs before any static member is first used, so list(), emptyList() and emptyMap()
			// never return an unset field.
			Containers.EMPTY_LIST = new Container.Empty();
			Containers.EMPTY_MAP = new MapContainer.Empty();
		}

		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final), Signature("Lcom/intuit/cg/fs/fps/util/Container<Ljava/lang/Object;>;")]
		private static Container EMPTY_LIST;

		private static MapContainer EMPTY_MAP;

		/// <summary>
		/// Function wrapper that calls identity; compose and andThen defer to the default Function
		/// behaviour.
		/// </summary>
		[SpecialName]
		private sealed class IdentityMapper : Function
		{
			internal IdentityMapper()
			{
			}

			public object apply(object obj)
			{
				return Containers.identity(obj);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Function wrapper that turns a present Optional value into a one-element list.
		/// </summary>
		[SpecialName]
		private sealed class SingletonMapper : Function
		{
			internal SingletonMapper()
			{
			}

			public object apply(object obj)
			{
				return Containers.singletonList(obj);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Supplies the shared empty list to orElseGet, so it is called only when the Optional is
		/// empty.
		/// </summary>
		[SpecialName]
		private sealed class EmptyListSupplier : Supplier
		{
			internal EmptyListSupplier()
			{
			}

			public object get()
			{
				return Containers.list();
			}
		}

		/// <summary>
		/// Creates a fresh Accumulator per collection, or per split in a parallel stream.
		/// </summary>
		[SpecialName]
		private sealed class AccumulatorSupplier : Supplier
		{
			internal AccumulatorSupplier()
			{
			}

			public object get()
			{
				return new Containers.Accumulator();
			}
		}

		[SpecialName]
		private sealed class AccumulatorAdder : BiConsumer
		{
			internal AccumulatorAdder()
			{
			}

			/// <summary>
			/// The stream passes the Accumulator from AccumulatorSupplier as obj and the stream
			/// element as obj2.
			/// </summary>
			public void accept(object obj, object obj2)
			{
				((Containers.Accumulator)obj).@add(obj2);
			}

			[SpecialName]
			public BiConsumer andThen(BiConsumer after)
			{
				return BiConsumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		[SpecialName]
		private sealed class AccumulatorCombiner : BinaryOperator
		{
			internal AccumulatorCombiner()
			{
			}

			public object apply(object obj, object obj2)
			{
				// Merges obj2's elements into obj and returns obj.
				return ((Containers.Accumulator)obj).combine((Containers.Accumulator)obj2);
			}

			[SpecialName]
			public BiFunction andThen(Function after)
			{
				return BiFunction.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		[SpecialName]
		private sealed class AccumulatorFinisher : Function
		{
			internal AccumulatorFinisher()
			{
			}

			public object apply(object obj)
			{
				// Produces the collector's final Container from the accumulated list.
				return ((Containers.Accumulator)obj).result();
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}
}
