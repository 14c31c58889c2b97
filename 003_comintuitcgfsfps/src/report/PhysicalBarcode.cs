/*
 * Prints one barcode report element into a PDF region and falls back to plain text when no barcode
 * is drawn. The constructor resolves the node's barcode name to a Barcode constant, which carries
 * its renderer, and collects the node's optional settings into an FpsBarcode options object. At
 * draw time the node's formatted value is either passed to that renderer or written as text in a
 * font taken from the node or its parent frame. The split and header copy methods produce copies
 * that share the node, frame, barcode and options, changing one layout flag each.
 */
using System;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.api.barcode;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.journal;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.report;
using com.intuit.cg.fs.fps.util;
using ikvm.@internal;
using java.util;
using java.util.function;
using BarcodeRenderer = com.intuit.cg.fs.fps.pdf.PdfPageWriter.BarcodeRenderer;

namespace com.intuit.cg.fs.fps.report
{
	/// <summary>
	/// A barcode element as it is printed on the report.
	/// </summary>
	public partial class PhysicalBarcode : PhysicalReportElement
	{
		private static readonly RptPadding defaultPadding;

		/// <summary>
		/// Java format string: the first %s gets the barcode's display name, the second the
		/// exception message.
		/// </summary>
		private const string COULD_NOT_RENDER_BARCODE_REASON = "Could not render barcode %s, its value is printed as text: %s";

		private readonly RptBarcode node;
		private readonly PhysicalFrame parentFrame;
		/// <summary>
		/// Holds a Barcode constant, or is empty when the node's name matches no constant; empty
		/// means draw always falls back to text.
		/// </summary>
		private readonly Optional barcode;
		private readonly FpsBarcode options;

		/// <summary>The PDF justification for a report alignment (jmz left, jnb right); anything else is centered.</summary>
		private static PdfJustification translateJustification(RptAlignmentHorizontal alignment)
		{
			if (alignment == RptAlignmentHorizontal.jmz)
			{
				return PdfJustification.LEFT;
			}
			return alignment == RptAlignmentHorizontal.jnb ? PdfJustification.RIGHT : PdfJustification.CENTER;
		}

		public PhysicalBarcode(RptBarcode node, float width, PhysicalFrame parentFrame)
			: base(node, width)
		{
			this.node = node;
			this.parentFrame = parentFrame;
			// Padding comes from the node when set, otherwise the shared default instance;
			// alignments are set to DEFAULT whatever the node holds.
			padding = (RptPadding)node.getPadding().orElse(defaultPadding);
			alignmentHorizontal = RptAlignmentHorizontal.DEFAULT;
			alignmentVertical = RptAlignmentVertical.DEFAULT;
			barcode = Barcode.fromString(node.getName());
			options = barcodeOptions(node);
		}

		/// <summary>
		/// Each of the four settings reaches the builder only when the node supplies it, so absent
		/// settings keep whatever the builder starts with.
		/// </summary>
		private FpsBarcode barcodeOptions(RptBarcode rptBarcode)
		{
			FpsBarcode.Builder builder = FpsBarcode.builder();
			Optional codeColumns = rptBarcode.getCodeColumns();
			Objects.requireNonNull(builder);
			codeColumns.ifPresent(new ColumnsConsumer(builder));
			Optional minimumErrorLevel = rptBarcode.getMinimumErrorLevel();
			Objects.requireNonNull(builder);
			minimumErrorLevel.ifPresent(new MinErrorLevelConsumer(builder));
			Optional maximumErrorLevel = rptBarcode.getMaximumErrorLevel();
			Objects.requireNonNull(builder);
			maximumErrorLevel.ifPresent(new MaxErrorLevelConsumer(builder));
			// The scale style string is parsed through flatMap, so a string that yields no style
			// leaves the builder's scale style unset instead of failing.
			Optional scaleStyle = rptBarcode.getScaleStyle().flatMap(new ScaleStyleParser());
			Objects.requireNonNull(builder);
			scaleStyle.ifPresent(new ScaleStyleConsumer(builder));
			return (FpsBarcode)builder.build();
		}

