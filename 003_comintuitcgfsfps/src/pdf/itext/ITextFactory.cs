namespace com.intuit.cg.fs.fps.pdf.itext
{
	/// <summary>
	/// The iText back end of the PDF abstraction: documents are built by ITextDocumentBuilder,
	/// fonts come from ITextFontManager. convert maps regions to and from iText rectangles.
	/// </summary>
	public sealed class ITextFactory : com.intuit.cg.fs.fps.api.pdf.PdfFactory
	{
		public static readonly ITextFactory INSTANCE = new ITextFactory();

		private ITextFactory()
		{
		}

		protected internal override com.intuit.cg.fs.fps.api.pdf.PdfDocumentBuilder document()
		{
			return new ITextDocumentBuilder();
		}

		protected internal override void loadExternalFonts(java.io.File fontsDir)
		{
			ITextFontManager.registerFonts(fontsDir);
		}

		public override java.util.Optional getFont(string name, com.intuit.cg.fs.fps.api.pdf.PdfFontStyle style)
		{
			return ITextFontManager.getFont(name, style);
		}

		/// <summary>
		/// The first of the preloaded standard fonts.
		/// </summary>
		public override com.intuit.cg.fs.fps.api.pdf.PdfFont getDefaultFont()
		{
			return new ITextFont(ITextFontManager.getStandardFonts()[0]);
		}

		public override java.util.Set getRegisteredFonts()
		{
			return ITextFontManager.getRegisteredFonts();
		}

		public static com.belvolio.text.Rectangle convert(com.intuit.cg.fs.fps.api.pdf.PdfRegion region)
		{
			return new com.belvolio.text.Rectangle(region.getLeft(), region.getBottom(), region.getRight(), region.getTop());
		}

		public static com.intuit.cg.fs.fps.api.pdf.PdfRegion convert(com.belvolio.text.Rectangle rectangle)
		{
			return com.intuit.cg.fs.fps.api.pdf.PdfRegion.create(rectangle.getLeft(), rectangle.getBottom(), rectangle.getWidth(), rectangle.getHeight(), (float)rectangle.getRotation(), null);
		}
	}
}
