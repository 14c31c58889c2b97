/*
 * Decides which watermark texts a PDF form page gets from its status strings, flags and print
 * options, and draws them on a canvas. The public create maps the inputs to top, middle, bottom,
 * reason and custom texts. The private create then builds a drawable instance, or hands back the
 * shared empty instance when none of the top, middle, bottom or custom texts is present. writeTo
 * paints three horizontal bands and one rotated custom line inside a single saved canvas state.
 * drawFieldWatermark and drawStatementCustomWatermark are standalone drawers that save and restore
 * state themselves.
 */
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.util;
using java.awt.geom;
using java.lang;
using java.util;
using java.util.function;

namespace com.intuit.cg.fs.fps.pdf
{
	public sealed class PdfWatermark : Object, com.intuit.cg.fs.fps.api.pdf.Watermark
	{
		public const float FONT_SIZE = 60.0f;
		public const float DIAG_FONT_SIZE = 96.0f;
		public const float DIAG_ROTATION = 52.0f;
		public const float REASON_FONT_SIZE = 8.0f;
		public const float OPACITY = 0.28f;
		/// <summary>
		/// The horizontal band spans CENTER - WIDTH/2 to CENTER + WIDTH/2, that is 36 to 576. The
		/// diagonal band spans CENTER - DIAG_WIDTH/2 to CENTER + DIAG_WIDTH/2, that is -39.5 to
		/// 651.5.
		/// </summary>
		public const float CENTER = 306.0f;
		public const float TOP = 625.0f;
		public const float MIDDLE = 350.0f;
		public const float BOTTOM = 75.0f;
		public const float WIDTH = 540f;
		public const float DIAG_WIDTH = 691f;
		public const float HEIGHT = 60f;

		/// <summary>
		/// Shared non-drawable instance built by the static constructor. It is returned by NONE and
		/// by create whenever no displayable text results.
		/// </summary>
		internal static PdfWatermark EMPTY_PDF_WATERMARK;

		private readonly bool drawable;
		private readonly string topText;
		private readonly string middleText;
		private readonly string bottomText;
		private readonly string reasonText;
		private readonly string customText;

		public static PdfWatermark NONE
		{
			get
			{
				return EMPTY_PDF_WATERMARK;
			}
		}

		/// <summary>
		/// The status string "forceNoWatermark" suppresses preview, no-file, e-file-only and custom
		/// text, but not the reason code. Example: a non-final form that is not e-file-only, with
		/// no status strings and no preview, takes the no-file branch. It gets
		/// NoFile/NonFinal/NoFile texts with reason "F".
		/// </summary>
		public static PdfWatermark create(List/*<String>*/ formStatus, bool formNotFinal, bool formEFileOnly, PrintOptions options)
		{
			bool flag = formNotFinal;
			int num;
			if (flag)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			bool flag2 = formEFileOnly;
			int num2;
			if (flag2)
			{
				num2 = 1;
			}
			else
			{
				num2 = 0;
			}
			bool flag3 = formStatus.contains("forceNoWatermark");
			int num5;
			if (flag3)
			{
				num5 = 1;
			}
			else
			{
				num5 = 0;
			}
			bool flag4 = formStatus.contains("doNotFile");
			int num3;
			if (flag4)
			{
				num3 = 1;
			}
			else
			{
				num3 = 0;
			}
			bool flag5 = formStatus.contains("masked");
			int num4;
			if (flag5)
			{
				num4 = 1;
			}
			else
			{
				num4 = 0;
			}
			bool flag6 = num5 == 0 && options.isPreview();
			int num6;
			if (flag6)
			{
				num6 = 1;
			}
			else
			{
				num6 = 0;
			}
			// The no-file case applies when the form is marked "doNotFile", or is non-final
			// without being e-file-only.
			bool flag7 = num5 == 0 && (num3 != 0 || (num != 0 && num2 == 0));
			int num7;
			if (flag7)
			{
				num7 = 1;
			}
			else
			{
				num7 = 0;
			}
			// E-file-only applies only when neither forced off nor marked "doNotFile". It is also
			// reached for a non-final e-file-only form, because the no-file case excludes that
			// combination.
			bool flag8 = num5 == 0 && num3 == 0;
			int num8;
			if (flag8)
			{
				num8 = ((num2 != 0) ? 1 : 0);
			}
			else
			{
				num8 = 0;
			}
			string text = null;
			string text2 = null;
			string text3 = null;
			// The branches are checked in priority order: preview plus no-file, no-file,
			// e-file-only, then preview alone. With none of these, all three band texts stay null.
			bool flag9 = num6 != 0 && num7 != 0;
			if (flag9)
			{
				text = options.getPreviewWatermark();
				text2 = options.getNonFinalWatermark();
				text3 = options.getNoFileWatermark();
			}
			else
			{
				bool flag10 = num7 != 0;
				if (flag10)
				{
					text = options.getNoFileWatermark();
					text2 = options.getNonFinalWatermark();
					text3 = options.getNoFileWatermark();
				}
				else
				{
					bool flag11 = num8 != 0;
					if (flag11)
					{
						// In preview the top band shows the preview text, while the bottom band
						// keeps the no-mail text.
						text = ((num6 != 0) ? options.getPreviewWatermark() : options.getNoMailWatermark());
						text2 = options.getEFileOnlyWatermark();
						text3 = options.getNoMailWatermark();
					}
					else
					{
						bool flag12 = num6 != 0;
						if (flag12)
						{
							text = options.getPreviewWatermark();
							text2 = options.getPreviewWatermark();
							text3 = options.getPreviewWatermark();
						}
					}
				}
			}
			// The "masked" status selects the PII-mask text when the options provide one.
			// Otherwise the client custom text is used.
			string text4 = (num5 == 0) ? PdfWatermark.chooseCustomWatermark(options, num4 != 0) : null;
			// The reason is derived even when the watermark is forced off, but on its own it never
			// makes the result drawable.
			string text5 = PdfWatermark.reason(num3 != 0, num != 0);
			return PdfWatermark.create(text, text2, text3, text5, text4);
		}

