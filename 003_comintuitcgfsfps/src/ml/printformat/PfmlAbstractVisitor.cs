/*
 * Walks a print format element tree depth first. Each visit method funnels into visitElement,
 * which checks keepVisiting, visits the children through their accept method, and checks
 * keepVisiting again afterwards. Formset, form, table, column, field and explanation pass through
 * visitItem, while root and PfmlAnyOther go straight to visitElement, so overriding visitItem does
 * not reach those two. A false from a child's accept skips the later siblings and makes
 * visitElement return false.
 */
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.intuit.cg.fs.fps.ml.printformat
{
	public class PfmlAbstractVisitor : Object, PfmlVisitor
	{
		/// <summary>
		/// If keepVisiting is false on entry, the children are skipped but childrenKeepGoing stays
		/// true, so the result depends on a second keepVisiting call. Example: with three children
		/// where the second returns false, the third is not visited, visitChildren gives false, and
		/// &amp;&amp; short-circuits so keepVisiting is not asked again.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			49,
			167,
			134,
			237,
			69,
			72,
			103,
			96
		})]
		protected internal virtual bool visitElement(PfmlElement element)
		{
			bool keepGoing = keepVisiting();
			bool childrenKeepGoing = true;
			try
			{
				if (keepGoing)
				{
					childrenKeepGoing = visitChildren(element);
				}
			}
			finally
			{
				// Set in finally so the result reflects a stop from the children and keepVisiting()
				// after them, even when a child was skipped; if a child throws, the exception still propagates.
				keepGoing = childrenKeepGoing && keepVisiting();
			}
			return keepGoing;
		}

		[LineNumberTable(88)]
		protected internal virtual bool visitItem(PfmlItem item)
		{
			return visitElement(item);
		}

		protected internal virtual bool keepVisiting()
		{
			return true;
		}

		/// <summary>
		/// The iterator still runs to the end after a false, but accept is not called on the
		/// remaining children.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			70,
			98,
			159,
			4,
			134,
			170
		})]
		protected internal virtual bool visitChildren(PfmlElement element)
		{
			bool keepGoing = true;
			Iterator iterator = element.getChildren().iterator();
			while (iterator.hasNext())
			{
				PfmlElement pfmlElement = (PfmlElement)iterator.next();
				if (keepGoing)
				{
					keepGoing = pfmlElement.accept(this);
				}
			}
			return keepGoing;
		}

		[LineNumberTable(14)]
		public PfmlAbstractVisitor()
		{
		}

		[LineNumberTable(21)]
		public virtual bool visitRoot(PfmlRoot root)
		{
			return visitElement(root);
		}

		[LineNumberTable(29)]
		public virtual bool visitFormset(PfmlFormset formset)
		{
			return visitItem(formset);
		}

		[LineNumberTable(37)]
		public virtual bool visitForm(PfmlForm form)
		{
			return visitItem(form);
		}

		[LineNumberTable(45)]
		public virtual bool visitTable(PfmlTable table)
		{
			return visitItem(table);
		}

		[LineNumberTable(53)]
		public virtual bool visitColumn(PfmlColumn column)
		{
			return visitItem(column);
		}

		[LineNumberTable(61)]
		public virtual bool visitField(PfmlField field)
		{
			return visitItem(field);
		}

		[LineNumberTable(69)]
		public virtual bool visitExplanation(PfmlExplanation explanation)
		{
			return visitItem(explanation);
		}

		[LineNumberTable(77)]
		public virtual bool visitAnyOther(PfmlAnyOther anyOther)
		{
			return visitElement(anyOther);
		}
	}
}