		/// <summary>
		/// Formats the node's value with no input context; an absent result becomes the empty
		/// string, which draw treats as nothing to print.
		/// </summary>
		private static string extractValue(RptBarcode rptBarcode, OutputContext pageContext)
		{
			return rptBarcode.getFormatter().format(InputContext.none(), pageContext).getOrElse("");
		}

		/// <summary>
		/// Fallback path for draw: prints the raw value as text inside the padded region.
		/// </summary>
		private void writeText(PdfCanvas canvas, PdfRegion region, string text)
		{
			Objects.requireNonNull(parentFrame);
			// Each font attribute uses the node's own setting and asks the parent frame only when
			// that setting is absent.
			string text2 = (string)node.getFontName().orElseGet(new FontNameSupplier(parentFrame));
			Objects.requireNonNull(parentFrame);
			string text3 = (string)node.getFontColor().orElseGet(new FontColorSupplier(parentFrame));
			Objects.requireNonNull(parentFrame);
			float num = ((java.lang.Float)node.getFontSize().orElseGet(new FontSizeSupplier(parentFrame))).floatValue();
			Objects.requireNonNull(parentFrame);
			RptFontStyle rptFontStyle = (RptFontStyle)node.getFontStyle().orElseGet(new FontStyleSupplier(parentFrame));
			PdfFontStyle fontStyle = PdfFontStyle.NORMAL.bold(rptFontStyle.isBold()).italic(rptFontStyle.isItalic());
			PdfFont fontForField = PdfFactoryProvider.getFactory().getFontForField("Report Field", text2, fontStyle, FontOverrideHandler.identity());
			canvas.applyFont(fontForField, num, text3);
			PdfJustification justification = translateJustification(alignmentHorizontal);
			// Trimming is measured with LEFT justification while the draw below uses the element's
			// alignment, so only the placement of the trimmed text follows the alignment.
			string text4 = canvas.trimToFit(region, text, PdfJustification.LEFT);
			canvas.drawText(region, text4, justification);
		}

		/// <summary>
		/// Copies share the node, frame, barcode and options references of the source instead of
		/// rebuilding them.
		/// </summary>
		private PhysicalBarcode(PhysicalBarcode physicalBarcode)
			: base(physicalBarcode)
		{
			node = physicalBarcode.node;
			parentFrame = physicalBarcode.parentFrame;
			alignmentHorizontal = physicalBarcode.alignmentHorizontal;
			alignmentVertical = physicalBarcode.alignmentVertical;
			barcode = physicalBarcode.barcode;
			options = physicalBarcode.options;
		}

		/// <summary>
		/// Copy used as the first half of a split; it is marked to repeat on a new page.
		/// </summary>
		public virtual PhysicalBarcode getCopyAsSplit()
		{
			PhysicalBarcode physicalBarcode = new PhysicalBarcode(this);
			physicalBarcode.setRepeatOnNewPage(RptRepeatOnNewPage.YES);
			return physicalBarcode;
		}

		/// <summary>
		/// Copy used as the second half of a split; keep-together is turned off so it can be placed
		/// without staying whole.
		/// </summary>
		public virtual PhysicalBarcode getCopyAsLateSplit()
		{
			PhysicalBarcode physicalBarcode = new PhysicalBarcode(this);
			physicalBarcode.setKeepTogetherIfPossible(false);
			return physicalBarcode;
		}

		/// <summary>
		/// Border and fill are drawn even when the value is empty; content goes into the region
		/// shrunk by padding.
		/// </summary>
		public override void draw(PdfCanvas canvas, PdfRegion region, OutputContext pageContext)
		{
			drawBorderAndFill(canvas, region);
			PdfRegion pdfRegion = PhysicalReportModeler.adjustRegionForPadding(region, getPadding());
			string text = extractValue(node, pageContext);
			// Records whether the barcode renderer reported success; it stays 0 when there is no
			// barcode, when render returns false, or when it throws.
			int num = 0;
			if (!StringUtil.isEmpty(text))
			{
				if (barcode.isPresent())
				{
					try
					{
						// Example: a QR node with value "ABC" calls the QR renderer; if it returns
						// false, num stays 0 and "ABC" is printed as text instead.
						num = (((Barcode)barcode.get()).getRenderer().render(canvas, pdfRegion, text, options) ? 1 : 0);
					}
					catch (BarcodeCreationException ex)
					{
						string @event = java.lang.String.format(COULD_NOT_RENDER_BARCODE_REASON, new object[] { ((Barcode)barcode.get()).toString(), ex.getMessage() });
						// The failure is journaled as an INFO event, flagged loggable and
						// in-response, and drawing goes on with the text fallback.
						DomainEvent domainEvent = new DomainEvent.Generator(Event.Severity.INFO, @event).loggable(true).inResponse(true).generate();
						EventJournal.addEvent(domainEvent);
					}
				}
				if (num == 0)
				{
					writeText(canvas, pdfRegion, text);
				}
			}
		}

