/*
 * Renders a PDF417 barcode into a field's region on a PDF page. createImage scales the symbol to
 * fill the region's width. It then raises the error-correction level one step at a time while the
 * scaled symbol still fits the region's height, and keeps the last image that fit. writeImage
 * scales that image and places it against the top of the region. Every method shares the one
 * BarcodePDF417 passed in, and createImage changes that barcode's error level while it searches.
 */
namespace com.intuit.cg.fs.fps.pdf
{
	using System.Runtime.CompilerServices;
	using BarcodePDF417 = com.belvolio.text.pdf.BarcodePDF417;
	using Image = com.belvolio.text.Image;
	using PdfContentByte = com.belvolio.text.pdf.PdfContentByte;
	using SystemException = com.intuit.services.fs.common.exception.SystemException;
	using Event = com.intuit.cg.fs.fps.journal.Event;
	using DomainEvent = com.intuit.cg.fs.fps.journal.DomainEvent;
	using EventJournal = com.intuit.cg.fs.fps.journal.EventJournal;
	using Identifiable = com.intuit.cg.fs.fps.identity.Identifiable;
	using Region = com.intuit.cg.fs.fps.render.Region;
	using TextFieldTemplate = com.intuit.cg.fs.fps.template.TextFieldTemplate;

	public class ITextBarcode2D
	{
		/// <summary>
		/// Shared by every method. After createImage returns, the error level left on this barcode
		/// belongs to the last image tried, which may not be the image that was kept.
		/// </summary>
		private readonly BarcodePDF417 barcode;

		/// <summary>
		/// scalePercent takes percentages, so a scale factor of 2 becomes 200.
		/// </summary>
		private const int PERCENT_CONVERSION = 100;

		/// <summary>
		/// The width scale is the region width divided by the image width, and each image row is
		/// drawn yHeight times that scale tall. For example, a region 200 wide, an image 100 wide
		/// and a yHeight of 3 give 6 per row, so 20 rows take 120 and fit a region 150 tall.
		/// Raising the error level adds correction codewords, which adds rows. The loop stops at
		/// level 8, when no image can be made, or when the next image would not fit. If the first
		/// image is already too tall, it is still written.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Image createImage(PdfContentByte content, TextFieldTemplate fieldTemplate)
		{
			Region region = Page.toRegion(fieldTemplate, fieldTemplate.getRegion());
			float regionWidth = region.getWidth();
			float regionHeight = region.getHeight();

			Image image = getBarcodeImage(fieldTemplate, true);

			if (image != null)
			{
				// Find a scale factor that works horizontally;
				float widthScaleFactor = regionWidth / image.getWidth();
				float barcodeActualHeight = widthScaleFactor * barcode.getYHeight();
				// The counter starts at 2 or higher, so the first retry asks for at least level 3.
				int currentErrorCorrectionLevel = System.Math.Max(2, barcode.getErrorLevel());

				// Use the image we already have.
				Image tempImage = image;

				// Try to reduce the height.
				// As long as we have not reduced the image below its
				// initial size,
				// while we don't think our error correction level
				// may be too high,
				// try to reduce the image height to fit into the
				// specified region.
				while (tempImage != null && currentErrorCorrectionLevel < 8 && tempImage.getHeight()*barcodeActualHeight < regionHeight)
				{
					image = tempImage;

					// Raise Error Correction Level and try again.
					barcode.setErrorLevel(++currentErrorCorrectionLevel);
					// With postError false, a failure here returns null without a journal event,
					// which ends the loop and keeps the previous image.
					tempImage = getBarcodeImage(fieldTemplate, false);
				}

				writeImage(content, fieldTemplate, image);

			}

			return image;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void writeImage(PdfContentByte content, TextFieldTemplate fieldTemplate, Image image)
		{
			if (image != null)
			{
				Region region = Page.toRegion(fieldTemplate, fieldTemplate.getRegion());
				float regionLeft = region.getLeft();
				float regionBottom = region.getBottom();
				float regionWidth = region.getWidth();
				float regionHeight = region.getHeight();
				// Recomputes the same scale factors as createImage from the image being written.
				float widthScaleFactor = regionWidth / image.getWidth();
				float barcodeActualHeight = widthScaleFactor * barcode.getYHeight();

				image.scalePercent(widthScaleFactor*PERCENT_CONVERSION, barcodeActualHeight*PERCENT_CONVERSION);
				// Puts the image's top edge on the region's top. For example, a bottom of 100, a
				// height of 150 and a barcode 120 tall give a y of 130.
				image.setAbsolutePosition(regionLeft, regionBottom + regionHeight - image.getHeight()*barcodeActualHeight);

				try
				{
					content.addImage(image);
				}
				catch (com.belvolio.text.DocumentException e)
				{
					// The library's DocumentException is rethrown wrapped in SystemException.
					throw new SystemException(e);
				}
			}
		}

		/// <summary>
		/// Returns null when either exception is caught; handleException journals it only when
		/// postError is true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Image getBarcodeImage(TextFieldTemplate fieldTemplate, bool postError)
		{
			Image image = null;
			try
			{
				image = barcode.getImage();
			}
			catch (com.belvolio.text.BadElementException e)
			{
				handleException(e, fieldTemplate, postError);
			}
			catch (java.lang.RuntimeException e)
			{
				handleException(e, fieldTemplate, postError);
			}

			return image;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void handleException(java.lang.Exception e, Identifiable item, bool loggable)
		{
			if (loggable)
			{
				// The message carries the item's full id, the exception message and the length of
				// the barcode text in bytes.
				string eventMsg = item.getFullId() + ": Could not render barcode image; reason: " + e.getMessage() + ", text length: " + barcode.getText().Length;
				DomainEvent eventObj = (new DomainEvent.Generator(Event.Severity.ERROR, eventMsg)).loggable(true).inResponse(true).generate();
				EventJournal.addEvent(eventObj);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ITextBarcode2D(BarcodePDF417 barcode)
		{
			this.barcode = barcode;
		}

		/// <summary>
		/// Decodes the text bytes with Encoding.Default, the same encoding addBarcode417 uses to
		/// set them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getCode()
		{
			return System.Text.Encoding.Default.GetString(barcode.getText());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool render(PdfContentByte content, TextFieldTemplate fieldTemplate)
		{
			// Draw image
			Image image = createImage(content, fieldTemplate);

			writeImage(content, fieldTemplate, image);

			// True only when an image was produced.
			return image != null;
		}
	}

}
