/*
 * Base for visitors over field info trees. Every enter, exit and visit callback returns
 * keepVisiting(), which is true here. A subclass overrides only the node types it cares about, or
 * overrides keepVisiting to change the answer of every callback it leaves alone.
 */
using IKVM.Attributes;
using java.lang;
using java.util;


namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	public class AbstractFieldInfoVisitor : Object, FieldInfoVisitor
	{
		[LineNumberTable(13)]
		public AbstractFieldInfoVisitor()
		{
		}

		[LineNumberTable(21)]
		public virtual bool enterRoot(FieldInfoRoot root)
		{
			return keepVisiting();
		}

		[LineNumberTable(30)]
		public virtual bool exitRoot(FieldInfoRoot root)
		{
			return keepVisiting();
		}

		[LineNumberTable(39)]
		public virtual bool enterFormset(FieldInfoFormset formset)
		{
			return keepVisiting();
		}

		[LineNumberTable(48)]
		public virtual bool exitFormset(FieldInfoFormset formset)
		{
			return keepVisiting();
		}

		[LineNumberTable(57)]
		public virtual bool enterForm(FieldInfoForm form)
		{
			return keepVisiting();
		}

		[LineNumberTable(66)]
		public virtual bool exitForm(FieldInfoForm form)
		{
			return keepVisiting();
		}

		[LineNumberTable(75)]
		public virtual bool enterTable(FieldInfoTable table)
		{
			return keepVisiting();
		}

		[LineNumberTable(84)]
		public virtual bool exitTable(FieldInfoTable table)
		{
			return keepVisiting();
		}

		[LineNumberTable(93)]
		public virtual bool enterRow(FieldInfoTable.Row row)
		{
			return keepVisiting();
		}

		[LineNumberTable(102)]
		public virtual bool exitRow(FieldInfoTable.Row row)
		{
			return keepVisiting();
		}

		[LineNumberTable(111)]
		public virtual bool enterMultiField(FieldInfoMultiField field)
		{
			return keepVisiting();
		}

		[LineNumberTable(120)]
		public virtual bool exitMultiField(FieldInfoMultiField field)
		{
			return keepVisiting();
		}

		/// <summary>
		/// The only leaf callback, with no enter and exit pair around it.
		/// </summary>
		[LineNumberTable(129)]
		public virtual bool visitField(FieldInfoField field)
		{
			return keepVisiting();
		}

		/// <summary>
		/// Hook read by every callback in this class; an override that returns false makes each
		/// callback not overridden report false.
		/// </summary>
		protected internal virtual bool keepVisiting()
		{
			return true;
		}
	}
}