		public override PhysicalReportElement getCopyAsHeader()
		{
			PhysicalBarcode physicalBarcode = new PhysicalBarcode(this);
			physicalBarcode.setCopiedHeaderItem(true);
			return physicalBarcode;
		}

		/// <summary>
		/// Height is the padding height plus a fixed 50, raised to the element's minimum; a padding
		/// height of 36 gives 86 before that minimum applies.
		/// </summary>
		public override float getHeight()
		{
			float paddingHeight = getPaddingHeight();
			paddingHeight += (float)50.0;
			return ensureMinimumHeight(paddingHeight);
		}

		protected internal override PhysicalSplitContainer handleSplit(float availableheight, bool allowPageOverflow)
		{
			// Both halves are full copies, the second made as a late split copy; the element is
			// never cut at availableheight.
			PhysicalBarcode copyAsSplit = getCopyAsSplit();
			PhysicalBarcode copyAsSplit2 = getCopyAsLateSplit();
			// The flag passed to the container is always false here.
			int num = 0;
			return new PhysicalSplitContainer(copyAsSplit, copyAsSplit2, num != 0, false);
		}

		/// <summary>
		/// Only copies made by getCopyAsHeader count as empty; every other instance reports
		/// non-empty, even when its value would format as empty.
		/// </summary>
		public override bool isEmpty()
		{
			return isCopiedHeaderItem();
		}

		public virtual RptAlignmentHorizontal getContentAlignmentHorizontal()
		{
			return alignmentHorizontal;
		}

		public virtual RptAlignmentVertical getContentAlignmentVertical()
		{
			return alignmentVertical;
		}

		static PhysicalBarcode()
		{
			// One shared padding instance, used by every element whose node sets no padding and
			// exposed through DEFAULT_PADDING.
			defaultPadding = new RptPadding(18f);
		}

		/// <summary>
		/// Returns the same shared instance, not a copy.
		/// </summary>
		public static RptPadding DEFAULT_PADDING
		{
			get
			{
				return defaultPadding;
			}
		}

		/// <summary>
		/// Enum of supported barcode kinds; each constant pairs a display name with the renderer
		/// that draws it.
		/// </summary>
		[Serializable]
		internal sealed class Barcode : java.lang.Enum
		{
			public static readonly Barcode BARCODE_25;

			public static readonly Barcode BARCODE_39;

			public static readonly Barcode BARCODE_417;

			public static readonly Barcode BARCODE_DM;

			public static readonly Barcode BARCODE_QR;

			private static readonly Barcode[] allValues;

			private readonly string name;

			private readonly BarcodeRenderer renderer;

			/// <summary>
			/// Looks the text up among all constants through StringUtil.enumOf; no match gives an
			/// empty Optional.
			/// </summary>
			public static Optional fromString(string text)
			{
				return StringUtil.enumOf(values(), text);
			}

			public BarcodeRenderer getRenderer()
			{
				return renderer;
			}

			/// <summary>
			/// Returns the display name, which also appears in the render failure message, not the
			/// constant name.
			/// </summary>
			public override string toString()
			{
				return name;
			}

			/// <summary>
			/// Returns a clone so callers cannot alter the internal array.
			/// </summary>
			public static Barcode[] values()
			{
				return (Barcode[])allValues.Clone();
			}

			private Barcode(string enumName, int ordinal, string name, BarcodeRenderer renderer)
				: base(enumName, ordinal)
			{
				this.name = name;
				this.renderer = renderer;
			}

