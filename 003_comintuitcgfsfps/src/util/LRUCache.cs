/*
 * Keeps a bounded cache that drops the least recently used entry once it grows past a maximum
 * size. The constructor wraps an access-ordered LinkedHashMap subclass in
 * Collections.synchronizedMap, and every public method forwards to that single wrapped map.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

#pragma warning disable CS1720 // Expression will always cause a System.NullReferenceException because the type's default value is null

namespace com.intuit.cg.fs.fps.util
{
	[Signature("<K:Ljava/lang/Object;V:Ljava/lang/Object;>Ljava/lang/Object;")]
	public class LRUCache : java.lang.Object
	{
		[Signature("Ljava/util/Map<TK;TV;>;")]
		private java.util.Map cache;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(II)Ljava/util/Map<TK;TV;>;")]
		[LineNumberTable(46)]
		private java.util.Map initCache(int initSize, int maxSize)
		{
			// accessOrder true orders entries from least to most recently accessed, which is what
			// lets removeEldestEntry pick the LRU entry.
			return java.util.Collections.synchronizedMap((java.util.Map)new LRUCache.BoundedMap(this, initSize, 0.75f, true, maxSize));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 182, 104, 110 })]
		public LRUCache(int initSize, int maxSize)
		{
			cache = this.initCache(initSize, maxSize);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(TK;Ljava/util/function/Function<TK;TV;>;)TV;")]
		[LineNumberTable(67)]
		public virtual object computeIfAbsent(object key, java.util.function.Function mapper)
		{
			// On a hit the stored value is returned and counts as an access, moving it to the
			// recent end; on a miss the mapper's result is stored, which may evict the eldest.
			return this.cache.computeIfAbsent(key, mapper);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(77)]
		[Signature("(TK;)Z")]
		public virtual bool containsKey(object key)
		{
			// Not an access, so checking a key leaves its eviction position unchanged.
			return this.cache.containsKey(key);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(85)]
		public virtual int size()
		{
			return this.cache.size();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 43, 109 })]
		public virtual void clearFormTemplateCache()
		{
			this.cache.clear();
		}

		[Signature("Ljava/util/LinkedHashMap<TK;TV;>;")]
		[Serializable]
		[EnclosingMethod(null, "initCache", "(II)Ljava.util.Map;")]
		[SpecialName]
		internal partial class BoundedMap : java.util.LinkedHashMap
		{
			private const long serialVersionUID = -1L;

			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal int maxSize;

			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal LRUCache outer;

			internal BoundedMap(LRUCache outer, int initialCapacity, float loadFactor, bool accessOrder, int maxSize)
				: base(initialCapacity, loadFactor, accessOrder)
			{
				this.outer = outer;
				this.maxSize = maxSize;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(54)]
			[Signature("(Ljava/util/Map$Entry<TK;TV;>;)Z")]
			protected internal override bool removeEldestEntry(java.util.Map.Entry eldest)
			{
				// Asked after each insertion; true removes the eldest. With maxSize 2: put A, put
				// B, access A, put C gives size 3 > 2, so B goes. With maxSize 0 each new entry is
				// removed at once.
				return base.size() > this.maxSize;
			}

			[IKVM.Attributes.HideFromJava]
			protected BoundedMap(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
			}
		}
	}
}
