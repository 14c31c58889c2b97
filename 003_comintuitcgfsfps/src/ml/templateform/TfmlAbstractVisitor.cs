/*
 * A base for visitors over the template-form tree (root, formsets, forms, tables, rows, fields,
 * items), in which every enter, exit and visit callback returns whatever keepVisiting() gives. The
 * default keepVisiting() returns true. A subclass that overrides only keepVisiting() therefore
 * changes the answer of all fourteen callbacks at once, while overriding a single callback lets it
 * react to one kind of element.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.ml.templateform
{
	public class TfmlAbstractVisitor : java.lang.Object, TfmlVisitor
	{
		/// <summary>
		/// Every callback defers to this one hook, so returning false here makes all of them answer
		/// false. The any-element searches use this to signal that they have found what they look
		/// for.
		/// </summary>
		protected internal virtual bool keepVisiting()
		{
			return true;
		}

		[LineNumberTable((ushort)13), MethodImpl(MethodImplOptions.NoInlining)]
		public TfmlAbstractVisitor()
		{
		}

		[LineNumberTable((ushort)18), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enterRoot(TfmlRoot root)
		{
			return keepVisiting();
		}

		[LineNumberTable((ushort)24), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exitRoot(TfmlRoot root)
		{
			return keepVisiting();
		}

		[LineNumberTable((ushort)30), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enterFormset(TfmlFormset formset)
		{
			return keepVisiting();
		}

		[LineNumberTable((ushort)36), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exitFormset(TfmlFormset formset)
		{
			return keepVisiting();
		}

		[LineNumberTable((ushort)42), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enterForm(TfmlForm form)
		{
			return keepVisiting();
		}

		[LineNumberTable((ushort)48), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exitForm(TfmlForm form)
		{
			return keepVisiting();
		}

		[LineNumberTable((ushort)54), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enterTable(TfmlTable table)
		{
			return keepVisiting();
		}

		[LineNumberTable((ushort)60), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exitTable(TfmlTable table)
		{
			return keepVisiting();
		}

		[LineNumberTable((ushort)66), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enterRow(TfmlTable.Row row)
		{
			return keepVisiting();
		}

		[LineNumberTable((ushort)72), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exitRow(TfmlTable.Row row)
		{
			return keepVisiting();
		}

		/// <summary>
		/// Fields have both a single visitField callback and an enter/exit pair, and all three give
		/// the same default answer.
		/// </summary>
		[LineNumberTable((ushort)78), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool visitField(TfmlField field)
		{
			return keepVisiting();
		}

		[LineNumberTable((ushort)84), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enterField(TfmlField field)
		{
			return keepVisiting();
		}

		[LineNumberTable((ushort)90), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exitField(TfmlField field)
		{
			return keepVisiting();
		}

		/// <summary>
		/// Items have only a single visit callback, with no enter/exit pair.
		/// </summary>
		[LineNumberTable((ushort)96), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool visitItem(TfmlItem item)
		{
			return keepVisiting();
		}
	}
}
