/*
 * Renders one overflowing field's text as a "Continuation Statement" table and adds it to a PDF
 * document. The constructor keeps the FieldOverflowModel and resolves a 10-point Courier data font
 * through the form's font override handler, colored by the print options' font color when one is
 * present. write then runs three steps in fixed order. First fillSimpleHeader puts the title font
 * and descriptions into the two header chunks. Then initializeStatement builds a one-column table
 * with two header rows (a title sub-table and the field description) followed by one cell holding
 * the field value, and finally that table is added to the document. The spacing and width statics
 * are shared by all instances.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.json;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.statement;
using com.intuit.cg.fs.fps.util;
using Checksum = com.intuit.cg.fs.common.Checksum;
using com.intuit.services.fs.common.exception;
using com.belvolio.text;
using com.belvolio.text.pdf;
using IKVM.Attributes;
using java.lang;
using java.math;
using java.util;
using java.util.stream;

namespace com.intuit.cg.fs.fps.pdf.itext
{

	public class ITextOverflowFieldWriter : java.lang.Object, ITextStatementWritable
	{
		private const string NAME = "Continuation Statement";

		internal static float tableSpacingBefore;

		internal static float tableSpacingAfter;

		internal static int tableWidthPercentage;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private FieldOverflowModel statement;

		private PdfPTable statementPTable;

		private float[] absColumnWidths;

		internal Chunk formHeaderChunkValue;

		internal Chunk tableHeaderChunkValue;

		/// <summary>
		/// Starts false in the constructor and becomes true once initializeStatement has added the
		/// value cell.
		/// </summary>
		protected internal bool significantData;

		protected internal bool tableBorderLeft;

		protected internal bool tableBorderRight;

		/// <summary>
		/// Guards fillSimpleHeader, because the chunks are extended with append and a second fill
		/// would duplicate the descriptions.
		/// </summary>
		protected internal bool headerFilled;

		internal Font dataFontValue;

		[LineNumberTable(new byte[]
		{
			37,
			143,
			108,
			140,
			112,
			112,
			145,
			134,
			102,
			139,
			108,
			114,
			140,
			108,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		protected internal virtual void initializeStatement(Checksum checksum)
		{
			// The single column gets 100 percent. absColumnWidths must be computed from it before
			// writeSimpleHeader runs, because that method reads absColumnWidths[0] to scale the
			// column heading.
			float[] array = new float[]
			{
				100f
			};
			// Each call replaces the table, so a repeated write builds a fresh table while reusing
			// the header chunks that are already filled.
			statementPTable = new PdfPTable(array);
			absColumnWidths = StatementUtil.getAbsoluteColumnWidths(array);
			statementPTable.setSpacingBefore(tableSpacingBefore);
			statementPTable.setSpacingAfter(tableSpacingAfter);
			statementPTable.setWidthPercentage(Convert.ToSingle(tableWidthPercentage));
			writeSimpleHeader();
			PdfPCell pdfPCell = new PdfPCell();
			pdfPCell.setPaddingBottom(4f);
			// Only the value cell uses the Courier data font from the constructor, so a
			// print-option color affects the field value but not the headers.
			string text = statement.getValue();
			Chunk chunk = new Chunk(text, dataFont);
			pdfPCell.setPhrase(new Phrase(chunk));
			statementPTable.addCell(pdfPCell);
			significantData = true;
		}

		[LineNumberTable(new byte[]
		{
			61,
			136,
			112,
			112,
			119,
			119,
			135
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		protected internal virtual void fillSimpleHeader(Checksum checksum)
		{
			if (!headerFilled)
			{
				// Must run before getTitleTable, which measures the text of formHeaderChunk to
				// work out its horizontal scaling.
				formHeaderChunk.setFont(Statement.TITLE_FONT);
				tableHeaderChunk.setFont(Statement.TITLE_FONT);
				formHeaderChunk.append(statement.getDescription());
				tableHeaderChunk.append(statement.getActiveTableDescription());
				headerFilled = true;
			}
		}

		private static int getColSpan(int column)
		{
			// Returns the column count unchanged, so getColSpan(1) is 1 and the title cell spans
			// the table's single column.
			int result = column;
			return result;
		}

		[LineNumberTable(new byte[]
		{
			104,
			140,
			98,
			168,
			103,
			103,
			103,
			107,
			107,
			140,
			118,
			111,
			104,
			105,
			117,
			104,
			104,
			108,
			111
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		protected internal virtual void writeSimpleHeader()
		{
			// With one column each cell is a row, so the title cell and the column heading cell
			// added below are exactly the two rows marked as headers; the value cell added
			// afterwards forms the body.
			statementPTable.setHeaderRows(2);
			int num = getColSpan(1);
			PdfPTable titleTable = getTitleTable();
			PdfPCell pdfPCell = new PdfPCell(titleTable);
			pdfPCell.setColspan(num);
			pdfPCell.setBorderWidth(0f);
			pdfPCell.setPaddingBottom(4f);
			statementPTable.addCell(pdfPCell);
			Chunk chunk = new Chunk(statement.getFieldDescription());
			StatementUtil.scaleColumnHeaderText(chunk, absColumnWidths[0]);
			Phrase phrase = new Phrase(chunk);
			PdfPCell pdfPCell2 = new PdfPCell(phrase);
			// Takes the cell's current bottom border width, doubles it and applies it to all
			// sides, which sets the heading apart from the value cell below.
			pdfPCell2.setBorderWidth(pdfPCell2.getBorderWidthBottom() * 2f);
			pdfPCell2.setHorizontalAlignment(1);
			pdfPCell2.setVerticalAlignment(5);
			pdfPCell2.setPaddingBottom(4f);
			statementPTable.addCell(pdfPCell2);
		}

		[LineNumberTable(new byte[]
		{
			73,
			119,
			108,
			118,
			109,
			113,
			104,
			107,
			103,
			135,
			119,
			108,
			136,
			123,
			108,
			104,
			104,
			140
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		protected internal virtual PdfPTable getTitleTable()
		{
			float[] widthsPercentages = new float[]
			{
				70f,
				30f
			};
			// Two columns in a 70:30 ratio. The form header spans both columns on the first row,
			// and the second row holds the table description on the left and the right-aligned
			// "Continuation Statement" label.
			PdfPTable pdfPTable = new PdfPTable(StatementUtil.getAbsoluteColumnWidths(widthsPercentages));
			PdfPCell pdfPCell = new PdfPCell(new Paragraph(formHeaderChunk));
			float textWidth = StatementUtil.getTextWidth(formHeaderChunk, pdfPCell);
			// The form header's scaling is derived from its width measured inside its cell and
			// from Statement.DEFAULT_TABLE_WIDTH.
			StatementUtil.setHorizontalScaling(textWidth, Statement.DEFAULT_TABLE_WIDTH, formHeaderChunk);
			pdfPCell.setColspan(widthsPercentages.Length);
			pdfPCell.setBorderWidth(0f);
			pdfPCell.setBorder(0);
			pdfPTable.addCell(pdfPCell);
			PdfPCell pdfPCell2 = new PdfPCell(new Paragraph(tableHeaderChunk));
			pdfPCell2.setBorderWidth(0f);
			pdfPTable.addCell(pdfPCell2);
			PdfPCell pdfPCell3 = new PdfPCell(new Paragraph("Continuation Statement", Statement.TITLE_FONT));
			pdfPCell3.setBorderWidth(0f);
			pdfPCell3.setHorizontalAlignment(2);
			pdfPTable.addCell(pdfPCell3);
			pdfPTable.getDefaultCell().setBorder(0);
			return pdfPTable;
		}

		[LineNumberTable(new byte[]
		{
			0,
			232,
			53,
			107,
			139,
			103,
			103,
			103,
			231,
			70,
			135,
			103,
			103,
			113,
			145,
			104,
			142,
			158
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public ITextOverflowFieldWriter(FieldOverflowModel statement)
		{
			// The chunks start empty and are filled later by fillSimpleHeader; the flags start out
			// so that a new writer has no header and no data yet.
			formHeaderChunk = new Chunk();
			tableHeaderChunk = new Chunk();
			significantData = false;
			tableBorderLeft = true;
			tableBorderRight = true;
			headerFilled = false;
			this.statement = statement;
			FormModel form = statement.getForm();
			FontOverrideHandler fontOverrideHandler = form.getFontOverrideHandler();
			// The data font is requested under the "StatementData" key with the Courier family, so
			// the form's override handler takes part in the choice; it is then sized at 10 points.
			BaseFont baseFont = FontManager.getBaseFont("StatementData", "Courier", fontOverrideHandler);
			dataFont = new Font(baseFont, 10f);
			PrintOptions printOptions = form.getPrintOptions();
			// The color is applied only when the Optional holds a value; otherwise the font keeps
			// its default color.
			if (printOptions.getFontColor().isPresent())
			{
				dataFont.setColor((java.awt.Color)printOptions.getFontColor().@get());
			}
		}

		[Throws(new string[] { "com.intuit.services.fs.common.exception.DomainException" })]
		[LineNumberTable(new byte[]
		{
			25,
			103,
			103,
			255,
			0,
			69,
			226,
			61,
			129,
			140
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public virtual void write(Document document, Checksum checksum)
		{
			// The order matters: the header chunks are filled before the table is built and the
			// title is measured, and the table is added to the document last. A DocumentException
			// is wrapped in a DomainException.
			try
			{
				fillSimpleHeader(checksum);
				initializeStatement(checksum);
				document.add(statementPTable);
			}
			catch (DocumentException ex)
			{
				throw new DomainException(ex);
			}
		}

		static ITextOverflowFieldWriter()
		{
			tableSpacingBefore = 4f;
			tableSpacingAfter = 4f;
			tableWidthPercentage = 100;
		}

		/// <summary>
		/// These three properties wrap the internal fields. Their setters are private, so the
		/// chunks and the data font are assigned only inside this class, in the constructor.
		/// </summary>
		[Modifiers(Modifiers.Protected | Modifiers.Final)]
		protected internal Chunk formHeaderChunk
		{
			[HideFromJava]
			get
			{
				return formHeaderChunkValue;
			}
			[HideFromJava]
			private set
			{
				formHeaderChunkValue = value;
			}
		}

		[Modifiers(Modifiers.Protected | Modifiers.Final)]
		protected internal Chunk tableHeaderChunk
		{
			[HideFromJava]
			get
			{
				return tableHeaderChunkValue;
			}
			[HideFromJava]
			private set
			{
				tableHeaderChunkValue = value;
			}
		}

		[Modifiers(Modifiers.Protected | Modifiers.Final)]
		protected internal Font dataFont
		{
			[HideFromJava]
			get
			{
				return dataFontValue;
			}
			[HideFromJava]
			private set
			{
				dataFontValue = value;
			}
		}
	}
}
