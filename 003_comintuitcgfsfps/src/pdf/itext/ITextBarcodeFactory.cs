/*
 * Builds barcode objects for form fields from a code string. Each public factory returns null when
 * the code is null, and in that case it does not touch the options. The three 1D builders share
 * one path: create a fresh barcode object, set the code, copy the X, N and ink-spreading values
 * from the BarcodeOptions, attach a font only when text display is requested, and wrap the result
 * in ITextBarcode1D. The PDF417 builder sets columns and error level directly and wraps the result
 * in ITextBarcode2D. QR codes are rendered to image bytes by the BarcodeImageGenerator from
 * Factory, and render failures are recorded in the EventJournal instead of being thrown.
 */
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.api.barcode;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.journal;
using com.belvolio.text.pdf;
using IKVM.Attributes;
using java.lang;
using java.math;
using java.util;
using java.util.stream;

namespace com.intuit.cg.fs.fps.pdf.itext
{
	public class ITextBarcodeFactory : Object
	{
		[Signature("(Ljava/lang/String;Lcom/belvolio/text/pdf/Barcode;Lcom/intuit/cg/fs/fps/api/barcode/BarcodeOptions;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Lcom/belvolio/text/pdf/BaseFont;>;Lcom/intuit/cg/fs/fps/api/FontOverrideHandler;)V")]
		[LineNumberTable(new byte[]
		{
			64,
			108,
			108,
			140,
			98,
			136,
			162,
			110
		})]
		private static void applyBarcodeOptions(string fieldId, Barcode barcode, BarcodeOptions options, string fontName, Map usedFonts, FontOverrideHandler fontOverrideHandler)
		{
			// Options must not be null here, because they are read before any check; the X, N and
			// ink-spreading values are copied exactly as given.
			barcode.setX(options.getX());
			barcode.setN(options.getN());
			barcode.setInkSpreading(options.getInkSpreading());
			// The font name is passed on only when isShowText is true; otherwise null flows into
			// applyFontToBarcode, so showText false with a font name of "Helvetica" still ends in
			// setFont(null).
			string text = null;
			if (options.isShowText())
			{
				text = fontName;
			}
			applyFontToBarcode(fieldId, barcode, text, usedFonts, fontOverrideHandler);
		}

		[Signature("(Ljava/lang/String;Lcom/belvolio/text/pdf/Barcode;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Lcom/belvolio/text/pdf/BaseFont;>;Lcom/intuit/cg/fs/fps/api/FontOverrideHandler;)V")]
		[LineNumberTable(new byte[]
		{
			80,
			98,
			131,
			203,
			105
		})]
		private static void applyFontToBarcode(string fieldId, Barcode barcode, string fontName, Map usedFonts, FontOverrideHandler fontOverrideHandler)
		{
			// A null name skips the lookup entirely, so usedFonts and the override handler are
			// consulted only for named fonts. setFont is called in both cases and replaces any
			// font the barcode already had.
			BaseFont font = null;
			if (fontName != null)
			{
				font = getBaseFont(fieldId, fontName, usedFonts, fontOverrideHandler);
			}
			barcode.setFont(font);
		}

		[Signature("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Lcom/belvolio/text/pdf/BaseFont;>;Lcom/intuit/cg/fs/fps/api/FontOverrideHandler;)Lcom/belvolio/text/pdf/BaseFont;")]
		[LineNumberTable(143)]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private static BaseFont getBaseFont(string fieldId, string fontName, Map usedFonts, FontOverrideHandler fontOverrideHandler)
		{
			// Delegates to FontManager's cached lookup, passing on the field id, the usedFonts map
			// (font name to BaseFont, per the signature) and the override handler.
			return FontManager.getCachedBaseFont(fieldId, fontName, usedFonts, fontOverrideHandler);
		}

