namespace com.intuit.cg.fs.fps.render
{
	using BaseFont = com.belvolio.text.pdf.BaseFont;
	using Document = com.belvolio.text.Document;
	using PdfContentByte = com.belvolio.text.pdf.PdfContentByte;
	using PdfWriter = com.belvolio.text.pdf.PdfWriter;
	using TableOverflowStatement = com.intuit.cg.fs.fps.statement.TableOverflowStatement;

	/// <summary>
	/// Page event of an overflow statement written on its own pages: each page gets the form's
	/// statement description as a header in the top margin (the first page only when asked) and
	/// its page number as a footer in the bottom margin.
	/// </summary>
	public class StatementPageEvent : java.lang.Object, com.belvolio.text.pdf.PdfPageEvent
	{
		private const float FONT_SIZE = 8f;
		private static readonly BaseFont FONT = BaseFont.createFont("Helvetica", "Cp1252", false);
		private TableOverflowStatement statement;
		private bool headerOnFirstPage = true;
		private int pageNumber;

		public virtual void setStatement(TableOverflowStatement statement)
		{
			this.statement = statement;
		}

		public virtual void setHeaderOnFirstPage(bool headerOnFirstPage)
		{
			this.headerOnFirstPage = headerOnFirstPage;
		}

		public virtual void onOpenDocument(PdfWriter writer, Document document)
		{
		}

		public virtual void onStartPage(PdfWriter writer, Document document)
		{
			pageNumber++;
		}

		public virtual void onEndPage(PdfWriter writer, Document document)
		{
			PdfContentByte canvas = writer.getDirectContent();
			if (statement != null && (pageNumber > 1 || headerOnFirstPage))
			{
				write(canvas, statement.getForm().getStatementDescription(), document.leftMargin(), document.top(-10f));
			}
			write(canvas, "Page " + pageNumber, document.leftMargin(), document.bottomMargin() - 10f);
		}

		public virtual void onCloseDocument(PdfWriter writer, Document document)
		{
		}

		private static void write(PdfContentByte canvas, string text, float x, float y)
		{
			if (text == null)
			{
				return;
			}
			canvas.beginText();
			canvas.setFontAndSize(FONT, FONT_SIZE);
			canvas.setTextMatrix(x, y);
			canvas.showText(text);
			canvas.endText();
		}
	}
}