		private static string chooseCustomWatermark(PrintOptions options, bool isOnWorkForm)
		{
			bool flag = isOnWorkForm;
			int num;
			if (flag)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			string maskPIIWatermark = options.getMaskPIIWatermark();
			// Falls back to the client watermark when the form is not masked or no mask text is
			// configured.
			bool flag2 = num == 0 || maskPIIWatermark == null;
			string result;
			if (flag2)
			{
				result = options.getCustomClientWatermark();
			}
			else
			{
				result = maskPIIWatermark;
			}
			return result;
		}

		/// <summary>
		/// Concatenates "C" for do-not-file and then "F" for non-final. Both flags give "CF";
		/// neither gives an empty string, which the constructor stores as null.
		/// </summary>
		private static string reason(bool doNotFile, bool isNonFinal)
		{
			bool flag = doNotFile;
			string doNotFileCode;
			if (flag)
			{
				doNotFileCode = "C";
			}
			else
			{
				doNotFileCode = string.Empty;
			}
			bool flag2 = isNonFinal;
			string nonFinalCode;
			if (flag2)
			{
				nonFinalCode = "F";
			}
			else
			{
				nonFinalCode = string.Empty;
			}
			return new StringBuilder().append(doNotFileCode).append(nonFinalCode).toString();
		}

		private static PdfWatermark create(string topText, string middleText, string bottomText, string reasonText, string customText)
		{
			bool flag = PdfWatermark.anyText(topText, middleText, bottomText, customText);
			int num;
			if (flag)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			bool flag2 = num != 0;
			PdfWatermark result;
			if (flag2)
			{
				result = new PdfWatermark(true, topText, middleText, bottomText, reasonText, customText);
			}
			else
			{
				result = PdfWatermark.EMPTY_PDF_WATERMARK;
			}
			return result;
		}

		/// <summary>
		/// reasonText is deliberately not consulted, so a reason code alone yields the empty
		/// watermark.
		/// </summary>
		private static bool anyText(string topText, string middleText, string bottomText, string customText)
		{
			return !StringUtil.isEmpty(topText) || !StringUtil.isEmpty(middleText) || !StringUtil.isEmpty(bottomText) || !StringUtil.isEmpty(customText);
		}

