/*
 * Sends each form-rendering call to one or two RenderStrategy delegates and prepares page
 * transforms that shrink imported PDF pages to fit a margin. FormValueAndPdfRenderer passes
 * field-value calls (text, barcodes, check marks) first to a form-value renderer and then to a PDF
 * renderer, returning only the PDF renderer's result. Drawing, images, statements, page numbering
 * and print options go to the PDF renderer alone. ScaleInfo compares each page's art box with its
 * crop box and builds one AffineTransform per page; scalePage later applies it to a page canvas.
 * SharePageRenderer is a PdfFormRenderer that takes a PdfCopy writer.
 */
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.format;
using Justification = com.intuit.cg.fs.fps.api.pdf.PdfJustification;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.pdf;
using com.intuit.cg.fs.fps.statement;
using com.intuit.cg.fs.fps.template;
using com.intuit.service.fps.api;
using com.belvolio.text.pdf;
using IKVM.Attributes;
using java.awt.geom;
using java.util;
using Rectangle = com.belvolio.text.Rectangle;
using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;

namespace com.intuit.cg.fs.fps.render
{
	/// <summary>
	/// Composite strategy: both delegates see the same field-value calls in the same order, so
	/// their outputs stay in step; callers only see the PDF delegate's answers.
	/// </summary>
	[Implements(new[]{@"com.intuit.cg.fs.fps.render.RenderStrategy"})]
    public class FormValueAndPdfRenderer : java.lang.Object, RenderStrategy
	{
		// Receives the field-value calls, always before pdfRenderer; its return values are dropped
		// throughout the class.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
        private RenderStrategy formValueRenderer;

		// Receives every call the class handles; all of this class's return values come from it.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
        private RenderStrategy pdfRenderer;

		// Both delegates are stored as given, with no null check, so a null delegate fails only
		// when a method first calls it.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 182, 104, 103, 103})]
		public FormValueAndPdfRenderer(RenderStrategy formValueRenderer, RenderStrategy pdfRenderer)
		{
			this.formValueRenderer = formValueRenderer;
			this.pdfRenderer = pdfRenderer;
		}

