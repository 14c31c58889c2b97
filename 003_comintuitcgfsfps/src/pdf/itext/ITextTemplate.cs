/*
 * Wraps a template object from the com.belvolio.text.pdf library behind the PdfTemplate interface
 * and forwards size queries to it.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.belvolio.text.pdf;

namespace com.intuit.cg.fs.fps.pdf.itext
{
	public class ITextTemplate : java.lang.Object, com.intuit.cg.fs.fps.api.pdf.PdfTemplate
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 158, 104, 103})]
		internal ITextTemplate(PdfTemplate template)
		{
			// Construction is internal, so only code in this assembly can create these wrappers.
			actual = template;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(28)]
		public virtual float getWidth()
		{
			return actual.getWidth();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(34)]
		public virtual float getHeight()
		{
			return actual.getHeight();
		}

		/// <summary>
		/// Returns the very instance passed to the constructor, for use within this assembly.
		/// </summary>
		internal virtual PdfTemplate getActual()
		{
			return actual;
		}

		private PdfTemplate actual;
	}
}
