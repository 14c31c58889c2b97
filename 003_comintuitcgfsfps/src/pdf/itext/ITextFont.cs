/*
 * Adapts a BaseFont to the PdfFont interface by holding one instance and forwarding each name and
 * measurement call to it, passing the caller's fontSize through unchanged.
 */
using System.Runtime.CompilerServices;
using com.belvolio.text.pdf;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.@lang;

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.pdf.itext
{
	public class ITextFont : Object, com.intuit.cg.fs.fps.api.pdf.PdfFont
	{
		/// <summary>
		/// Set only by the constructor; getActual exposes it so callers can reach the wrapped font
		/// directly.
		/// </summary>
		private BaseFont actual;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 159, 104, 103 })]
		internal ITextFont(BaseFont b)
		{
			actual = b;
		}

		public virtual BaseFont getActual()
		{
			return actual;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)30)]
		public virtual string getName()
		{
			return actual.getPostscriptFontName();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)37)]
		public virtual float getEffectiveWidth(string text, float fontSize)
		{
			return actual.getWidthPoint(text, fontSize);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)43)]
		public virtual float getAscent(float fontSize)
		{
			// Each metric method reads a value from the wrapped font by numeric descriptor key at
			// the given fontSize.
			return actual.getFontDescriptor(1, fontSize);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)49)]
		public virtual float getMaxAscent(float fontSize)
		{
			return actual.getFontDescriptor(8, fontSize);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)55)]
		public virtual float getDescent(float fontSize)
		{
			// Math.abs makes the result non-negative whatever sign the descriptor value has, so
			// -3.5 is returned as 3.5.
			return Math.abs(actual.getFontDescriptor(3, fontSize));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)61)]
		public virtual float getMaxDescent(float fontSize)
		{
			return Math.abs(actual.getFontDescriptor(6, fontSize));
		}
	}
}