		// Every field-value method follows this pattern: the form-value delegate runs first and
		// its boolean is ignored, then the PDF delegate's boolean is returned, so a false from the
		// first delegate does not change the result.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{0, 111})]
		virtual public bool addBarcode25(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
		{
			this.formValueRenderer.addBarcode25(fieldTemplate, code, options);
			return this.pdfRenderer.addBarcode25(fieldTemplate, code, options);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{9, 111})]
		virtual public bool addBarcode39(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
		{
			this.formValueRenderer.addBarcode39(fieldTemplate, code, options);
			return this.pdfRenderer.addBarcode39(fieldTemplate, code, options);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{18, 111})]
		virtual public bool addBarcode417(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
		{
			this.formValueRenderer.addBarcode417(fieldTemplate, code, options);
			return this.pdfRenderer.addBarcode417(fieldTemplate, code, options);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{27, 111})]
		virtual public bool addBarcodePostnet(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
		{
			this.formValueRenderer.addBarcodePostnet(fieldTemplate, code, options);
			return this.pdfRenderer.addBarcodePostnet(fieldTemplate, code, options);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{36, 113})]
		virtual public bool addChainedText(ChainedFieldTemplate fieldTemplate, string text, int maxScaleFactor)
		{
			this.formValueRenderer.addChainedText(fieldTemplate, text, maxScaleFactor);
			return this.pdfRenderer.addChainedText(fieldTemplate, text, maxScaleFactor);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 119, 163, 111})]
		virtual public bool addCheckRectangle(CheckboxFieldTemplate fieldTemplate, bool check, Justification justification)
		{
			this.formValueRenderer.addCheckRectangle(fieldTemplate, check, justification);
			return this.pdfRenderer.addCheckRectangle(fieldTemplate, check, justification);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 116, 67, 111})]
		virtual public bool addCheckmark(CheckboxFieldTemplate fieldTemplate, bool check, Justification justification)
		{
			this.formValueRenderer.addCheckmark(fieldTemplate, check, justification);
			return this.pdfRenderer.addCheckmark(fieldTemplate, check, justification);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{63, 111})]
		virtual public bool addCombText(CombFieldTemplate fieldTemplate, string text, Justification justification)
		{
			this.formValueRenderer.addCombText(fieldTemplate, text, justification);
			return this.pdfRenderer.addCombText(fieldTemplate, text, justification);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{72, 111})]
		virtual public bool addMultiLineText(MultiLineFieldTemplate fieldTemplate, string text, Justification justification)
		{
			this.formValueRenderer.addMultiLineText(fieldTemplate, text, justification);
			return this.pdfRenderer.addMultiLineText(fieldTemplate, text, justification);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{81, 114})]
		virtual public bool addScaledText(FieldTemplate fieldTemplate, string text, Justification justification, float scale)
		{
			this.formValueRenderer.addText(fieldTemplate, text, justification);
			return this.pdfRenderer.addText(fieldTemplate, text, justification);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{90, 111})]
		virtual public bool addText(FieldTemplate fieldTemplate, string text, Justification justification)
		{
			this.formValueRenderer.addText(fieldTemplate, text, justification);
			return this.pdfRenderer.addText(fieldTemplate, text, justification);
		}

		// Both delegates are told about the overflow, form-value delegate first, so each can react
		// to the same table.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{99, 110, 110})]
		virtual public void tableOverflowed(LegacyFormModel form, LegacyTableModel table, TableOverflowStatement statement)
		{
			this.formValueRenderer.tableOverflowed(form, table, statement);
			this.pdfRenderer.tableOverflowed(form, table, statement);
		}

		// The form-value delegate is closed before the PDF delegate and its int is discarded; an
		// IOException from the first call leaves the second one uncalled.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new[]{@"java.io.IOException"})]
		[LineNumberTable(new byte[]{108, 108})]
		virtual public int close()
		{
			this.formValueRenderer.close();
			return this.pdfRenderer.close();
		}

		// Box, underline and watermark drawing affect only the page graphics, so these calls skip
		// the form-value delegate.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{118, 110})]
		virtual public void drawBox(FieldTemplate field, float lineWidth)
		{
			this.pdfRenderer.drawBox(field, lineWidth);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{127, 108})]
		virtual public void drawWatermark(Watermark watermark)
		{
			this.pdfRenderer.drawWatermark(watermark);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{160, 72, 112})]
		virtual public void drawUnderline(FieldTemplate field, float lineWidth, float lineExtension)
		{
			this.pdfRenderer.drawUnderline(field, lineWidth, lineExtension);
		}

		virtual public void drawWatermark(FieldTemplate field, string watermarkText)
		{
			this.pdfRenderer.drawWatermark(field, watermarkText);
		}

		virtual public bool addBarcodeQR(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
		{
			this.formValueRenderer.addBarcodeQR(fieldTemplate, code, options);
			return this.pdfRenderer.addBarcodeQR(fieldTemplate, code, options);
		}

		virtual public bool addCheckEllipse(CheckboxFieldTemplate fieldTemplate, bool check, Justification justification)
		{
			this.formValueRenderer.addCheckEllipse(fieldTemplate, check, justification);
			return this.pdfRenderer.addCheckEllipse(fieldTemplate, check, justification);
		}

		// Images in both forms go only to the PDF delegate; the form-value delegate never sees
		// them.
		virtual public bool addImage(TextFieldTemplate fieldTemplate, java.awt.Image image)
		{
			return this.pdfRenderer.addImage(fieldTemplate, image);
		}

		virtual public bool addImage(TextFieldTemplate fieldTemplate, byte[] imageBytes)
		{
			return this.pdfRenderer.addImage(fieldTemplate, imageBytes);
		}

		// Statements are stored and read back through the PDF delegate only, so getStatements
		// returns what addStatement gave that same delegate.
		virtual public void addStatement(Statement statement)
		{
			this.pdfRenderer.addStatement(statement);
		}

		virtual public com.intuit.cg.fs.fps.ml.common.Container getStatements(StatementLocation location)
		{
			return this.pdfRenderer.getStatements(location);
		}

		// Page list, current page and total page count are all read from and written to the PDF
		// delegate, so page state lives in one place.
		[LineNumberTable((ushort)195)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature(@"()Ljava/util/List<Lcom/intuit/cg/fs/fps/pdf/Page;>;")]
		virtual public List getPages()
		{
			return this.pdfRenderer.getPages();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)203)]
		virtual public int getCurrentPageNumber()
		{
			return this.pdfRenderer.getCurrentPageNumber();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{160, 98, 108})]
		virtual public void setCurrentPageNumber(int currentPageNumber)
		{
			this.pdfRenderer.setCurrentPageNumber(currentPageNumber);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)220)]
		virtual public int getTotalPageCount()
		{
			return this.pdfRenderer.getTotalPageCount();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{160, 115, 108})]
		virtual public void setTotalPageCount(int totalPageCount)
		{
			this.pdfRenderer.setTotalPageCount(totalPageCount);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)238)]
		virtual public PrintOptions getPrintOptions()
		{
			return this.pdfRenderer.getPrintOptions();
		}
	}


	/// <summary>
	/// Holds per-page transforms that move and shrink a page's art box so it sits inside the crop
	/// box with room for MARGIN on each side.
	/// </summary>
	public sealed class ScaleInfo : java.lang.Object
	{
		/// <summary>
		/// NONE is built with no inspector, so it has zero transforms and scalingNeeded false.
		/// </summary>
		[LineNumberTable((ushort)21)]
		static ScaleInfo()
		{
			NONE = new ScaleInfo(null);
		}

		/// <summary>
		/// Walks the inspector's pages, giving a transform only to pages whose art box differs from
		/// the crop box; other slots in transforms stay null.
		/// </summary>
		[LineNumberTable(new byte[]{159, 190, 104, 115, 140, 98, 134, 137, 107, 139, 175, 106, 106, 106, 170, 120, 122, 122, 184, 114, 178, 167, 185, 107, 107, 235, 71, 170, 230, 69, 255, 1, 17, 233, 118, 103})]
		private ScaleInfo(PdfInspector inspector)
		{
			// A null inspector gives an empty transforms array; only NONE is made that way, as
			// create never passes null.
			int pageCount = (inspector == null) ? 0 : inspector.getPageCount();
			this.transforms = new AffineTransform[pageCount];
			int needsScaling = 0;
			if (inspector != null)
			{
				int pageIndex = 0;
				while (true)
				{
					if (pageIndex >= pageCount)
						break;
					// The inspector takes one-based page numbers, while transforms is indexed from
					// zero.
					Rectangle cropBox = inspector.getCropBox(pageIndex + 1);
					Rectangle artBox = inspector.getArtBox(pageIndex + 1);
					// Pages whose art box is missing or within one point of the crop box on every
					// side get no transform.
					if (this.useArtBox(artBox, cropBox))
					{
						double cropLeft = cropBox.getLeft();
						double cropBottom = cropBox.getBottom();
						double cropWidth = cropBox.getWidth();
						double cropHeight = cropBox.getHeight();
						// Each shortfall is how far the art box edge is closer to the crop edge
						// than MARGIN; a negative value means spare room. Example: crop 0,0 to
						// 612,792 with art 10,10 to 602,782 gives 26 on every side.
						double leftShortfall = MARGIN - (artBox.getLeft() - cropLeft);
						double rightShortfall = MARGIN - (cropBox.getRight() - artBox.getRight());
						double topShortfall = MARGIN - (cropBox.getTop() - artBox.getTop());
						double bottomShortfall = MARGIN - (artBox.getBottom() - cropBottom);
						// Spare room on one side offsets a shortfall on the other; a total at or
						// below zero means no extra width or height is needed.
						double horizontalExcess = java.lang.Math.max(leftShortfall + rightShortfall, 0d);
						double verticalExcess = java.lang.Math.max(topShortfall + bottomShortfall, 0d);
						AffineTransform transform = new AffineTransform();
						// The art box's lower-left corner is placed MARGIN points inside the crop
						// box's lower-left corner, and the result is scaled about that corner.
						transform.translate(cropLeft, cropBottom);
						// With the example above, horizontal excess 52 gives scaleX 612/664, about
						// 0.922, and vertical excess 52 gives scaleY 792/844, about 0.938; zero
						// excess leaves a scale of 1.
						double scaleX = cropWidth / (cropWidth + horizontalExcess);
						double scaleY = cropHeight / (cropHeight + verticalExcess);
						transform.scale(scaleX, scaleY);
						// Applied first to points, this moves the art box's lower-left corner from
						// (10,10) to (36,36) in the example; the scale then brings it to about
						// (33.2,33.8), and the art box's right edge 602 lands near 578.8, the same
						// gap of about 33.2 from the crop edge 612.
						transform.translate(MARGIN - artBox.getLeft(), MARGIN - artBox.getBottom());
						this.transforms[pageIndex] = transform;
						// The flag is sticky: once one page has excess, scalingNeeded is true for
						// the whole document, so even pages whose transform is only a shift get
						// transformed by scalePage.
						if (needsScaling == 0)
							needsScaling = !(horizontalExcess > 0f) && !(verticalExcess > 0f) ? 0 : 1;
					}
					pageIndex++;
				}
			}
			this.scalingNeeded = needsScaling != 0;
		}
		
		/// <summary>
		/// True if the art box exists and any edge is more than one point from the matching crop
		/// box edge; a null art box gives false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{71, 166, 157, 130, 157, 130, 157, 130, 157, 162})]
		private bool useArtBox(Rectangle artBox, Rectangle cropBox)
		{
			if (artBox != null)
			{
				if (java.lang.Math.abs(artBox.getLeft() - cropBox.getLeft()) > 1f)
					return true;
				if (java.lang.Math.abs(artBox.getRight() - cropBox.getRight()) > 1f)
					return true;
				if (java.lang.Math.abs(artBox.getTop() - cropBox.getTop()) > 1f)
					return true;
				if (java.lang.Math.abs(artBox.getBottom() - cropBox.getBottom()) > 1f)
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Returns the shared NONE instance when there is no inspector or the output is scannable,
		/// so such documents are never transformed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 134, 163, 102, 140, 135})]
		public static ScaleInfo create(PdfInspector inspector, bool scannable)
		{
			ScaleInfo localScaleInfo = NONE;
			if (inspector != null && !scannable)
				localScaleInfo = new ScaleInfo(inspector);
			return localScaleInfo;
		}

		public bool isScalingNeeded()
		{
			return this.scalingNeeded;
		}

		/// <summary>
		/// pageIndex is zero-based, matching the transforms array.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{109, 152, 142})]
		public void scalePage(int pageIndex, PdfContentByte canvas)
		{
			// Checking scalingNeeded first means NONE never indexes its empty array; pages without
			// a transform are drawn unchanged.
			if (!this.scalingNeeded || this.transforms[pageIndex] == null)
				return;
			canvas.transform(this.transforms[pageIndex]);
		}

		/// <summary>
		/// Shared empty instance returned by create; it reports no scaling.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Final)]
        internal static ScaleInfo NONE;

		/// <summary>
		/// One slot per inspected page; null where the art box matched the crop box.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
        private AffineTransform[] transforms;

		/// <summary>
		/// True only if at least one page's art box needed shrinking in width or height.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
        private bool scalingNeeded;

		/// <summary>
		/// Target gap in PDF user-space points between the art box and each crop box edge before
		/// scaling.
		/// </summary>
		internal const float MARGIN = 36f;
	}

    /// <summary>
    /// Adds nothing beyond its constructor, which passes the form, print options and PdfCopy writer
    /// straight to PdfFormRenderer.
    /// </summary>
    public class SharePageRenderer : PdfFormRenderer
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 170, 105})]
		public SharePageRenderer(FormModel form, PrintOptions printOptions, PdfCopy writer)
            : base(form, printOptions, writer)
		{
		}
	}
}
