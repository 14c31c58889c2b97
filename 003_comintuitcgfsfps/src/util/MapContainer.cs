/*
 * Holds items in a map keyed by each item's toString text, so an item whose text matches one
 * already held replaces it. Basic keeps a LinkedHashMap in insertion order and is either mutable
 * or immutable, while Empty and Singleton always report IMMUTABLE. A change to an immutable
 * container leaves it untouched and returns a new container. A change to a mutable Basic edits it
 * in place and returns this, so callers must always keep the returned container. Reads by index
 * are refused.
 */
using java.lang;
using java.util;
using java.util.stream;

namespace com.intuit.cg.fs.fps.util
{
	public abstract class MapContainer : Container
	{
		// The changing operations hand back a map container.
		public abstract override MapContainer add(object item);

		public abstract override MapContainer remove(object item);

		public abstract override MapContainer replace(object item);

		public abstract override MapContainer addAll(Iterable items);

		public abstract override MapContainer immutable();

		/// <summary>
		/// The item stored under the key (the item's text), or null.
		/// </summary>
		public abstract object get(string key);

		/// <summary>
		/// A map container has no order to sort by.
		/// </summary>
		public override MapContainer sort(Comparator comparator)
		{
			throw new UnsupportedOperationException("Sort on map container, not supported.");
		}

		/// <summary>
		/// Items of a map container are read by key, not by position.
		/// </summary>
		public override object get(int index)
		{
			throw new UnsupportedOperationException("Get by index on map container, not supported.");
		}

		internal class Basic : MapContainer
		{
			/// <summary>
			/// Keys are the toString text of each stored value. When the mode is IMMUTABLE, the map
			/// is wrapped unmodifiable.
			/// </summary>
			internal Map elements;

			internal Container.Mode mode;

			internal Basic(Container.Mode mode, Map elements)
			{
				this.mode = mode;
				// Copying the source map means this container never shares a map with its source.
				// Copy-on-change for immutable containers relies on this.
				object obj = new LinkedHashMap(elements);
				if (mode == Container.Mode.IMMUTABLE)
				{
					obj = Collections.unmodifiableMap((LinkedHashMap)obj);
				}
				this.elements = (Map)obj;
			}

			internal Basic()
			{
				mode = Container.Mode.MUTABLE;
				// Starts with room for two entries, which is enough for a container just grown
				// from Empty or Singleton.
				elements = new LinkedHashMap(2);
			}

			internal Basic(Container.Mode mode, List elements)
			{
				this.mode = mode;
				object obj = new LinkedHashMap(elements.size());
				Iterator iterator = elements.iterator();
				while (true)
				{
					if (!iterator.hasNext())
					{
						break;
					}
					object obj2 = iterator.next();
					((LinkedHashMap)obj).put(Object.instancehelper_toString(obj2), obj2);
				}
				if (mode == Container.Mode.IMMUTABLE)
				{
					obj = Collections.unmodifiableMap((LinkedHashMap)obj);
				}
				this.elements = (Map)obj;
			}

			public override int size()
			{
				return elements.size();
			}

			public override Iterator iterator()
			{
				return elements.values().iterator();
			}

			public override Stream stream()
			{
				return elements.values().stream();
			}

			public override Stream parallelStream()
			{
				return elements.values().parallelStream();
			}

			public override bool contains(object b)
			{
				// Membership is checked by text, so a different object with the same toString
				// counts as present.
				return elements.containsKey((object)Object.instancehelper_toString(b));
			}

			public override object @get(string b)
			{
				return elements.@get((object)b);
			}

			public override MapContainer @add(object b)
			{
				if (mode == Container.Mode.IMMUTABLE)
				{
					// An immutable container is copied into a new mutable Basic, and the item is
					// added there.
					return new MapContainer.Basic(Container.Mode.MUTABLE, elements).add(b);
				}
				elements.put((object)Object.instancehelper_toString(b), b);
				return this;
			}

			public override Container.Mode getMode()
			{
				return mode;
			}

			public override MapContainer immutable()
			{
				if (mode == Container.Mode.IMMUTABLE)
				{
					return this;
				}
				// The constructor copies the map, so later edits to this mutable container do not
				// reach the immutable result.
				return new MapContainer.Basic(Container.Mode.IMMUTABLE, elements);
			}

			public override MapContainer remove(object b)
			{
				if (mode == Container.Mode.IMMUTABLE)
				{
					return new MapContainer.Basic(Container.Mode.MUTABLE, elements).remove(b);
				}
				elements.remove((object)Object.instancehelper_toString(b));
				return this;
			}

