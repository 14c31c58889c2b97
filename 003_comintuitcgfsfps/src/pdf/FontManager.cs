namespace com.intuit.cg.fs.fps.pdf
{
	/// <summary>
	/// iText base fonts for the legacy writers: the preloaded standard fonts, the fonts folder,
	/// and a lookup by name that falls back to the first standard font (with a journal event) when
	/// a name is not registered.
	/// </summary>
	public sealed class FontManager : java.lang.Object
	{
		public static readonly com.belvolio.text.pdf.BaseFont[] STANDARD_FONTS = com.intuit.cg.fs.fps.pdf.itext.ITextFontManager.getStandardFonts();

		private FontManager()
		{
		}

		/// <summary>
		/// Registers every font in the folder; the count is passed to the consumer when one is
		/// given.
		/// </summary>
		public static void registerFonts(java.io.File fontsDir, java.util.function.Consumer registered)
		{
			int count = com.intuit.cg.fs.fps.pdf.itext.ITextFontManager.registerFonts(fontsDir);
			if (registered != null)
			{
				registered.accept(java.lang.Integer.valueOf(count));
			}
		}

		public static com.belvolio.text.pdf.BaseFont getBaseFont(com.intuit.cg.fs.fps.identity.Item.FullId id, string fontName)
		{
			return getBaseFont(id != null ? id.ToString() : null, fontName, com.intuit.cg.fs.fps.api.FontOverrideHandler.identity());
		}

		public static com.belvolio.text.pdf.BaseFont getBaseFont(string fieldId, string fontName)
		{
			return getBaseFont(fieldId, fontName, com.intuit.cg.fs.fps.api.FontOverrideHandler.identity());
		}

		/// <summary>
		/// The override handler may name another font; an unknown name falls back to the first
		/// standard font.
		/// </summary>
		public static com.belvolio.text.pdf.BaseFont getBaseFont(string fieldId, string fontName, com.intuit.cg.fs.fps.api.FontOverrideHandler fontOverrideHandler)
		{
			string substitute = fontOverrideHandler != null ? fontOverrideHandler.getFontToUse(fontName) : null;
			string name = substitute != null ? substitute : fontName;
			java.util.Optional font = name != null ? com.intuit.cg.fs.fps.pdf.itext.ITextFontManager.getFont(name, com.intuit.cg.fs.fps.api.pdf.PdfFontStyle.NORMAL) : java.util.Optional.empty();
			if (font.isPresent())
			{
				return ((com.intuit.cg.fs.fps.pdf.itext.ITextFont)font.get()).getActual();
			}
			string message = fieldId + ": font " + name + " is not registered; " + STANDARD_FONTS[0].getPostscriptFontName() + " is used";
			com.intuit.cg.fs.fps.journal.EventJournal.addEvent(new com.intuit.cg.fs.fps.journal.DomainEvent.Generator(com.intuit.cg.fs.fps.journal.Event.Severity.WARNING, message).loggable(true).inResponse(true).generate());
			return STANDARD_FONTS[0];
		}

		/// <summary>
		/// Looks the font up once per name and keeps it in usedFonts.
		/// </summary>
		public static com.belvolio.text.pdf.BaseFont getCachedBaseFont(string fieldId, string fontName, java.util.Map usedFonts, com.intuit.cg.fs.fps.api.FontOverrideHandler fontOverrideHandler)
		{
			com.belvolio.text.pdf.BaseFont font = (com.belvolio.text.pdf.BaseFont)usedFonts.get(fontName);
			if (font == null)
			{
				font = getBaseFont(fieldId, fontName, fontOverrideHandler);
				usedFonts.put(fontName, font);
			}
			return font;
		}
	}
}
