/*
 * Gives a FormValueVisitor default in which every enter, exit and visit callback ignores its
 * argument and returns keepVisiting(), which is true here. Subclasses override only the callbacks
 * they need, or override keepVisiting to change the answer of every callback they leave alone.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

namespace com.intuit.cg.fs.fps.ml.formvalue
{
#pragma warning disable 1591

	[Implements(new string[] { "com.intuit.cg.fs.fps.ml.formvalue.FormValueVisitor" })]
	[SourceFile("AbstractFormValueVisitor.java")]
	public class AbstractFormValueVisitor : global::java.lang.Object, FormValueVisitor
	{
		[LineNumberTable(13)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractFormValueVisitor()
		{
		}

		// Returning false tells the caller to stop the traversal; the default never does, because
		// keepVisiting returns true.
		[LineNumberTable(21)]
		public virtual bool enterRoot(FormValueRoot root)
		{
			return this.keepVisiting();
		}

		[LineNumberTable(30)]
		public virtual bool exitRoot(FormValueRoot root)
		{
			return this.keepVisiting();
		}

		[LineNumberTable(39)]
		public virtual bool enterFormset(FormValueFormset formset)
		{
			return this.keepVisiting();
		}

		[LineNumberTable(48)]
		public virtual bool exitFormset(FormValueFormset formset)
		{
			return this.keepVisiting();
		}

		[LineNumberTable(57)]
		public virtual bool enterForm(FormValueForm form)
		{
			return this.keepVisiting();
		}

		[LineNumberTable(66)]
		public virtual bool exitForm(FormValueForm form)
		{
			return this.keepVisiting();
		}

		[LineNumberTable(75)]
		public virtual bool enterField(FormValueField field)
		{
			return this.keepVisiting();
		}

		[LineNumberTable(84)]
		public virtual bool exitField(FormValueField field)
		{
			return this.keepVisiting();
		}

		[LineNumberTable(93)]
		public virtual bool visitValue(FormValueValue value)
		{
			return this.keepVisiting();
		}

		// Shared hook behind all nine callbacks in this class, so overriding it alone makes a
		// subclass stop or continue at every node.
		[Modifiers(Modifiers.Protected)]
		protected internal virtual bool keepVisiting()
		{
			return true;
		}
	}
#pragma warning restore 1591
}
