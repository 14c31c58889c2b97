/*
 * Static helper around the PDF library's FontFactory and BaseFont that loads and looks up fonts
 * with the Cp1252 encoding. When the class is first used, the static constructor loads six named
 * fonts into a shared array, and getStandardFonts hands out copies of it. Font directories can be
 * registered at run time, the registered names can be listed, and a font can be found by name and
 * bold or italic style. Found fonts are wrapped as an ITextFont in an Optional. Load failures from
 * the library are rethrown as PdfDocumentException with the path in the message.
 */
namespace com.intuit.cg.fs.fps.pdf.itext
{
	using IKVM.Attributes;
	using ikvm.extensions;
	using ikvm.@internal;
	using System;
	using System.Runtime.CompilerServices;

	public sealed class ITextFontManager : java.lang.Object
	{
		private static string[] STANDARD_PRELOAD_FONT_NAMES;

		private static com.belvolio.text.pdf.BaseFont[] STANDARD_FONTS;

		private const string ENCODING = "Cp1252";

		private const bool CACHED = true;

		private const bool EMBEDDED = true;

		private static FPSLogger LOGGER;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(51)]
		public static com.belvolio.text.pdf.BaseFont[] getStandardFonts()
		{
			// Cloning gives each caller its own array, so replacing an entry cannot change the
			// shared STANDARD_FONTS. Clone copies shallowly, so the BaseFont objects inside are
			// the same instances.
			return (com.belvolio.text.pdf.BaseFont[])ITextFontManager.STANDARD_FONTS.Clone();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{11, 98, 136, 108, 191, 26})]
		public static int registerFonts(java.io.File fontsDir)
		{
			int totalFonts = 0;
			// A missing directory is not an error: nothing is registered or logged, and 0 is
			// returned.
			if (fontsDir.exists())
			{
				totalFonts = com.belvolio.text.FontFactory.registerDirectory(fontsDir.getAbsolutePath());
				ITextFontManager.LOGGER.info("Registered " + totalFonts + " font(s) found in " + fontsDir.getAbsolutePath());
			}

			return totalFonts;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Set<Ljava/lang/String;>;")]
		[LineNumberTable(74)]
		public static java.util.Set getRegisteredFonts()
		{
			return com.belvolio.text.FontFactory.getRegisteredFonts();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;Lcom/intuit/cg/fs/fps/api/pdf/PdfFontStyle;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/pdf/itext/ITextFont;>;")]
		[LineNumberTable(new byte[]{52, 122})]
		public static java.util.Optional getFont(string fontName, com.intuit.cg.fs.fps.api.pdf.PdfFontStyle fontStyle)
		{
			com.belvolio.text.Font font = com.belvolio.text.FontFactory.getFont(fontName, "Cp1252", true, 0f, ITextFontManager.itextFontStyle(fontStyle), null, true);
			// The Optional is empty when the library's font has no base font; otherwise
			// FontConverter wraps the base font in an ITextFont.
			return java.util.Optional.ofNullable((object)font.getBaseFont()).map((java.util.function.Function)new ITextFontManager.FontConverter());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{31, 159, 15, 129})]
		internal static com.belvolio.text.pdf.BaseFont loadBaseFont(string path)
		{
            try
			{
				return com.belvolio.text.pdf.BaseFont.createFont(path, "Cp1252", true);
			}
			catch (com.belvolio.text.DocumentException ex)
            {
				// Both library failure types become the same PdfDocumentException, with the
				// original exception kept as the cause.
				throw new com.intuit.cg.fs.fps.api.pdf.PdfDocumentException("unable to load base font: " + path, ex);
			}
			catch (java.io.IOException ex)
			{
				throw new com.intuit.cg.fs.fps.api.pdf.PdfDocumentException("unable to load base font: " + path, ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{58, 130, 136, 164, 136, 164})]
		private static int itextFontStyle(com.intuit.cg.fs.fps.api.pdf.PdfFontStyle fontStyle)
		{
			// Style flags are combined bitwise: bold sets 1 and italic sets 2, so bold italic
			// gives 3 and a plain style gives 0.
			int style = 0;
			if (fontStyle.isBold())
			{
				style |= 1;
			}
			if (fontStyle.isItalic())
			{
				style |= 2;
			}
			return style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{41, 104, 98, 147, 14, 200})]
		private static com.belvolio.text.pdf.BaseFont[] loadBaseFonts(string[] paths)
		{
			// The result has one slot per path, in the same order. An empty path array gives an
			// empty result, and the first path that fails to load aborts the whole load.
			com.belvolio.text.pdf.BaseFont[] result = new com.belvolio.text.pdf.BaseFont[paths.Length];
			int i = 0;
			string[] array = paths;
			int num = array.Length;
			for (int i2 = 0; i2 < num; i2++)
            {
				string path = array[i2];
				com.belvolio.text.pdf.BaseFont[] obj = result;
				int num2 = i;
				i++;
				obj[num2] = ITextFontManager.loadBaseFont(path);
			}

			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 188, 104})]
		private ITextFontManager() : base()
		{
		}

		[LineNumberTable(new byte[]{159, 169, 255, 28, 73, 239, 70})]
		static ITextFontManager()
        {
			STANDARD_PRELOAD_FONT_NAMES = new string[]{"Courier", "Courier-Bold", "Helvetica", "Helvetica-Bold", "Helvetica-Oblique", "Times-Roman"};
			// The fonts are loaded before LOGGER is assigned. A load failure escapes the static
			// constructor, so the type fails to initialise and every later use of the class
			// throws.
			STANDARD_FONTS = ITextFontManager.loadBaseFonts(ITextFontManager.STANDARD_PRELOAD_FONT_NAMES);
			LOGGER = FPSLogger.getLogger(ClassLiteral<ITextFontManager>.Value);
		}

		/// <summary>
		/// Adapter passed to Optional.map that turns a BaseFont into an ITextFont; compose and
		/// andThen delegate to static helpers on Function.
		/// </summary>
		[SpecialName]
		private sealed class FontConverter : java.util.function.Function
		{
			internal FontConverter() : base()
			{
			}

			public object apply(object font)
			{
				return new ITextFont((com.belvolio.text.pdf.BaseFont)font);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function function)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function function)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
			}
		}
	}
}