			/// <summary>
			/// Resolves by constant name, such as "BARCODE_QR", through the Java enum lookup.
			/// </summary>
			public static Barcode valueOf(string enumName)
			{
				return (Barcode)java.lang.Enum.valueOf(ClassLiteral<Barcode>.Value, enumName);
			}

			/// <summary>
			/// Ordinals 0 to 4 follow the order of allValues; each constant gets its own renderer
			/// bound to the factory current when the class initializes.
			/// </summary>
			static Barcode()
			{
				string text = "BARCODE_25";
				int ordinal = 0;
				string text2 = "Barcode25";
				BarcodeFactory factory = BarcodeFactoryProvider.getFactory();
				Objects.requireNonNull(factory);
				BARCODE_25 = new Barcode(text, ordinal, text2, new Barcode25Renderer(factory));
				string text3 = "BARCODE_39";
				int ordinal2 = 1;
				string text4 = "Barcode39";
				BarcodeFactory factory2 = BarcodeFactoryProvider.getFactory();
				Objects.requireNonNull(factory2);
				BARCODE_39 = new Barcode(text3, ordinal2, text4, new Barcode39Renderer(factory2));
				string text5 = "BARCODE_417";
				int ordinal3 = 2;
				string text6 = "Barcode417";
				BarcodeFactory factory3 = BarcodeFactoryProvider.getFactory();
				Objects.requireNonNull(factory3);
				BARCODE_417 = new Barcode(text5, ordinal3, text6, new Barcode417Renderer(factory3));
				string text7 = "BARCODE_DM";
				int ordinal4 = 3;
				string text8 = "BarcodeDM";
				BarcodeFactory factory4 = BarcodeFactoryProvider.getFactory();
				Objects.requireNonNull(factory4);
				BARCODE_DM = new Barcode(text7, ordinal4, text8, new BarcodeDMRenderer(factory4));
				string text9 = "BARCODE_QR";
				int ordinal5 = 4;
				string text10 = "BarcodeQR";
				BarcodeFactory factory5 = BarcodeFactoryProvider.getFactory();
				Objects.requireNonNull(factory5);
				BARCODE_QR = new Barcode(text9, ordinal5, text10, new BarcodeQRRenderer(factory5));
				allValues = new Barcode[5] { BARCODE_25, BARCODE_39, BARCODE_417, BARCODE_DM, BARCODE_QR };
			}

			/// <summary>
			/// Each renderer forwards to the matching factory method and returns its result; true
			/// means the barcode was drawn, false sends draw to the text fallback.
			/// </summary>
			internal sealed class Barcode25Renderer : BarcodeRenderer
			{
				private readonly BarcodeFactory factory;

				internal Barcode25Renderer(BarcodeFactory factory)
				{
					this.factory = factory;
				}

				public bool render(PdfCanvas canvas, PdfRegion region, string text, FpsBarcode options)
				{
					return factory.renderBarcode25(canvas, region, text, options);
				}
			}

			/// <summary>
			/// Forwards Barcode39 drawing to the factory captured at class initialization.
			/// </summary>
			internal sealed class Barcode39Renderer : BarcodeRenderer
			{
				private readonly BarcodeFactory factory;

				internal Barcode39Renderer(BarcodeFactory factory)
				{
					this.factory = factory;
				}

				public bool render(PdfCanvas canvas, PdfRegion region, string text, FpsBarcode options)
				{
					return factory.renderBarcode39(canvas, region, text, options);
				}
			}

			/// <summary>
			/// Forwards Barcode417 drawing to the factory captured at class initialization.
			/// </summary>
			internal sealed class Barcode417Renderer : BarcodeRenderer
			{
				private readonly BarcodeFactory factory;

				internal Barcode417Renderer(BarcodeFactory factory)
				{
					this.factory = factory;
				}

				public bool render(PdfCanvas canvas, PdfRegion region, string text, FpsBarcode options)
				{
					return factory.renderBarcode417(canvas, region, text, options);
				}
			}

			/// <summary>
			/// Forwards BarcodeDM drawing to the factory captured at class initialization.
			/// </summary>
			internal sealed class BarcodeDMRenderer : BarcodeRenderer
			{
				private readonly BarcodeFactory factory;