		/// <summary>
		/// Empty strings are normalised to null so the drawers' nonNull checks skip those texts.
		/// </summary>
		internal PdfWatermark(bool drawable, string topText, string middleText, string bottomText, string reasonText, string customText)
		{
			int drawableFlag;
			if (drawable)
			{
				drawableFlag = 1;
			}
			else
			{
				drawableFlag = 0;
			}
			this.drawable = (drawableFlag != 0);
			this.topText = ((topText == null || topText.Length != 0) ? topText : null);
			this.middleText = ((middleText == null || middleText.Length != 0) ? middleText : null);
			this.bottomText = ((bottomText == null || bottomText.Length != 0) ? bottomText : null);
			this.reasonText = ((reasonText == null || reasonText.Length != 0) ? reasonText : null);
			this.customText = ((customText == null || customText.Length != 0) ? customText : null);
		}

		private static PdfFont getFont()
		{
			PdfFactory factory = PdfFactoryProvider.getFactory();
			return factory.resolveFont("Helvetica", PdfFontStyle.Bold, FontOverrideHandler.identity(), new PdfWatermark.NoOpConsumer());
		}

		/// <summary>
		/// The region's left edge is centerX - 270, half of WIDTH, so the band is centred on
		/// centerX. The text is scaled down to fit the region.
		/// </summary>
		private static void drawWatermark(PdfCanvas canvas, string text, string reasonText, float centerX, float centerY)
		{
			bool flag = Objects.nonNull(text);
			if (flag)
			{
				PdfRegion region = new PdfRegion(centerX - 270.0f, centerY, WIDTH, HEIGHT);
				float newSize = canvas.scaleToFit(region, text);
				canvas.drawScaledText(region, text, PdfJustification.CENTER, newSize);
				bool flag2 = !StringUtil.isEmpty(reasonText);
				if (flag2)
				{
					// The width is capped at WIDTH, so the reason code starts at most at the
					// region's right edge. Centred position plus width gives the right end of the
					// drawn text.
					float newSize2 = canvas.getEffectiveTextWidth(text);
					bool flag3 = newSize2 > WIDTH;
					if (flag3)
					{
						newSize2 = WIDTH;
					}
					float num = PdfJustification.CENTER.getPosition(region.getLeft(), region.getRight(), newSize2) + newSize2;
					canvas.applyFont(PdfWatermark.getFont(), REASON_FONT_SIZE);
					canvas.drawText(num, centerY, reasonText);
					// The caller's 60-point size is restored because writeTo draws the next band
					// with whatever font is current.
					canvas.applyFont(PdfWatermark.getFont(), FONT_SIZE);
				}
			}
		}

		/// <summary>
		/// Rotates 52 degrees about (centerX, centerY + 48). The region starts DIAG_WIDTH/2 = 345.5
		/// left of centerX. The method uses the caller's current font, which writeTo sets to 96
		/// points first.
		/// </summary>
		public static void drawDiagonalWatermark(PdfCanvas canvas, string text, float centerX, float centerY)
		{
			bool flag = Objects.nonNull(text);
			if (flag)
			{
				AffineTransform affineTransform = new PdfPoint(centerX, centerY + 48.0f).createRotationTransform(DIAG_ROTATION);
				PdfRegion pdfRegion = PdfRegion.create(centerX - 345.5f, centerY, DIAG_WIDTH, HEIGHT, DIAG_ROTATION, affineTransform);
				float newSize = canvas.scaleToFit(pdfRegion, text);
				// The save and restore apply only when the region carries a transform, so the
				// rotation does not leak into later drawing.
				canvas.saveStateIfTransformed(pdfRegion);
				try
				{
					canvas.applyTransform(pdfRegion);
					canvas.drawScaledText(pdfRegion, text, PdfJustification.CENTER, newSize);
				}
				finally
				{
					canvas.restoreStateIfTransformed(pdfRegion);
				}
			}
		}

		/// <summary>
		/// Used only by the static constructor to build the non-drawable empty instance with all
		/// texts null.
		/// </summary>
		private PdfWatermark()
		{
			this.drawable = false;
			this.topText = (this.middleText = (this.bottomText = null));
			this.reasonText = (this.customText = null);
		}

		private static void ignore(string message)
		{
		}