			public override MapContainer addAll(Iterable b)
			{
				if (mode == Container.Mode.IMMUTABLE)
				{
					return new MapContainer.Basic(Container.Mode.MUTABLE, elements).addAll(b);
				}
				Iterator iterator = b.iterator();
				while (true)
				{
					if (!iterator.hasNext())
					{
						break;
					}
					object obj = iterator.next();
					elements.put((object)Object.instancehelper_toString(obj), obj);
				}
				return this;
			}

			public override MapContainer replace(object b)
			{
				if (elements.containsKey((object)Object.instancehelper_toString(b)))
				{
					// When the key exists, the item is applied to a fresh copy: remove, then add,
					// so it moves to the end of the order. For example, [a, b, c] replaced with b2
					// gives [a, c, b2]. This holds even when this container is mutable, and the
					// original keeps b.
					return new MapContainer.Basic(Container.Mode.MUTABLE, elements).remove(b).add(b);
				}
				// When the key is absent, replace behaves like add: in place if mutable, a copy if
				// immutable.
				return add(b);
			}
		}

		internal class Empty : MapContainer
		{
			internal Empty()
			{
			}

			public override MapContainer immutable()
			{
				return this;
			}

			public override MapContainer sort(Comparator comparator)
			{
				return this;
			}

			public override MapContainer remove(object b)
			{
				return this;
			}

			public override MapContainer replace(object b)
			{
				// Nothing can match in an empty container, so replacing is the same as adding.
				return add(b);
			}

			public override MapContainer add(object b)
			{
				// Containers.singletonMap supplies the one-item container.
				return Containers.singletonMap(b);
			}

			public override bool isEmpty()
			{
				return true;
			}

			public override MapContainer addAll(Iterable b)
			{
				// Only input with at least one item turns into a mutable Basic; empty input keeps
				// this Empty container.
				if (b.iterator().hasNext())
				{
					return new MapContainer.Basic().addAll(b);
				}
				return this;
			}

			public override int size()
			{
				return 0;
			}

			public override Iterator iterator()
			{
				return Collections.emptyIterator();
			}

			public override Stream stream()
			{
				return global::java.util.stream.Stream.empty();
			}

			public override Stream parallelStream()
			{
				return global::java.util.stream.Stream.empty();
			}

			public override object get(int index)
			{
				string text = new StringBuilder().append("Index: ").append(index)
					.append(", Size: 0")
					.toString();
				throw new IndexOutOfBoundsException(text);
			}

			public override object get(string key)
			{
				return null;
			}

			public override bool contains(object b)
			{
				return false;
			}

			public override Container.Mode getMode()
			{
				return Container.Mode.IMMUTABLE;
			}
		}

		internal class Singleton : MapContainer
		{
			internal Map instance;

			internal Singleton(object element)
			{
				// A singleton map cannot change, so every change builds a different container.
				instance = Collections.singletonMap((object)Object.instancehelper_toString(element), element);
			}

			public override MapContainer add(object b)
			{
				// Re-adding this container's own item puts the same key and value back, changing
				// nothing. Then b is added, and if b has the same text as the stored item, it
				// overwrites it in place.
				return new MapContainer.Basic(Container.Mode.MUTABLE, instance).addAll((Iterable)this).add(b);
			}

			public override MapContainer immutable()
			{
				return this;
			}

			public override MapContainer sort(Comparator comparator)
			{
				return this;
			}

			public override MapContainer remove(object b)
			{
				if (instance.containsKey((object)Object.instancehelper_toString(b)))
				{
					// Removing an item whose text matches leaves nothing, so the shared empty map
					// container is returned.
					return Containers.emptyMap();
				}
				return this;
			}

			public override MapContainer replace(object b)
			{
				if (instance.containsKey((object)Object.instancehelper_toString(b)))
				{
					// When the text matches, b takes the old item's place in a new singleton.
					return Containers.singletonMap(b);
				}
				return add(b);
			}

			public override MapContainer addAll(Iterable b)
			{
				if (b.iterator().hasNext())
				{
					// The copy is mutable, so items from b with the same text as the stored item
					// overwrite it.
					return new MapContainer.Basic(Container.Mode.MUTABLE, instance).addAll(b);
				}
				return this;
			}

			public override bool isEmpty()
			{
				return false;
			}

			public override int size()
			{
				return 1;
			}

			public override Iterator iterator()
			{
				return instance.values().iterator();
			}

			public override Stream stream()
			{
				return instance.values().stream();
			}

			public override Stream parallelStream()
			{
				return instance.values().parallelStream();
			}

			public override object get(string key)
			{
				return instance.get((object)key);
			}

			public override object get(int index)
			{
				string text = "Container is implemented as a map; use lookup by key";
				throw new UnsupportedOperationException(text);
			}

			public override bool contains(object b)
			{
				return instance.containsKey((object)Object.instancehelper_toString(b));
			}

			public override Container.Mode getMode()
			{
				return Container.Mode.IMMUTABLE;
			}
		}
	}
}
