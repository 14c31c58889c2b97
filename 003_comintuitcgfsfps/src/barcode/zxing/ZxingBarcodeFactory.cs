/*
 * Renders barcodes onto a PDF canvas through one shared factory instance. Interleaved 2 of 5 and
 * Code 39 codes are encoded by ZXing into a one-row bit matrix and drawn as filled vector
 * rectangles. QR, PDF417 and Data Matrix codes are encoded to an AWT image, which is scaled into
 * the region and drawn as a picture. Each public render method pairs a small adapter object (a
 * modeler or supplier) with one of two shared pipelines. Each pipeline skips empty input, fits the
 * result to the region through an image scale style, and brackets the drawing with canvas state
 * save and restore calls. Encoding failures surface as BarcodeCreationException.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.barcode.zxing
{
	/// <summary>
	/// Holds no per-call state apart from the shared instance, so one object can serve every call.
	/// Subclasses can replace the protected encode methods to change how a symbol is produced.
	/// </summary>
	public class ZxingBarcodeFactory : global::java.lang.Object, com.intuit.cg.fs.fps.api.barcode.BarcodeFactory
	{
		/// <summary>
		/// Vertical squeeze factor for plain PDF417 images: a 120 pixel tall symbol is scaled to 90
		/// pixels, with the width unchanged.
		/// </summary>
		private const double MIN_BAR_ASPECT_RATIO_CONVERSION = 0.75;

		/// <summary>
		/// Created once in the static constructor and exposed through INSTANCE.
		/// </summary>
		internal static com.intuit.cg.fs.fps.barcode.zxing.ZxingBarcodeFactory instance;

		/// <summary>
		/// Width in canvas units trimmed from every drawn bar, so a one-module bar 2 units wide is
		/// painted 1.93 wide; the following space grows by the same amount.
		/// </summary>
		private const float BLEED = 0.07F;

		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		private bool addBarcode1D(com.intuit.cg.fs.fps.api.pdf.PdfCanvas canvas, com.intuit.cg.fs.fps.api.pdf.PdfRegion region, string code, com.intuit.cg.fs.fps.ml.FpsBarcode options, ZxingBarcodeFactory.BarcodeModeler renderer) 
		{
			var @bool = false;
			// Empty code draws nothing and returns false. Unlike the image path, no URL decoding
			// is applied here.
			if (!com.intuit.cg.fs.fps.util.StringUtil.isEmpty(code))
			{
				// The modeler chooses the symbology. The width of its matrix is the module count
				// that drawBars uses to size bars.
				var bitMatrix = renderer.model(code, options);
				// The options' scale style, converted by ScaleStyleConverter, decides how the
				// matrix's module width and height map into the region; without one, STANDARD is
				// used. The result is the region actually drawn into.
				var pdfRegion = ((com.intuit.cg.fs.fps.api.image.ImageScaleStyle)options.getScaleStyle().flatMap(new ZxingBarcodeFactory.ScaleStyleConverter()).orElse((object)com.intuit.cg.fs.fps.api.image.ImageScaleStyle.STANDARD)).getScaleToRegion(region, bitMatrix.getWidth(), bitMatrix.getHeight());
				@bool = this.addRectangles1D(canvas, pdfRegion, bitMatrix);
			}
			return @bool;
		}

		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		private global::com.google.zxing.common.BitMatrix modelBarcode1D(string code, global::com.google.zxing.BarcodeFormat format, global::com.google.zxing.Writer writer) 
		{
			global::com.google.zxing.common.BitMatrix result;
			try
			{
				result = this.encodeBarcode1D(code, format, writer);
			}
			catch (global::System.Exception ex)
			{
				// Any Java exception from the writer, including WriterException, is rewrapped as
				// BarcodeCreationException with the same message. Exceptions with no Java
				// counterpart are rethrown unchanged.
				global::java.lang.Exception ex2 = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (ex2 == null)
				{
					throw;
				}
				global::java.lang.Exception ex3 = ex2;
				string message = ex3.getMessage();
				throw new com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException(message, ex3);
			}
			return result;
		}

		[Throws(new string[] { "com.google.zxing.WriterException" })]
		protected internal virtual global::com.google.zxing.common.BitMatrix encodeBarcode1D(string code, global::com.google.zxing.BarcodeFormat format, global::com.google.zxing.Writer writer) 
		{
			global::java.util.HashMap hashMap = new global::java.util.HashMap();
			// A zero margin means the writer adds no blank modules around the code.
			hashMap.put(global::com.google.zxing.EncodeHintType.MARGIN, global::java.lang.Integer.valueOf(0));
			// Requesting a 0 by 0 size makes the writer return its minimum matrix: one column per
			// module and a single row. This is why drawBars reads only row 0.
			return writer.encode(code, format, 0, 0, hashMap);
		}

		private bool addRectangles1D(com.intuit.cg.fs.fps.api.pdf.PdfCanvas canvas, com.intuit.cg.fs.fps.api.pdf.PdfRegion region, global::com.google.zxing.common.BitMatrix bitMatrix) 
		{
			// The state save and the restore in finally bracket the region transform, so it does
			// not leak into later drawing even when drawing throws. The method returns true
			// whenever it returns normally.
			canvas.saveState();
			int result;
			try
			{
				canvas.applyTransform(region);
				this.drawBars(canvas, region, bitMatrix);
				result = 1;
			}
			finally
			{
				canvas.restoreState();
			}
			return result != 0;
		}

		private void drawBars(com.intuit.cg.fs.fps.api.pdf.PdfCanvas canvas, com.intuit.cg.fs.fps.api.pdf.PdfRegion region, global::com.google.zxing.common.BitMatrix bitMatrix) 
		{
			int width = bitMatrix.getWidth();
			// Module width in canvas units: a 200 unit region over a 100 module matrix gives 2
			// units per module.
			float num = (float)(region.getWidth() / width);
			float height = region.getHeight();
			float bottom = region.getBottom();
			// Walks the columns of row 0 from left to right; columns that are spaces draw nothing.
			int num2 = 0;
			while (true)
			{
				if (num2 >= width)
				{
					break;
				}
				if (bitMatrix.get(num2, 0))
				{
					// A bar starts a wide element only when the next two modules are also set;
					// this assumes wide bars are exactly three modules, so a run of two is drawn
					// as two single bars. Columns past the right edge count as unset and are
					// never read.
					int num3 = 0 == ((num2 + 2 >= width || !bitMatrix.get(num2 + 1, 0) || !bitMatrix.get(num2 + 2, 0)) ? 1 : 0) ? 1 : 0;
					// Wide bars span three modules. At 2 units per module, a wide bar is 6 - 0.07
					// = 5.93 wide and a thin bar is 1.93.
					int num4 = ((num3 == 0) ? 1 : 3);
					float num5 = (float)((float)(num * num4) - BLEED);
					// A bar's x is the region's left edge plus the column offset, and every bar
					// spans the full region height from its bottom.
					float num6 = (float)(region.getLeft() + (float)(num2 * num));
					canvas.addRectangle(num6, bottom, num5, height);
					// After a wide bar, two extra columns are skipped, so the loop's increment
					// lands on the column that follows it.
					num2 += ((num3 == 0) ? 0 : 2);
				}
				num2++;
			}
			// Rectangles are only added inside the loop; this single call fills them all together.
			canvas.fill();
		}

		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		private bool addBarcode(com.intuit.cg.fs.fps.api.pdf.PdfCanvas canvas, com.intuit.cg.fs.fps.api.pdf.PdfRegion region, string code, com.intuit.cg.fs.fps.ml.FpsBarcode options, ZxingBarcodeFactory.BarcodeSupplier renderer, com.intuit.cg.fs.fps.api.image.ImageScaleStyle scaleStyle) 
		{
			// Only this image path honours the URL-decode flag. The emptiness check applies to the
			// decoded text.
			string s = decodeIfNeeded(code, options);
			int result = 0;
			if (!com.intuit.cg.fs.fps.util.StringUtil.isEmpty(s))
			{
				// The supplier picks the symbology and may throw BarcodeCreationException, which
				// propagates to the caller.
				java.awt.Image image = renderer.create(s, options);
				// The scale style maps the image's pixel width and height into the region, giving
				// the area drawn into.
				var pdfRegion = scaleStyle.getScaleToRegion(region, image.getWidth(null), image.getHeight(null));
				result = (addImage(canvas, pdfRegion, image) ? 1 : 0);
			}
			return result != 0;
		}

		[Throws(new string[] { "com.google.zxing.WriterException" })]
		protected internal virtual java.awt.Image encodeBarcodeQR(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			java.util.HashMap hashMap = new global::java.util.HashMap();
			hashMap.put(global::com.google.zxing.EncodeHintType.MARGIN, global::java.lang.Integer.valueOf(0));
			// Error correction comes from the options' minimum error level, mapped by
			// getErrorCorrectionQR.
			hashMap.put(global::com.google.zxing.EncodeHintType.ERROR_CORRECTION, this.getErrorCorrectionQR(options));
			// Asks ZXing for at least 100 by 100 pixels, with no quiet zone added.
			global::com.google.zxing.common.BitMatrix bitMatrix = new global::com.google.zxing.qrcode.QRCodeWriter().encode(code, global::com.google.zxing.BarcodeFormat.QR_CODE, 100, 100, hashMap);
			return global::com.google.zxing.client.j2se.MatrixToImageWriter.toBufferedImage(bitMatrix);
		}

		/// <summary>
		/// Maps the numeric level onto QR levels: 1 or less (including the default of 1) gives L, 2
		/// gives M, 3 gives Q, and 4 or more gives H.
		/// </summary>
		private global::com.google.zxing.qrcode.decoder.ErrorCorrectionLevel getErrorCorrectionQR(com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			int i = ((global::java.lang.Integer)options.getMinErrorLevel().orElse((object)global::java.lang.Integer.valueOf(1))).intValue();
			if (i <= 1)
			{
				return global::com.google.zxing.qrcode.decoder.ErrorCorrectionLevel.L;
			}
			if (i != 2)
			{
				if (i == 3)
				{
					return global::com.google.zxing.qrcode.decoder.ErrorCorrectionLevel.Q;
				}
				return global::com.google.zxing.qrcode.decoder.ErrorCorrectionLevel.H;
			}
			return global::com.google.zxing.qrcode.decoder.ErrorCorrectionLevel.M;
		}

		[Throws(new string[] { "com.google.zxing.WriterException" })]
		protected internal virtual java.awt.Image encodeBarcode417(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			// Columns default to 16 and the error level to 2 when the options leave them out.
			int num = ((global::java.lang.Integer)options.getColumns().orElse((object)global::java.lang.Integer.valueOf(16))).intValue();
			int num2 = ((global::java.lang.Integer)options.getMinErrorLevel().orElse((object)global::java.lang.Integer.valueOf(2))).intValue();
			global::java.util.HashMap hashMap = new global::java.util.HashMap();
			hashMap.put(global::com.google.zxing.EncodeHintType.MARGIN, global::java.lang.Integer.valueOf(0));
			hashMap.put(global::com.google.zxing.EncodeHintType.PDF417_COMPACT, global::java.lang.Boolean.FALSE);
			// Produces non-compact symbols with text compaction; the error level is passed as a
			// plain PDF417 level number.
			hashMap.put(global::com.google.zxing.EncodeHintType.PDF417_COMPACTION, global::com.google.zxing.pdf417.encoder.Compaction.TEXT);
			hashMap.put(global::com.google.zxing.EncodeHintType.ERROR_CORRECTION, global::java.lang.Integer.valueOf(num2));
			// Fixes the column count at the chosen value and lets the row count range from 8 to
			// 80.
			hashMap.put(global::com.google.zxing.EncodeHintType.PDF417_DIMENSIONS, new global::com.google.zxing.pdf417.encoder.Dimensions(num, num, 8, 80));
			global::com.google.zxing.common.BitMatrix bitMatrix = new global::com.google.zxing.pdf417.PDF417Writer().encode(code, global::com.google.zxing.BarcodeFormat.PDF_417, 0, 0, hashMap);
			global::java.awt.image.BufferedImage bufferedImage = global::com.google.zxing.client.j2se.MatrixToImageWriter.toBufferedImage(bitMatrix);
			// Keeps the width but scales the height by MIN_BAR_ASPECT_RATIO_CONVERSION, so a 300
			// by 120 pixel image becomes 300 by 90.
			return bufferedImage.getScaledInstance(bufferedImage.getWidth(), (int)(bufferedImage.getHeight() * MIN_BAR_ASPECT_RATIO_CONVERSION), 0);
		}

		protected internal virtual java.awt.Image encodeMacro417(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			// Builds a macro PDF417 symbol with the BarcodePDF417 class rather than ZXing. The
			// error level defaults to 2 and the columns to 16, as in the plain encoder.
			int num = ((global::java.lang.Integer)options.getMinErrorLevel().orElse((object)global::java.lang.Integer.valueOf(2))).intValue();
			global::com.belvolio.text.pdf.BarcodePDF417 barcodePDF = new global::com.belvolio.text.pdf.BarcodePDF417();
			barcodePDF.setText(code);
			barcodePDF.setOptions(306);
			global::java.util.Optional optional = options.getSegmentCount();
			global::com.belvolio.text.pdf.BarcodePDF417 barcodePDF2 = barcodePDF;
			// Each optional macro field (segment count, segment index, file id) is set only when
			// present. The requireNonNull calls check the captured barcode before a setter holds
			// it.
			global::java.util.Objects.requireNonNull(barcodePDF2);
			optional.ifPresent(new ZxingBarcodeFactory.MacroSegmentCountSetter(barcodePDF2));
			global::java.util.Optional optional2 = options.getSegmentIndex();
			global::com.belvolio.text.pdf.BarcodePDF417 barcodePDF3 = barcodePDF;
			global::java.util.Objects.requireNonNull(barcodePDF3);
			optional2.ifPresent(new ZxingBarcodeFactory.MacroSegmentIdSetter(barcodePDF3));
			global::java.util.Optional optional3 = options.getFileId();
			global::com.belvolio.text.pdf.BarcodePDF417 barcodePDF4 = barcodePDF;
			global::java.util.Objects.requireNonNull(barcodePDF4);
			optional3.ifPresent(new ZxingBarcodeFactory.MacroFileIdSetter(barcodePDF4));
			barcodePDF.setErrorLevel(num);
			barcodePDF.setCodeColumns(((global::java.lang.Integer)options.getColumns().orElse((object)global::java.lang.Integer.valueOf(16))).intValue());
			// Rendered black on white; unlike the plain encoder, no height squeeze is applied.
			return barcodePDF.createAwtImage(global::java.awt.Color.BLACK, global::java.awt.Color.WHITE);
		}

		protected internal virtual java.awt.Image encodeBarcodeDM(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			java.util.HashMap hashMap = new global::java.util.HashMap();
			// When columns are set, both the minimum and maximum size hints become that square,
			// pinning the symbol size; otherwise the writer chooses the size. Unlike the other
			// encoders, no margin hint is set here.
			options.getColumns().ifPresent(new ZxingBarcodeFactory.DataMatrixSizeSetter(hashMap));
			global::com.google.zxing.common.BitMatrix bitMatrix = new global::com.google.zxing.datamatrix.DataMatrixWriter().encode(code, global::com.google.zxing.BarcodeFormat.DATA_MATRIX, 0, 0, hashMap);
			return global::com.google.zxing.client.j2se.MatrixToImageWriter.toBufferedImage(bitMatrix);
		}

		/// <summary>
		/// URL-decodes with UTF-8, so "a%20b+c" becomes "a b c". The UnsupportedEncodingException
		/// fallback returns the input unchanged.
		/// </summary>
		private string decode(string url)
		{
			string result;
			try
			{
				result = global::java.net.URLDecoder.decode(url, global::java.nio.charset.StandardCharsets.UTF_8.name());
			}
			catch (global::java.io.UnsupportedEncodingException)
			{
				return url;
			}
			return result;
		}

		private string decodeIfNeeded(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			return options.isUrlDecodeRequired() ? decode(code) : code;
		}

		private bool addImage(com.intuit.cg.fs.fps.api.pdf.PdfCanvas canvas, com.intuit.cg.fs.fps.api.pdf.PdfRegion region, java.awt.Image renderedBarcode) 
		{
			// Saving and restoring both depend on the same region, so a region that needs no
			// transform leaves the canvas state untouched. The finally block keeps the pair
			// balanced if drawing throws.
			canvas.saveStateIfTransformed(region);
			int result;
			try
			{
				canvas.applyTransform(region);
				canvas.drawImage(region, renderedBarcode);
				result = 1;
			}
			finally
			{
				canvas.restoreStateIfTransformed(region);
			}
			return result != 0;
		}

		/// <summary>
		/// Searches upward from the minimum error level for the strongest PDF417 symbol whose
		/// height still fits the region height when scaled to fill the region width.
		/// </summary>
		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		private java.awt.Image createBarcode417(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options, com.intuit.cg.fs.fps.api.pdf.PdfRegion region) 
		{
			// A file id in the options switches to the macro encoder; otherwise the ZXing encoder
			// is used. The same supplier is reused for every retry.
			ZxingBarcodeFactory.BarcodeSupplier barcodeSupplier = (!options.getFileId().isPresent()) ? ((ZxingBarcodeFactory.BarcodeSupplier)new ZxingBarcodeFactory.Plain417Supplier(this)) : ((ZxingBarcodeFactory.BarcodeSupplier)new ZxingBarcodeFactory.Macro417Supplier(this));
			// The first image uses the caller's options unchanged, and a failure here propagates;
			// only the later retries are caught.
			java.awt.Image image = barcodeSupplier.create(code, options);
			int num = ((global::java.lang.Integer)options.getMinErrorLevel().orElse((object)global::java.lang.Integer.valueOf(2))).intValue();
			int num2 = ((global::java.lang.Integer)options.getMaxErrorLevel().orElse((object)global::java.lang.Integer.valueOf(8))).intValue();
			// This is the width-fitting scale: the region width divided by the image's pixel
			// width.
			float num3 = (float)(region.getWidth() / image.getWidth(null));
			float num4 = num3;
			// Levels below 2 are raised to 2 for the search count only. The maximum level defaults
			// to 8.
			num = global::java.lang.Math.max(2, num);
			java.awt.Image image2 = image;
			// Worked case: min 2, max 8, scale 0.5, region height 100. Level 2 is 120 pixels, and
			// 60 fits, so level 3 is built. Its 180 pixels give 90, which fits, so level 4 is
			// built. Its 240 pixels give 120, too tall, so level 3 is returned. When the level
			// reaches the maximum, the image just built is never measured and the previous one is
			// returned.
			while (num < num2 && (float)(image2.getHeight(null) * num4) < region.getHeight())
			{
				image = image2;
				// Each retry copies the options through the builder and changes only the minimum
				// error level.
				com.intuit.cg.fs.fps.ml.FpsBarcode.Builder builder = com.intuit.cg.fs.fps.ml.FpsBarcode.builder(options);
				global::com.intuit.cg.fs.fps.ml.FpsBarcode.Builder builder2 = builder;
				num++;
				builder2.minErrorLevel(global::java.lang.Integer.valueOf(num));
				try
				{
					image2 = barcodeSupplier.create(code, (com.intuit.cg.fs.fps.ml.FpsBarcode)builder.build());
				}
				catch (global::com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException)
				{
					// An encoding failure at a higher level ends the search and keeps the last
					// image that fit, or the first image if none was checked.
					break;
				}
			}
			return image;
		}

		/// <summary>
		/// Protected so that subclasses can override the encode methods; normal callers use
		/// INSTANCE.
		/// </summary>
		protected internal ZxingBarcodeFactory() 
		{
		}

		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		private global::com.google.zxing.common.BitMatrix modelBarcode25(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			// Options are not used; the ITF format is encoded by ZXing's ITFWriter.
			return modelBarcode1D(code, global::com.google.zxing.BarcodeFormat.ITF, new global::com.google.zxing.oned.ITFWriter());
		}

		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		private global::com.google.zxing.common.BitMatrix modelBarcode39(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			// Options are not used; encoding is delegated to ZxingBarcode39Writer with the CODE_39
			// format.
			return modelBarcode1D(code, global::com.google.zxing.BarcodeFormat.CODE_39, new global::com.intuit.cg.fs.fps.barcode.zxing.ZxingBarcode39Writer());
		}

		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		private java.awt.Image createBarcodeQR(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			java.awt.Image result;
			try
			{
				result = this.encodeBarcodeQR(code, options);
			}
			catch (global::System.Exception ex)
			{
				// Same rewrapping as modelBarcode1D, except for the message.
				global::java.lang.Exception ex2 = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (ex2 == null)
				{
					throw;
				}
				global::java.lang.Exception ex3 = ex2;
				// Only the QR wrapper adds this prefix; the other wrappers pass the cause's
				// message through unchanged.
				string text = "Unable to create barcode image: " + ex3.getMessage();
				throw new com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException(text, ex3);
			}
			return result;
		}

		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		private java.awt.Image createBarcode417ForRegion(com.intuit.cg.fs.fps.api.pdf.PdfRegion region, string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			// Reorders arguments for Barcode417Supplier, which passes the region first.
			return createBarcode417(code, options, region);
		}

		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		private java.awt.Image createMacro417(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			java.awt.Image result;
			try
			{
				result = this.encodeMacro417(code, options);
			}
			catch (global::System.Exception ex)
			{
				global::java.lang.Exception ex2 = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (ex2 == null)
				{
					throw;
				}
				global::java.lang.Exception ex3 = ex2;
				string message = ex3.getMessage();
				throw new com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException(message, ex3);
			}
			return result;
		}

		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		private java.awt.Image createBarcode417(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			java.awt.Image result;
			try
			{
				result = this.encodeBarcode417(code, options);
			}
			catch (global::System.Exception ex)
			{
				global::java.lang.Exception ex2 = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (ex2 == null)
				{
					throw;
				}
				global::java.lang.Exception ex3 = ex2;
				string message = ex3.getMessage();
				throw new com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException(message, ex3);
			}
			return result;
		}

		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		private java.awt.Image createBarcodeDM(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			java.awt.Image result;
			try
			{
				result = this.encodeBarcodeDM(code, options);
			}
			catch (global::System.Exception ex)
			{
				global::java.lang.Exception ex2 = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (ex2 == null)
				{
					throw;
				}
				global::java.lang.Exception ex3 = ex2;
				string message = ex3.getMessage();
				throw new com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException(message, ex3);
			}
			return result;
		}

		private static void setDataMatrixSize(global::java.util.Map data, global::java.lang.Integer value) 
		{
			// One value serves as both width and height, so a value of 24 demands a 24 by 24 Data
			// Matrix through equal minimum and maximum size hints.
			global::com.google.zxing.Dimension value2 = new global::com.google.zxing.Dimension(value.intValue(), value.intValue());
			data.put(global::com.google.zxing.EncodeHintType.MIN_SIZE, value2);
			data.put(global::com.google.zxing.EncodeHintType.MAX_SIZE, value2);
		}

		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		public virtual bool renderBarcode25(com.intuit.cg.fs.fps.api.pdf.PdfCanvas canvas, com.intuit.cg.fs.fps.api.pdf.PdfRegion region, string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			// The modeler routes through modelBarcode25 to ZXing's ITF writer.
			return this.addBarcode1D(canvas, region, code, options, new ZxingBarcodeFactory.Barcode25Modeler(this));
		}

		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		public virtual bool renderBarcode39(com.intuit.cg.fs.fps.api.pdf.PdfCanvas canvas, com.intuit.cg.fs.fps.api.pdf.PdfRegion region, string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			return this.addBarcode1D(canvas, region, code, options, new ZxingBarcodeFactory.Barcode39Modeler(this));
		}

		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		public virtual bool renderBarcodeQR(com.intuit.cg.fs.fps.api.pdf.PdfCanvas canvas, com.intuit.cg.fs.fps.api.pdf.PdfRegion region, string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			// QR always uses STANDARD scaling; the options' scale style is not read.
			return this.addBarcode(canvas, region, code, options, new ZxingBarcodeFactory.QRSupplier(this), (com.intuit.cg.fs.fps.api.image.ImageScaleStyle)com.intuit.cg.fs.fps.api.image.ImageScaleStyle.STANDARD);
		}

		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		public virtual bool renderBarcode417(com.intuit.cg.fs.fps.api.pdf.PdfCanvas canvas, com.intuit.cg.fs.fps.api.pdf.PdfRegion region, string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			// The supplier carries the region so that the error-level search can measure each
			// attempt against it.
			var barcodeSupplier = new ZxingBarcodeFactory.Barcode417Supplier(this, region);
			// Defaults to FILL_X when the options carry no scale style, unlike QR and Data Matrix,
			// which are fixed to STANDARD.
			var imageScaleStyle = ((com.intuit.cg.fs.fps.api.image.ImageScaleStyle)options.getScaleStyle().flatMap(new ZxingBarcodeFactory.ScaleStyleConverter()).orElse((object)com.intuit.cg.fs.fps.api.image.ImageScaleStyle.FILL_X));
			return this.addBarcode(canvas, region, code, options, barcodeSupplier, imageScaleStyle);
		}

		[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
		public virtual bool renderBarcodeDM(com.intuit.cg.fs.fps.api.pdf.PdfCanvas canvas, com.intuit.cg.fs.fps.api.pdf.PdfRegion region, string code, com.intuit.cg.fs.fps.ml.FpsBarcode options) 
		{
			return this.addBarcode(canvas, region, code, options, new ZxingBarcodeFactory.DataMatrixSupplier(this), (com.intuit.cg.fs.fps.api.image.ImageScaleStyle)com.intuit.cg.fs.fps.api.image.ImageScaleStyle.STANDARD);
		}

		static ZxingBarcodeFactory() 
		{
			// Static initialisation creates the single shared instance before INSTANCE is first
			// read.
			instance = new global::com.intuit.cg.fs.fps.barcode.zxing.ZxingBarcodeFactory();
		}

		public static com.intuit.cg.fs.fps.barcode.zxing.ZxingBarcodeFactory INSTANCE
		{
			get 
			{
				return instance;
			}
		}

		/// <summary>
		/// The adapter types bind a symbology to the factory's private methods, so that the shared
		/// pipelines can stay generic.
		/// </summary>
		private sealed class Barcode25Modeler : ZxingBarcodeFactory.BarcodeModeler
		{
			private readonly ZxingBarcodeFactory factory;

			internal Barcode25Modeler(ZxingBarcodeFactory factory)
			{
				this.factory = factory;
			}

			public global::com.google.zxing.common.BitMatrix model(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options)
			{
				return this.factory.modelBarcode25(code, options);
			}
		}

		private sealed class Barcode39Modeler : ZxingBarcodeFactory.BarcodeModeler
		{
			private readonly ZxingBarcodeFactory factory;

			internal Barcode39Modeler(ZxingBarcodeFactory factory)
			{
				this.factory = factory;
			}

			public global::com.google.zxing.common.BitMatrix model(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options)
			{
				return this.factory.modelBarcode39(code, options);
			}
		}

		/// <summary>
		/// A Function for Optional.flatMap, so ImageScaleStyle.from yields an Optional; an empty
		/// result falls back to the caller's orElse default.
		/// </summary>
		private sealed class ScaleStyleConverter : global::java.util.function.Function
		{
			internal ScaleStyleConverter()
			{
			}

			public object apply(object style)
			{
				return com.intuit.cg.fs.fps.api.image.ImageScaleStyle.from((com.intuit.cg.fs.fps.ml.FpsImageScaleStyle)style);
			}

			/// <summary>
			/// compose and andThen delegate to the interface's default implementations.
			/// </summary>
			public global::java.util.function.Function compose(global::java.util.function.Function function)
			{
				return global::java.util.function.Function.instancehelper_compose(this, function);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function function)
			{
				return global::java.util.function.Function.instancehelper_andThen(this, function);
			}
		}

		private sealed class QRSupplier : ZxingBarcodeFactory.BarcodeSupplier
		{
			private readonly ZxingBarcodeFactory factory;

			internal QRSupplier(ZxingBarcodeFactory factory)
			{
				this.factory = factory;
			}

			public java.awt.Image create(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options)
			{
				return this.factory.createBarcodeQR(code, options);
			}
		}

		/// <summary>
		/// Unlike the other suppliers, it holds state: the target region, fixed for the supplier's
		/// lifetime.
		/// </summary>
		private sealed class Barcode417Supplier : ZxingBarcodeFactory.BarcodeSupplier
		{
			private readonly ZxingBarcodeFactory factory;

			private readonly com.intuit.cg.fs.fps.api.pdf.PdfRegion region;

			internal Barcode417Supplier(ZxingBarcodeFactory factory, com.intuit.cg.fs.fps.api.pdf.PdfRegion region)
			{
				this.factory = factory;
				this.region = region;
			}

			public java.awt.Image create(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options)
			{
				return this.factory.createBarcode417ForRegion(this.region, code, options);
			}
		}

		private sealed class Macro417Supplier : ZxingBarcodeFactory.BarcodeSupplier
		{
			private readonly ZxingBarcodeFactory factory;

			internal Macro417Supplier(ZxingBarcodeFactory factory)
			{
				this.factory = factory;
			}

			public java.awt.Image create(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options)
			{
				return this.factory.createMacro417(code, options);
			}
		}

		private sealed class Plain417Supplier : ZxingBarcodeFactory.BarcodeSupplier
		{
			private readonly ZxingBarcodeFactory factory;

			internal Plain417Supplier(ZxingBarcodeFactory factory)
			{
				this.factory = factory;
			}

			public java.awt.Image create(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options)
			{
				return this.factory.createBarcode417(code, options);
			}
		}

		/// <summary>
		/// These consumers are handed to Optional.ifPresent. Each one casts the optional's value
		/// and applies it to the captured barcode, so a value of the wrong type throws on the cast.
		/// </summary>
		private sealed class MacroSegmentCountSetter : global::java.util.function.Consumer
		{
			private readonly com.belvolio.text.pdf.BarcodePDF417 barcode;

			internal MacroSegmentCountSetter(com.belvolio.text.pdf.BarcodePDF417 barcode)
			{
				this.barcode = barcode;
			}

			public void accept(object value)
			{
				this.barcode.setMacroSegmentCount((global::java.lang.Integer)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer consumer)
			{
				return global::java.util.function.Consumer.instancehelper_andThen(this, consumer);
			}
		}

		private sealed class MacroSegmentIdSetter : global::java.util.function.Consumer
		{
			private readonly com.belvolio.text.pdf.BarcodePDF417 barcode;

			internal MacroSegmentIdSetter(com.belvolio.text.pdf.BarcodePDF417 barcode)
			{
				this.barcode = barcode;
			}

			public void accept(object value)
			{
				this.barcode.setMacroSegmentId((global::java.lang.Integer)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer consumer)
			{
				return global::java.util.function.Consumer.instancehelper_andThen(this, consumer);
			}
		}

		private sealed class MacroFileIdSetter : global::java.util.function.Consumer
		{
			private readonly com.belvolio.text.pdf.BarcodePDF417 barcode;

			internal MacroFileIdSetter(com.belvolio.text.pdf.BarcodePDF417 barcode)
			{
				this.barcode = barcode;
			}

			public void accept(object value)
			{
				this.barcode.setMacroFileId((string)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer consumer)
			{
				return global::java.util.function.Consumer.instancehelper_andThen(this, consumer);
			}
		}

		private sealed class DataMatrixSupplier : ZxingBarcodeFactory.BarcodeSupplier
		{
			private readonly ZxingBarcodeFactory factory;

			internal DataMatrixSupplier(ZxingBarcodeFactory factory)
			{
				this.factory = factory;
			}

			public java.awt.Image create(string code, com.intuit.cg.fs.fps.ml.FpsBarcode options)
			{
				return this.factory.createBarcodeDM(code, options);
			}
		}

		/// <summary>
		/// Writes Data Matrix size hints into the captured hint map, which encodeBarcodeDM then
		/// passes to the writer.
		/// </summary>
		private sealed class DataMatrixSizeSetter : global::java.util.function.Consumer
		{
			private readonly global::java.util.Map hints;

			internal DataMatrixSizeSetter(global::java.util.Map hints)
			{
				this.hints = hints;
			}

			public void accept(object value)
			{
				ZxingBarcodeFactory.setDataMatrixSize(this.hints, (global::java.lang.Integer)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer consumer)
			{
				return global::java.util.function.Consumer.instancehelper_andThen(this, consumer);
			}
		}

		/// <summary>
		/// Produces the one-row bit matrix that drawBars draws for a 1D symbology.
		/// </summary>
		[global::java.lang.FunctionalInterfaceAttribute(new object[] { (byte)64, "Ljava/lang/FunctionalInterface;" })]
		public interface BarcodeModeler
		{
			[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
			global::com.google.zxing.common.BitMatrix model(string str, com.intuit.cg.fs.fps.ml.FpsBarcode fb);
		}

		/// <summary>
		/// Produces an AWT image for a 2D symbology; addBarcode scales it into the region.
		/// </summary>
		[global::java.lang.FunctionalInterfaceAttribute(new object[] { (byte)64, "Ljava/lang/FunctionalInterface;" })]
		public interface BarcodeSupplier
		{
			[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
			java.awt.Image create(string str, com.intuit.cg.fs.fps.ml.FpsBarcode fb);
		}
	}
}

#pragma warning restore 1591
