/*
 * Keeps items in insertion-ordered maps keyed by each item's ToString() text, using three
 * implementations: Empty for no items, Singleton for one item and Basic for any number. Every
 * mutating method returns a MapContainer, and callers must use that result in place of the old
 * one. A Basic in mode lh, an Empty and a Singleton are never changed; each hands back a new or
 * different container instead. Empty and Singleton move up to a Basic in mode li when content is
 * added, and Singleton falls back to Container.emptyMap() when its item is removed. Lookups,
 * contains and remove all match by the item's string form, not by equality of the items
 * themselves.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using j = global::java;


namespace com.intuit.cg.fs.fps.ml.common
{
	[global::IKVM.Attributes.Signature("<B:Ljava/lang/Object;>Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
	public abstract partial class MapContainer : global::com.intuit.cg.fs.fps.ml.common.Container
	{
		/// <summary>
		/// General implementation backed by a LinkedHashMap from ToString() text to item. In mode
		/// li the map is changed in place and the same instance is returned. In mode lh the map is
		/// wrapped unmodifiable, and each change works on a fresh li copy, leaving this instance as
		/// it was.
		/// </summary>
		[global::IKVM.Attributes.Signature("<B:Ljava/lang/Object;>Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
		internal class Basic : global::com.intuit.cg.fs.fps.ml.common.MapContainer
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void mh()
			{
			}

			/// <summary>
			/// Keyed by item.ToString(); iteration follows the order in which keys were first
			/// inserted. In mode lh this is an unmodifiable view, so a put or remove on it would
			/// throw.
			/// </summary>
			internal j.util.Map elements;

			internal com.intuit.cg.fs.fps.ml.common.Container.Mode mode;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				29,
				104,
				103,
				103,
				136,
				140,
				122
			})]
			[Signature("(Lcom/intuit/cg/fs/fps/ml/common/Container$Mode;Ljava/util/Map<Ljava/lang/String;TB;>;)V")]
			internal Basic(com.intuit.cg.fs.fps.ml.common.Container.Mode mode0, j.util.Map elements0)
			{
				Basic basic = this;
				mode = mode0;
				// The entries are always copied, so the new instance never shares the caller's
				// map. This is what lets add on an lh instance pass its own elements here without
				// the copy affecting it.
				j.util.Map map = (j.util.Map)(object)new j.util.LinkedHashMap((j.util.Map)elements0);
				bool flag = mode0 == Container.Mode.lh;
				if (flag)
				{
					map = j.util.Collections.unmodifiableMap((j.util.Map)(j.util.LinkedHashMap)map);
				}
				basic.elements = (j.util.Map)(map != null ? map as j.util.Map : null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			[LineNumberTable(new byte[]
			{
				86,
				173,
				217,
				115
			})]
			public override MapContainer @add(object item)
			{
				// An lh instance is never changed: the add runs on a li copy, and that copy is
				// returned. In li mode this instance itself is changed and returned.
				bool flag = mode == Container.Mode.lh;
				MapContainer result;
				if (flag)
				{
					result = new MapContainer.Basic(Container.Mode.li, elements).@add(item);
				}
				else
				{
					// A new item whose string equals an existing key replaces that value but keeps
					// the key's original position, and size stays the same. A null item fails on
					// ToString() here.
					elements.put((object)item.ToString(), item);
					result = this;
				}
				return result;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				115,
				173,
				217,
				114
			})]
			[Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			public override MapContainer @remove(object item)
			{
				bool flag = mode == Container.Mode.lh;
				MapContainer result;
				if (flag)
				{
					result = new MapContainer.Basic(Container.Mode.li, elements).@remove(item);
				}
				else
				{
					// Removal is by string form, so any object printing the same text removes the
					// stored item. A missing key leaves the map unchanged.
					elements.@remove((object)item.ToString());
					result = this;
				}
				return result;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				160,
				66,
				173,
				217,
				150,
				115,
				98
			})]
			[Signature("(Ljava/lang/Iterable<+TB;>;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			public override MapContainer addAll(j.lang.Iterable items)
			{
				bool flag = mode == Container.Mode.lh;
				MapContainer result;
				if (flag)
				{
					// Only one copy is made for the whole batch, not one per item, because the li
					// copy then changes itself for each item.
					result = new MapContainer.Basic(Container.Mode.li, elements).addAll(items);
				}
				else
				{
					// Items are put in iteration order, so for duplicate strings the last value
					// wins while the first position is kept. An empty Iterable returns this
					// unchanged.
					j.util.Iterator iterator = items.iterator();
					while (true)
					{
						bool flag2 = !iterator.hasNext();
						if (flag2)
						{
							break;
						}
						object item = iterator.next();
						elements.put((object)item.ToString(), item);
					}
					result = this;
				}
				return result;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				160,
				90,
				141,
				194
			})]
			[Signature("()Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			public override MapContainer immutable()
			{
				bool flag = mode == Container.Mode.lh;
				MapContainer result;
				if (flag)
				{
					result = this;
				}
				else
				{
					// Copying into a new lh instance means later changes made through this li
					// instance do not show in the result.
					result = new MapContainer.Basic(Container.Mode.lh, elements);
				}
				return result;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				101,
				179,
				223,
				0
			})]
			[Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			public override MapContainer replace(object item)
			{
				// An existing key is removed and then re-added on a li copy, so the new item moves
				// to the end of the order; put alone would keep the old position. Example: keys a,
				// b, c with replace of b give a, c, b. The copy is returned even when this
				// instance is li.
				bool flag = elements.containsKey((object)item.ToString());
				MapContainer result;
				if (flag)
				{
					result = new MapContainer.Basic(Container.Mode.li, elements).@remove(item).@add(item);
				}
				else
				{
					// A new key goes through add, which in li mode changes this instance and in lh
					// mode returns a copy.
					result = @add(item);
				}
				return result;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				19,
				104,
				107,
				108
			})]
			internal Basic()
			{
				mode = Container.Mode.li;
				// Starts empty and changeable in mode li; Empty.addAll builds on this constructor.
				elements = new j.util.LinkedHashMap(2);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				44,
				104,
				103,
				108,
				150,
				115,
				98,
				136,
				140,
				122
			})]
			[Signature("(Lcom/intuit/cg/fs/fps/ml/common/Container$Mode;Ljava/util/List<+TB;>;)V")]
			internal Basic(com.intuit.cg.fs.fps.ml.common.Container.Mode mode0, j.util.List elements0)
			{
				Basic basic = this;
				mode = mode0;
				// The initial capacity is the list length, which can exceed the final entry count
				// when strings repeat. Example: items printing a, b, a give two entries, a then b,
				// with the second a stored as the value for key a.
				j.util.LinkedHashMap linkedHashMap = new j.util.LinkedHashMap(elements0.size());
				j.util.Iterator iterator = elements0.iterator();
				while (true)
				{
					bool flag = !iterator.hasNext();
					if (flag)
					{
						break;
					}
					object item = iterator.next();
					linkedHashMap.put((object)item.ToString(), item);
				}
				j.util.Map map = (j.util.Map)(object)linkedHashMap;
				bool flag2 = mode0 == Container.Mode.lh;
				if (flag2)
				{
					map = j.util.Collections.unmodifiableMap((j.util.Map)(j.util.LinkedHashMap)map);
				}
				basic.elements = (j.util.Map)(map != null ? map as j.util.Map : null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(112)]
			public override int size()
			{
				return elements.size();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(118)]
			[Signature("()Ljava/util/Iterator<TB;>;")]
			public override j.util.Iterator iterator()
			{
				// Iterates the values, so items come out in key insertion order.
				return elements.values().iterator();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(124)]
			[Signature("(TB;)Z")]
			public override bool contains(object item)
			{
				// True for any object whose ToString() matches a stored key, even if it is not the
				// stored item.
				return elements.containsKey((object)item.ToString());
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(130)]
			[Signature("(Ljava/lang/String;)TB;")]
			public override object get(string key)
			{
				return elements.get((object)key);
			}

			public override Container.Mode getMode()
			{
				return mode;
			}

			[HideFromJava]
			static Basic()
			{
				MapContainer.mg();
			}
		}

		/// <summary>
		/// Container with no items that also acts as its own iterator, so iterator() needs no new
		/// object. Reads return empty results, and any add with content leaves this class for
		/// another implementation.
		/// </summary>
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static)]
		[global::IKVM.Attributes.Implements(new string[]
		{
			"java.util.Iterator"
		})]
		[global::IKVM.Attributes.Signature("<B:Ljava/lang/Object;>Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;Ljava/util/Iterator<TB;>;")]
		internal class Empty : global::com.intuit.cg.fs.fps.ml.common.MapContainer, j.util.Iterator
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void mi()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			[LineNumberTable(221)]
			internal Empty(global::com.intuit.cg.fs.fps.ml.common.MapContainer.ah accessTag)
				: this()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(221)]
			private Empty()
			{
			}

			[Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(263)]
			public override MapContainer @add(object item)
			{
				// Going from zero items to one leads straight to the container
				// Container.singletonMap builds, not to a Basic.
				return Container.singletonMap(item);
			}

			[Signature("()Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			public override MapContainer immutable()
			{
				return this;
			}

			[Signature("(Ljava/util/Comparator<TB;>;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			public override MapContainer sort(j.util.Comparator comparator0)
			{
				return this;
			}

			[Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			public override MapContainer @remove(object item)
			{
				return this;
			}

			[LineNumberTable(270)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			public override MapContainer replace(object item)
			{
				return @add(item);
			}

			[Signature("(Ljava/lang/Iterable<+TB;>;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			[LineNumberTable(new byte[]
			{
				160,
				169,
				173,
				206
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override MapContainer addAll(j.lang.Iterable items)
			{
				bool flag = items.iterator().hasNext();
				MapContainer result;
				if (flag)
				{
					// The Iterable is iterated twice, once here to test for an item and again in
					// addAll, so it must yield the same items from a second iterator() call. A
					// non-empty batch goes to a new li Basic.
					result = new MapContainer.Basic().addAll(items);
				}
				else
				{
					result = this;
				}
				return result;
			}

			public override bool isEmpty()
			{
				return true;
			}

			public override int size()
			{
				return 0;
			}

			[Signature("()Ljava/util/Iterator<TB;>;")]
			public override j.util.Iterator iterator()
			{
				return this;
			}

			[LineNumberTable(244)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(I)TB;")]
			public override object get(int index)
			{
				// Example: get(3) throws with the message "Index: 3, Size: 0".
				string s = new j.lang.StringBuilder().append("Index: ").append(index).append(", Size: 0").toString();
				throw new j.lang.IndexOutOfBoundsException(s);
			}

			[Signature("(Ljava/lang/String;)TB;")]
			public override object get(string key)
			{
				return (object)null;
			}

			[Signature("(TB;)Z")]
			public override bool contains(object item)
			{
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(304)]
			public override Container.Mode getMode()
			{
				// Reports mode lh, in line with its content never changing.
				return Container.Mode.lh;
			}

			public virtual bool hasNext()
			{
				return false;
			}

			[LineNumberTable(324)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()TB;")]
			public virtual object next()
			{
				string s = "MapContainer is empty";
				throw new j.util.NoSuchElementException(s);
			}

			[LineNumberTable(330)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void remove()
			{
				string s = "MapContainer is empty";
				throw new j.lang.IllegalStateException(s);
			}

			[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
			public virtual void forEachRemaining(j.util.function.Consumer action)
			{
				// Ends at once because hasNext is always false, so action is never called.
				while (hasNext())
				{
					action.accept(next());
				}
			}

			[HideFromJava]
			static Empty()
			{
				MapContainer.mg();
			}
		}

		/// <summary>
		/// Holds exactly one item in a one-entry map built by Collections.singletonMap. Each change
		/// that alters the content returns a different container: a Basic for more items,
		/// Container.emptyMap() for none, or Container.singletonMap for a replacement.
		/// </summary>
		[global::IKVM.Attributes.Signature("<B:Ljava/lang/Object;>Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
		internal class Singleton : global::com.intuit.cg.fs.fps.ml.common.MapContainer
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void mj()
			{
			}

			[Signature("Ljava/util/Map<Ljava/lang/String;TB;>;")]
			internal j.util.Map singleton;

			[LineNumberTable(new byte[]
			{
				160,
				228,
				104,
				114
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(TB;)V")]
			internal Singleton(object element)
			{
				// The key is element.ToString(), computed once here.
				this.singleton = j.util.Collections.singletonMap((object)element.ToString(), element);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(386)]
			[Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			public override MapContainer @add(object item)
			{
				global::com.intuit.cg.fs.fps.ml.common.MapContainer.Basic.mh();
				// The one-entry map is copied into a changeable li Basic. addAll then re-adds this
				// container's own item, which leaves the copy unchanged because the key already
				// exists, and then the new item is put. Example: holding x and adding y gives x
				// then y, with size 2. Adding an item with the same string as x gives a Basic of
				// size 1 holding the new item.
				return new MapContainer.Basic(Container.Mode.li, singleton).addAll((j.lang.Iterable)this).@add(item);
			}

			[Signature("()Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			public override MapContainer immutable()
			{
				return this;
			}

			[Signature("(Ljava/util/Comparator<TB;>;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			public override MapContainer sort(j.util.Comparator comparator0)
			{
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			[LineNumberTable(new byte[]
			{
				161,
				35,
				147,
				200
			})]
			public override MapContainer @remove(object item)
			{
				// Only an item with the same string form removes the element, and then
				// Container.emptyMap() is returned.
				bool flag = singleton.containsKey((object)item.ToString());
				MapContainer result;
				if (flag)
				{
					result = Container.emptyMap();
				}
				else
				{
					result = this;
				}
				return result;
			}

			[LineNumberTable(new byte[]
			{
				161,
				22,
				147,
				201
			})]
			[Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override MapContainer replace(object item)
			{
				bool flag = singleton.containsKey((object)item.ToString());
				MapContainer result;
				if (flag)
				{
					// A matching key means the item simply takes the element's place, so a fresh
					// one-item container is returned instead of going through a Basic.
					result = Container.singletonMap(item);
				}
				else
				{
					result = @add(item);
				}
				return result;
			}

			[LineNumberTable(new byte[]
			{
				161,
				48,
				173,
				222
			})]
			[Signature("(Ljava/lang/Iterable<+TB;>;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override MapContainer addAll(j.lang.Iterable items)
			{
				// As in Empty.addAll, the Iterable is iterated twice and must support that. An
				// empty batch keeps this instance.
				bool flag = items.iterator().hasNext();
				MapContainer result;
				if (flag)
				{
					global::com.intuit.cg.fs.fps.ml.common.MapContainer.Basic.mh();
					result = new MapContainer.Basic(Container.Mode.li, singleton).addAll(items);
				}
				else
				{
					result = this;
				}
				return result;
			}

			public override bool isEmpty()
			{
				return false;
			}

			public override int size()
			{
				return 1;
			}

			[LineNumberTable(361)]
			[Signature("()Ljava/util/Iterator<TB;>;")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override j.util.Iterator iterator()
			{
				return singleton.values().iterator();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(367)]
			[Signature("(Ljava/lang/String;)TB;")]
			public override object get(string key)
			{
				return singleton.get((object)key);
			}

			[Signature("(I)TB;")]
			[LineNumberTable(373)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override object get(int index)
			{
				// Lookup by position is refused even for index 0; only get(string) reads the
				// element.
				string s = "Container is implemented as a map; use lookup by key";
				throw new j.lang.UnsupportedOperationException(s);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(379)]
			[Signature("(TB;)Z")]
			public override bool contains(object item)
			{
				return singleton.containsKey((object)item.ToString());
			}

			[LineNumberTable(439)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override Container.Mode getMode()
			{
				return Container.Mode.lh;
			}

			[HideFromJava]
			static Singleton()
			{
				MapContainer.mg();
			}
		}
	}
}