		public bool isDrawable()
		{
			return drawable;
		}

		public string getTopText()
		{
			return topText;
		}

		public string getMiddleText()
		{
			return middleText;
		}

		public string getBottomText()
		{
			return bottomText;
		}

		public string getReasonText()
		{
			return reasonText;
		}

		public string getCustomText()
		{
			return customText;
		}

		public void writeTo(PdfCanvas canvas)
		{
			// The order matters: opacity and the 60-point font must be in place before the bands,
			// and the 96-point font before the diagonal text. The finally block undoes opacity and
			// font changes even if a draw throws.
			canvas.saveState();
			try
			{
				canvas.applyWatermarkState(OPACITY);
				canvas.applyFont(PdfWatermark.getFont(), FONT_SIZE);
				PdfWatermark.drawWatermark(canvas, topText, null, CENTER, TOP);
				PdfWatermark.drawWatermark(canvas, middleText, reasonText, CENTER, MIDDLE);
				PdfWatermark.drawWatermark(canvas, bottomText, null, CENTER, BOTTOM);
				canvas.applyFont(PdfWatermark.getFont(), DIAG_FONT_SIZE);
				PdfWatermark.drawDiagonalWatermark(canvas, customText, CENTER, MIDDLE);
			}
			finally
			{
				canvas.restoreState();
			}
		}

		/// <summary>
		/// Returns false without touching the canvas when the text is null. Otherwise the font size
		/// starts at the region's height and is then scaled to fit.
		/// </summary>
		public static bool drawFieldWatermark(PdfCanvas canvas, PdfRegion region, string text)
		{
			bool flag = Objects.nonNull(text);
			if (!flag)
			{
				return false;
			}
			canvas.saveState();
			try
			{
				canvas.applyWatermarkState(OPACITY);
				canvas.applyTransform(region);
				canvas.applyFont(PdfWatermark.getFont(), region.getHeight());
				float newSize = canvas.scaleToFit(region, text);
				canvas.drawScaledText(region, text, PdfJustification.CENTER, newSize);
				return true;
			}
			finally
			{
				canvas.restoreState();
			}
		}

		/// <summary>
		/// The diagonal geometry is fixed: the pivot (306, 398) is (CENTER, MIDDLE + 48) and the
		/// left edge -39.5 is CENTER - 345.5. Unlike drawDiagonalWatermark, fitting uses horizontal
		/// scaling and an explicitly centred x position.
		/// </summary>
		public static void drawStatementCustomWatermark(PdfCanvas canvas, string text)
		{
			bool flag = Objects.nonNull(text);
			if (flag)
			{
				AffineTransform affineTransform = new PdfPoint(CENTER, 398.0f).createRotationTransform(DIAG_ROTATION);
				PdfRegion pdfRegion = PdfRegion.create(-39.5f, MIDDLE, DIAG_WIDTH, HEIGHT, DIAG_ROTATION, affineTransform);
				canvas.saveState();
				try
				{
					canvas.applyWatermarkState(OPACITY);
					canvas.applyFont(PdfWatermark.getFont(), DIAG_FONT_SIZE);
					canvas.applyTransform(pdfRegion);
					float scaling = canvas.scaleToFit(pdfRegion, text);
					canvas.applyHorizontalScaling(scaling);
					float textWidth = canvas.getEffectiveTextWidth(text);
					float x = PdfJustification.CENTER.getPosition(pdfRegion.getLeft(), pdfRegion.getRight(), textWidth);
					float y = pdfRegion.getOrigin().getY();
					canvas.drawText(x, y, text);
				}
				finally
				{
					// Horizontal scaling is reset to 100 in the finally block so a failed draw
					// leaves no stretched text behind.
					canvas.applyHorizontalScaling(100.0f);
					canvas.restoreState();
				}
			}
		}

		static PdfWatermark()
		{
			EMPTY_PDF_WATERMARK = new PdfWatermark();
		}

		/// <summary>
		/// Passed to resolveFont as its message sink; every message it receives is discarded.
		/// </summary>
		private sealed class NoOpConsumer : Consumer
		{
			internal NoOpConsumer()
			{
			}

			public void accept(object message)
			{
				PdfWatermark.ignore((string)message);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}
}
