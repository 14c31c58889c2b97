/*
 * Base wrapper over a print-list node with an optional parent item, so items form an upward chain.
 * Leaf forms come from a FindLeafFormsVisitor run over the node, and the default page count sums
 * their counts. Direct child forms are filtered to renderable ones and get this item as their
 * parent. Descriptions fall back to the node id when the node has none.
 */
using IKVM.Attributes;
using java.io;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;
#pragma warning disable 1591

namespace com.intuit.service.fps.api
{
	public abstract class PrintListItem : Object
	{
		[LineNumberTable(new byte[]
		{
			109,
			102,
			109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PrintListForm[] getLeafForms()
		{
			// A new visitor walks the node on every call; nothing is cached.
			FindLeafFormsVisitor findLeafFormsVisitor = new FindLeafFormsVisitor();
			actual.accept(findLeafFormsVisitor);
			return findLeafFormsVisitor.getResult();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			126,
			98,
			152,
			10,
			198
		})]
		public virtual int getPageCount()
		{
			// This sum is used by subclasses that do not override it, such as PrintListFormset;
			// for example, leaf counts 2, 0 and 3 give 5.
			int num = 0;
			PrintListForm[] leafForms = getLeafForms();
			PrintListForm[] array = leafForms;
			for (int i = 0; i < array.Length; i++)
			{
				PrintListForm printListForm = array[i];
				num += printListForm.getPageCount();
			}
			return num;
		}

		[LineNumberTable(new byte[]
		{
			159,
			168,
			104,
			103,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal PrintListItem(PrintListItem parent, com.intuit.cg.fs.fps.ml.printlist.PlmlItem actual)
		{
			this.parent = parent;
			this.actual = actual;
		}

		internal virtual com.intuit.cg.fs.fps.ml.printlist.PlmlItem getActual()
		{
			return actual;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(43)]
		public virtual string getId()
		{
			return actual.getId();
		}

		[LineNumberTable(53)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getIdentity()
		{
			// The print-list identity is an Item.FullId; callers here get its text form.
			global::com.intuit.cg.fs.fps.identity.Item.FullId identity = actual.getIdentity();
			return identity == null ? null : identity.toString();
		}

		public virtual bool isForm()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			23,
			108,
			134,
			140
		})]
		public virtual string getDescription()
		{
			// A null description falls back to the id.
			string text = actual.getDescription();
			if (text == null)
			{
				text = actual.getId();
			}
			return text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			38,
			108,
			134,
			140
		})]
		public virtual string getLeafDescription()
		{
			// Same text as the base getDescription, but it is not overridden by PrintListForm, so
			// it stays unprefixed there.
			string text = actual.getDescription();
			if (text == null)
			{
				text = actual.getId();
			}
			return text;
		}

		public virtual PrintListItem getParent()
		{
			return parent;
		}

		[LineNumberTable(114)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool hasForms()
		{
			return actual.hasForms();
		}

		[LineNumberTable(new byte[]
		{
			74,
			144,
			byte.MaxValue,
			77,
			102,
			159,
			9,
			104,
			140,
			143,
			98,
			151
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PrintListForm[] getForms()
		{
			PrintListForm[] result;
			// With no children the shared empty NONE array is returned.
			if (actual.getChildCount() == 0)
			{
				result = PrintListForm.NONE;
			}
			else
			{
				ArrayList arrayList = new ArrayList();
				Iterator iterator = actual.getChildren().iterator();
				while (iterator.hasNext())
				{
					com.intuit.cg.fs.fps.ml.printlist.PlmlElement plmlElement = (com.intuit.cg.fs.fps.ml.printlist.PlmlElement)iterator.next();
					// Every child is assumed to be a PlmlForm.
					com.intuit.cg.fs.fps.ml.printlist.PlmlForm plmlForm = (com.intuit.cg.fs.fps.ml.printlist.PlmlForm)plmlElement;
					if (plmlForm.isRenderable())
					{
						((List)arrayList).add(new PrintListForm(this, plmlForm));
					}
				}
				// The result keeps only renderable children, in child order.
				result = (PrintListForm[])arrayList.toArray(new PrintListForm[((List)arrayList).size()]);
			}
			return result;
		}

		[LineNumberTable(new byte[]
		{
			159,
			96,
			131,
			109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void writeXml(OutputStream @out, bool prettyPrint)
		{
			bool prettyPrint2 = prettyPrint;
			// PrintListForm overrides this to add its attach attribute.
			actual.writeXml(@out, prettyPrint2);
		}

		/// <summary>
		/// Null for formsets and for any item built without a parent.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private PrintListItem parent;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private com.intuit.cg.fs.fps.ml.printlist.PlmlItem actual;
	}
}
