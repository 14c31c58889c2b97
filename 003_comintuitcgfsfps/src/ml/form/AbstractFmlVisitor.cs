/*
 * Base for visitors over form markup trees, with paired enter and exit callbacks for root,
 * formset, form, explanation, FmlAnyOther, itemization, item, table, row and field nodes. Each
 * callback returns keepVisiting(), true here, so a subclass overrides only the callbacks it needs
 * and gets true from the rest. Overriding keepVisiting instead changes the result of every
 * callback left alone. Fields here get an enter and exit pair, not a single visit callback.
 */
using IKVM.Attributes;
using java.lang;

namespace com.intuit.cg.fs.fps.ml.form
{
	public class AbstractFmlVisitor : Object, FmlVisitor
	{
		[LineNumberTable(13)]
		public AbstractFmlVisitor()
		{
		}

		[LineNumberTable(21)]
		public virtual bool enterRoot(FmlRoot root)
		{
			return keepVisiting();
		}

		[LineNumberTable(30)]
		public virtual bool exitRoot(FmlRoot root)
		{
			return keepVisiting();
		}

		[LineNumberTable(39)]
		public virtual bool enterFormset(FmlFormset formset)
		{
			return keepVisiting();
		}

		[LineNumberTable(48)]
		public virtual bool exitFormset(FmlFormset formset)
		{
			return keepVisiting();
		}

		[LineNumberTable(57)]
		public virtual bool enterForm(FmlForm form)
		{
			return keepVisiting();
		}

		[LineNumberTable(66)]
		public virtual bool exitForm(FmlForm form)
		{
			return keepVisiting();
		}

		[LineNumberTable(75)]
		public virtual bool enterExplanation(FmlExplanation explanation)
		{
			return keepVisiting();
		}

		[LineNumberTable(84)]
		public virtual bool exitExplanation(FmlExplanation explanation)
		{
			return keepVisiting();
		}

		[LineNumberTable(93)]
		public virtual bool enterAnyOther(FmlAnyOther anyOther)
		{
			return keepVisiting();
		}

		[LineNumberTable(102)]
		public virtual bool exitAnyOther(FmlAnyOther anyOther)
		{
			return keepVisiting();
		}

		[LineNumberTable(111)]
		public virtual bool enterItemization(FmlItemization itemization)
		{
			return keepVisiting();
		}

		[LineNumberTable(120)]
		public virtual bool exitItemization(FmlItemization itemization)
		{
			return keepVisiting();
		}

		[LineNumberTable(129)]
		public virtual bool enterItem(FmlItem item)
		{
			return keepVisiting();
		}

		[LineNumberTable(138)]
		public virtual bool exitItem(FmlItem item)
		{
			return keepVisiting();
		}

		[LineNumberTable(147)]
		public virtual bool enterTable(FmlTable table)
		{
			return keepVisiting();
		}

		[LineNumberTable(156)]
		public virtual bool exitTable(FmlTable table)
		{
			return keepVisiting();
		}

		[LineNumberTable(165)]
		public virtual bool enterRow(FmlTable.Row row)
		{
			return keepVisiting();
		}

		[LineNumberTable(174)]
		public virtual bool exitRow(FmlTable.Row row)
		{
			return keepVisiting();
		}

		[LineNumberTable(183)]
		public virtual bool enterField(FmlField field)
		{
			return keepVisiting();
		}

		[LineNumberTable(192)]
		public virtual bool exitField(FmlField field)
		{
			return keepVisiting();
		}

		/// <summary>
		/// Single hook behind every callback in this class; returning false here makes each
		/// callback not overridden report false together.
		/// </summary>
		protected internal virtual bool keepVisiting()
		{
			return true;
		}
	}
}
