/*
 * Holds an ordered list of value/description items with an optional description and status list,
 * built either from a parsed FmlItemization element or from a ready list of Items. The
 * FmlItemization constructor scans that element for "item" children and reads each item's "value"
 * and "description" text. Items are stored as an array taken at construction. Both iteration and
 * toXml walk that array in order, and the iterator refuses removal. Status values are kept as
 * given and checked by isPor for the "por" entry.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.form;

namespace com.intuit.cg.fs.fps.statement
{
	[Implements(new string[] { "java.lang.Iterable" }), Signature("Ljava/lang/Object;Ljava/lang/Iterable<Lcom/intuit/cg/fs/fps/statement/Itemization$Item;>;")]
	public sealed class Itemization : Object, java.lang.Iterable, IEnumerable
	{
		// Set once in the list constructor; the array length drives hasItems and the iterator's
		// end test.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Item[] items;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string description;

		[Modifiers(Modifiers.Private | Modifiers.Final), Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List status;

		public const string TAG = "itemization";

		[LineNumberTable(new byte[] { 159, 188, 120 }), MethodImpl(MethodImplOptions.NoInlining)]
		public Itemization(FmlItemization itemization) : this(determineItems(itemization), itemization.getDescription(), itemization.getStatusValues())
		{
		}

		[LineNumberTable(91)]
		public bool hasItems()
		{
			
			return items.Length > 0;
		}

		[LineNumberTable(new byte[] { 61, 130, 139, 159, 4, 144, 98, 231, 69 }), MethodImpl(MethodImplOptions.NoInlining)]
		public bool isPor()
		{
			// Stops at the first match, so ["x", "por"] gives true, and a null or empty list gives
			// false; a null entry does not match.
			int num = 0;
			if (status != null)
			{
				Iterator iterator = status.iterator();
				while (iterator.hasNext())
				{
					string strA = (string)iterator.next();
					if (java.lang.String.instancehelper_equals("por", strA))
					{
						num = 1;
						break;
					}
				}
			}
			return num != 0;
		}

		[Signature("(Ljava/util/List<Lcom/intuit/cg/fs/fps/statement/Itemization$Item;>;Ljava/lang/String;Ljava/util/List<Ljava/lang/String;>;)V")]
		[LineNumberTable(new byte[]
		{
			159,
			180,
			104,
			124,
			103,
			103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public Itemization(List items, string description, List statusValues)
		{
			// The array is sized to the list, so toArray fills it directly; an empty list gives a
			// zero-length array and hasItems returns false.
			this.items = (Item[])items.toArray(new Item[items.size()]);
			this.description = description;
			this.status = statusValues;
		}

		[Signature("(Lcom/intuit/cg/fs/fps/ml/form/FmlItemization;)Ljava/util/List<Lcom/intuit/cg/fs/fps/statement/Itemization$Item;>;")]
		[LineNumberTable(new byte[]
		{
			1,
			134,
			159,
			4,
			149,
			98,
			131,
			159,
			8,
			150,
			146,
			150,
			176,
			111,
			165
		}), MethodImpl(MethodImplOptions.NoInlining)]
		private static List determineItems(FmlItemization a)
		{
			// Children not tagged "item" are skipped. Inside an item, a repeated "value" or
			// "description" child overwrites the earlier one, so the last one wins. A missing
			// child or one with no text leaves null, which Item's getters return as "".
			List eArrayList = new java.util.ArrayList();
			Iterator iterator = a.getChildren().iterator();
			while (iterator.hasNext())
			{
				FmlElement fmlElement = (FmlElement)((object)iterator.next());
				if (java.lang.String.instancehelper_equals("item", fmlElement.getTagName()))
				{
					string value = null;
					string description = null;
					Iterator iterator2 = fmlElement.getChildren().iterator();
					while (iterator2.hasNext())
					{
						FmlElement fmlElement2 = (FmlElement)((object)iterator2.next());
						if (java.lang.String.instancehelper_equals("description", fmlElement2.getTagName()))
						{
							// Assumes "description" children are FmlAnyOther; any other element
							// type makes this cast throw.
							description = (string)((FmlAnyOther)((object)fmlElement2)).getTextContent().orElse(null);
						}
						else
						{
							if (java.lang.String.instancehelper_equals("value", fmlElement2.getTagName()))
							{
								value = (string)((FmlAnyOther)((object)fmlElement2)).getTextContent().orElse(null);
							}
						}
					}
					eArrayList.add(new Item(value, description));
				}
			}
			return eArrayList;
		}

		[Signature("(Ljava/util/List<Lcom/intuit/cg/fs/fps/statement/Itemization$Item;>;)V")]
		[LineNumberTable(new byte[]
		{
			159,
			176,
			105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public Itemization(List items) : this(items, null, null)
		{
		}

		public string getDescription()
		{
			return this.description;
		}

		[LineNumberTable(98), MethodImpl(MethodImplOptions.NoInlining)]
		public int getStatusCount()
		{
			return (this.status != null) ? this.status.size() : 0;
		}

		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public List getStatusValues()
		{
			return this.status;
		}

		[LineNumberTable(new byte[]
		{
			84,
			107,
			151,
			7,
			198,
			107
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public void toXml(XmlStreamHandler handler)
		{
			// An itemization with no items still writes an empty "itemization" element.
			handler.startElement(Itemization.TAG);
			Item[] array = this.items;
			for (int i = 0; i < array.Length; i++)
			{
				Item item = array[i];
				item.toXml(handler);
			}
			handler.endElement(Itemization.TAG);
		}

		[LineNumberTable(148), Signature("()Ljava/util/Iterator<Lcom/intuit/cg/fs/fps/statement/Itemization$Item;>;"), MethodImpl(MethodImplOptions.NoInlining)]
		public Iterator iterator()
		{
			
			return new Itemization.ItemIterator(this);
		}

		[SpecialName, HideFromJava]
		IEnumerator IEnumerable.GetEnumerator()
		{
			return new ikvm.lang.IterableEnumerator(this);
		}

		[Signature("Ljava/lang/Object;Ljava/util/Iterator<Lcom/intuit/cg/fs/fps/statement/Itemization$Item;>;"), Implements(new string[] { "java.util.Iterator" }), InnerClass(null, Modifiers.Private)]
		internal class ItemIterator : Object, Iterator
		{
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal Itemization owner;

			// Index of the next item to return; it runs from 0 up to the array length.
			private int cursor;

			[LineNumberTable(new byte[] { 104, 143 }), MethodImpl(MethodImplOptions.NoInlining)]
			internal ItemIterator(Itemization a)
			{
				this.owner = a;
				this.cursor = 0;
			}

			[LineNumberTable(165), MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Item next()
			{
				// Returns the current item, then advances. Callers must check hasNext first,
				// because past the end the array index throws.
				return this.owner.items[this.cursor++];
			}

			object Iterator.next()
			{
				return next();
			}

			[LineNumberTable(160), MethodImpl(MethodImplOptions.NoInlining)]
			public virtual bool hasNext()
			{
				return this.cursor != this.owner.items.Length;
			}

			[LineNumberTable(170), MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void remove()
			{
				throw new java.lang.UnsupportedOperationException("Itemization is immutable");
			}
		}

		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		public class Item : Object
		{
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private string value;

			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private string description;

			public const string TAG = "item";

			public const string VALUE_TAG = "value";

			public const string DESCRIPTION_TAG = "description";

			[LineNumberTable(new byte[] { 160, 77, 104, 103, 103 }), MethodImpl(MethodImplOptions.NoInlining)]
			public Item(string value, string description)
			{
				this.value = value;
				this.description = description;
			}

			[LineNumberTable(new byte[] { 160, 104, 107, 113, 113, 107 }), MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void toXml(XmlStreamHandler handler)
			{
				handler.startElement(Itemization.Item.TAG);
				// Passes the raw fields, which may be null, unlike getValue and getDescription,
				// which turn null into "".
				handler.simpleElement(Itemization.Item.VALUE_TAG, this.value);
				handler.simpleElement(Itemization.Item.DESCRIPTION_TAG, this.description);
				handler.endElement(Itemization.Item.TAG);
			}

			public virtual string getValue()
			{
				// A missing value, for example an item with no "value" child, reads as "" rather
				// than null.
				return (this.value == null) ? "" : this.value;
			}

			public virtual string getDescription()
			{
				return (this.description == null) ? "" : this.description;
			}
		}
	}
}