		[LineNumberTable(16)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ITextBarcodeFactory()
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			162,
			98,
			134,
			203,
			255,
			1,
			74,
			226,
			56,
			129,
			118,
			113,
			109,
			114,
			103,
			194
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public static byte[] createBarcodeQR(string fieldId, string code, BarcodeOptions options)
		{
			// For a null code the generator is never fetched and null is returned.
			byte[] result = null;
			if (code != null)
			{
				BarcodeImageGenerator barcodeImageGenerator = Factory.getInstance().getBarcodeImageGenerator();
				try
				{
					// "BarcodeQR" selects the barcode kind in the generator; only
					// BarcodeCreationException is caught, so any other exception from rendering
					// reaches the caller.
					result = barcodeImageGenerator.createBarcodeImageAsByteArray("BarcodeQR", code, options);
				}
				catch (BarcodeCreationException ex)
				{
					// For field "F1" and an exception message "bad data", the logged text reads
					// "F1: Could not render Barcode image; reason: bad data". The event has ERROR
					// severity and is marked loggable and in-response, and null is returned, so
					// callers see the same result as for a null code.
					string message = new StringBuilder().append(fieldId).append(": Could not render Barcode image; reason: ").append(Throwable.instancehelper_getMessage(ex)).toString();
					DomainEvent domainEvent = new DomainEvent.Generator(Event.Severity.ERROR, message).loggable(true).inResponse(true).generate();
					EventJournal.addEvent(domainEvent);
					return null;
				}
			}
			return result;
		}

		[Signature("(Ljava/lang/String;Ljava/lang/String;Lcom/intuit/cg/fs/fps/api/barcode/BarcodeOptions;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Lcom/belvolio/text/pdf/BaseFont;>;Lcom/intuit/cg/fs/fps/api/FontOverrideHandler;)Lcom/intuit/cg/fs/fps/pdf/itext/ITextBarcode1D;")]
		[LineNumberTable(new byte[]
		{
			159,
			188,
			98,
			131,
			102,
			135,
			141,
			167
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public static ITextBarcode1D createBarcode25(string fieldId, string code, BarcodeOptions options, string fontName, Map usedFonts, FontOverrideHandler fontOverrideHandler)
		{
			ITextBarcode1D result = null;
			if (code != null)
			{
				// The code is set before the options are applied, and the 1D wrapper receives this
				// configured barcode object.
				BarcodeInter25 barcodeInter = new BarcodeInter25();
				barcodeInter.setCode(code);
				applyBarcodeOptions(fieldId, barcodeInter, options, fontName, usedFonts, fontOverrideHandler);
				result = new ITextBarcode1D(barcodeInter);
			}
			return result;
		}

		[Signature("(Ljava/lang/String;Ljava/lang/String;Lcom/intuit/cg/fs/fps/api/barcode/BarcodeOptions;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Lcom/belvolio/text/pdf/BaseFont;>;Lcom/intuit/cg/fs/fps/api/FontOverrideHandler;)Lcom/intuit/cg/fs/fps/pdf/itext/ITextBarcode1D;")]
		[LineNumberTable(new byte[]
		{
			13,
			98,
			131,
			102,
			135,
			141,
			167
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public static ITextBarcode1D createBarcode39(string fieldId, string code, BarcodeOptions options, string fontName, Map usedFonts, FontOverrideHandler fontOverrideHandler)
		{
			ITextBarcode1D result = null;
			if (code != null)
			{
				// Same sequence as createBarcode25; only the barcode class differs, here and in
				// createBarcodePostnet.
				Barcode39 barcode = new Barcode39();
				barcode.setCode(code);
				applyBarcodeOptions(fieldId, barcode, options, fontName, usedFonts, fontOverrideHandler);
				result = new ITextBarcode1D(barcode);
			}
			return result;
		}

		[Signature("(Ljava/lang/String;Ljava/lang/String;Lcom/intuit/cg/fs/fps/api/barcode/BarcodeOptions;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Lcom/belvolio/text/pdf/BaseFont;>;Lcom/intuit/cg/fs/fps/api/FontOverrideHandler;)Lcom/intuit/cg/fs/fps/pdf/itext/ITextBarcode1D;")]
		[LineNumberTable(new byte[]
		{
			30,
			98,
			131,
			102,
			135,
			141,
			167
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public static ITextBarcode1D createBarcodePostnet(string fieldId, string code, BarcodeOptions options, string fontName, Map usedFonts, FontOverrideHandler fontOverrideHandler)
		{
			ITextBarcode1D result = null;
			if (code != null)
			{
				BarcodePostnet barcodePostnet = new BarcodePostnet();
				barcodePostnet.setCode(code);
				applyBarcodeOptions(fieldId, barcodePostnet, options, fontName, usedFonts, fontOverrideHandler);
				result = new ITextBarcode1D(barcodePostnet);
			}
			return result;
		}

		[LineNumberTable(new byte[]
		{
			46,
			98,
			131,
			102,
			104,
			108,
			108,
			140,
			167
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public static ITextBarcode2D createBarcode417(string fieldId, string code, BarcodeOptions options)
		{
			ITextBarcode2D result = null;
			if (code != null)
			{
				BarcodePDF417 barcodePDF = new BarcodePDF417();
				// The options flag 18 is passed as a fixed value. Only the column count and
				// minimum error level come from BarcodeOptions, and unlike the 1D builders no font
				// or text display is applied.
				barcodePDF.setOptions(18);
				barcodePDF.setCodeColumns(options.getCodeColumns());
				// The code becomes bytes through Java's String.getBytes(), which uses the platform
				// default charset, so non-ASCII characters can encode differently between
				// environments.
				barcodePDF.setText(String.instancehelper_getBytes(code));
				barcodePDF.setErrorLevel(options.getMinimumErrorLevel());
				result = new ITextBarcode2D(barcodePDF);
			}
			return result;
		}
	}
}