				internal BarcodeDMRenderer(BarcodeFactory factory)
				{
					this.factory = factory;
				}

				public bool render(PdfCanvas canvas, PdfRegion region, string text, FpsBarcode options)
				{
					return factory.renderBarcodeDM(canvas, region, text, options);
				}
			}

			/// <summary>
			/// Forwards BarcodeQR drawing to the factory captured at class initialization.
			/// </summary>
			internal sealed class BarcodeQRRenderer : BarcodeRenderer
			{
				private readonly BarcodeFactory factory;

				internal BarcodeQRRenderer(BarcodeFactory factory)
				{
					this.factory = factory;
				}

				public bool render(PdfCanvas canvas, PdfRegion region, string text, FpsBarcode options)
				{
					return factory.renderBarcodeQR(canvas, region, text, options);
				}
			}
		}

		/// <summary>
		/// Passes the node's column count, boxed as a Java Integer, to the builder.
		/// </summary>
		private sealed class ColumnsConsumer : Consumer
		{
			private readonly FpsBarcode.Builder builder;

			internal ColumnsConsumer(FpsBarcode.Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object value)
			{
				builder.columns((java.lang.Integer)value);
			}

			public Consumer andThen(Consumer consumer)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
			}
		}

		/// <summary>
		/// Passes the node's minimum error level, boxed as a Java Integer, to the builder.
		/// </summary>
		private sealed class MinErrorLevelConsumer : Consumer
		{
			private readonly FpsBarcode.Builder builder;

			internal MinErrorLevelConsumer(FpsBarcode.Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object value)
			{
				builder.minErrorLevel((java.lang.Integer)value);
			}

			public Consumer andThen(Consumer consumer)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
			}
		}

		/// <summary>
		/// Passes the node's maximum error level, boxed as a Java Integer, to the builder.
		/// </summary>
		private sealed class MaxErrorLevelConsumer : Consumer
		{
			private readonly FpsBarcode.Builder builder;

			internal MaxErrorLevelConsumer(FpsBarcode.Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object value)
			{
				builder.maxErrorLevel((java.lang.Integer)value);
			}

			public Consumer andThen(Consumer consumer)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
			}
		}

		/// <summary>
		/// Turns the node's scale style string into the Optional that flatMap expects, through
		/// FpsImageScaleStyle.fromString.
		/// </summary>
		private sealed class ScaleStyleParser : Function
		{
			internal ScaleStyleParser()
			{
			}

			public object apply(object value)
			{
				return FpsImageScaleStyle.fromString((string)value);
			}

			public Function compose(Function function)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, function);
			}

			public Function andThen(Function function)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, function);
			}
		}

		/// <summary>
		/// Passes the parsed scale style to the builder.
		/// </summary>
		private sealed class ScaleStyleConsumer : Consumer
		{
			private readonly FpsBarcode.Builder builder;

			internal ScaleStyleConsumer(FpsBarcode.Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object value)
			{
				builder.scaleStyle((FpsImageScaleStyle)value);
			}

			public Consumer andThen(Consumer consumer)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
			}
		}

		/// <summary>
		/// Each frame supplier reads the parent frame only when orElseGet calls it, that is only
		/// when the node lacks that attribute.
		/// </summary>
		private sealed class FontNameSupplier : Supplier
		{
			private readonly PhysicalFrame frame;

			internal FontNameSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				return frame.getFontName();
			}
		}

		private sealed class FontColorSupplier : Supplier
		{
			private readonly PhysicalFrame frame;

			internal FontColorSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				return frame.getFontColor();
			}
		}

		private sealed class FontSizeSupplier : Supplier
		{
			private readonly PhysicalFrame frame;

			internal FontSizeSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			/// <summary>
			/// Boxes the frame's float size so it fits the object-returning Supplier; writeText
			/// unboxes it again.
			/// </summary>
			public object get()
			{
				return java.lang.Float.valueOf(frame.getFontSize());
			}
		}

		private sealed class FontStyleSupplier : Supplier
		{
			private readonly PhysicalFrame frame;

			internal FontStyleSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				return frame.getFontStyle();
			}
		}
	}
}
