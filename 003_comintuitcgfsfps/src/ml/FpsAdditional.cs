/*
 * Defines a content element tagged "additional" that holds at most one report and an ordered list
 * of watermarks, along with static layout pieces used to build a default report. The static
 * constructor builds paddings, a three-label page header, an introduction frame reading
 * "Additional Information" plus a " From "-prefixed description, and a comment-only
 * insertion-point frame, then assembles them into the report held by DEFAULT. Instances come only
 * from builder(): the nested Builder passes ReportSetter and WatermarkAdder consumers to the
 * inherited with method. It also registers "report" and "watermark" child elements, whose finished
 * handlers are routed back into those same two methods. build() swaps the watermark container for
 * its immutable() form before finishing, and getChildElements lists the report, if any, followed
 * by the watermarks.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace com.intuit.cg.fs.fps.ml
{
	/// <summary>
	/// Sealed, and its only constructor is private, so instances are made through builder() or
	/// obtained from DEFAULT.
	/// </summary>
	public sealed class FpsAdditional : com.intuit.cg.fs.fps.ml.FpsBase
	{
		/// <summary>
		/// These four paddings are set once in the static constructor; headerPadding and
		/// introPadding are derived from leftAndRightPadding, so that field must be assigned first.
		/// </summary>
		internal static com.intuit.cg.fs.fps.ml.report.RptPadding topAndBottomPadding;
		
		internal static com.intuit.cg.fs.fps.ml.report.RptPadding leftAndRightPadding;
		
		internal static com.intuit.cg.fs.fps.ml.report.RptPadding headerPadding;
		
		internal static com.intuit.cg.fs.fps.ml.report.RptPadding introPadding;
		
		public const string HEADER_FONT_NAME = "Helvetica";
		
		public const float HEADER_FONT_SIZE = 9;
		
		public const string INTRODUCTION_FONT_NAME = "Helvetica";
		
		public const float INTRODUCTION_FONT_SIZE = 14;
		
		/// <summary>
		/// Shared layout pieces built once in the static constructor and read by the static factory
		/// methods and the DEFAULT report.
		/// </summary>
		internal static com.intuit.cg.fs.fps.ml.report.RptFrame pageOnlyHeader;
		
		internal static com.intuit.cg.fs.fps.ml.formatter.FmtSequence additionalInformation;
		
		internal static com.intuit.cg.fs.fps.ml.report.RptFrame introduction;
		
		/// <summary>
		/// Read directly by createReportWithHeaderAndIntro rather than passed in, so it must be
		/// assigned before that method runs.
		/// </summary>
		internal static com.intuit.cg.fs.fps.ml.report.RptFrame insertionPoint;
		
		internal static FpsAdditional defaultInstance;
		
		/// <summary>
		/// Passed to the base constructor as this element's tag; `new` hides the base class's TAG.
		/// </summary>
		public new const string TAG = "additional";
		
		/// <summary>
		/// Builds a frame with introPadding, vertical alignment jng, and bold text in the font
		/// named by INTRODUCTION_FONT_NAME at INTRODUCTION_FONT_SIZE. The frame holds a single cell
		/// with padding joe and horizontal alignment jmz, whose content comes from infoFormatter.
		/// It reads the static introPadding, so calling it before the static constructor has set
		/// that field would pass a null padding.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		public static com.intuit.cg.fs.fps.ml.report.RptFrame generateIntroductionWithInformation(com.intuit.cg.fs.fps.ml.formatter.FmtBase infoFormatter)
		{
			// The text settings are placed on the frame, not on the cell, so the cell's text takes
			// them from its enclosing frame unless the frame builder handles them differently.
			return (com.intuit.cg.fs.fps.ml.report.RptFrame)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)com.intuit.cg.fs.fps.ml.report.RptFrame.builder().orientation(com.intuit.cg.fs.fps.ml.report.RptOrientation.jpc)).padding(introPadding)).textAlignmentVertical(com.intuit.cg.fs.fps.ml.report.RptAlignmentVertical.jng)).fontName("Helvetica")).fontSize(global::java.lang.Float.valueOf(INTRODUCTION_FONT_SIZE))).fontStyle("bold")).element((com.intuit.cg.fs.fps.ml.report.RptShapeBase)((com.intuit.cg.fs.fps.ml.report.RptCell.Builder)((com.intuit.cg.fs.fps.ml.report.RptCell.Builder)((com.intuit.cg.fs.fps.ml.report.RptCell.Builder)com.intuit.cg.fs.fps.ml.report.RptCell.builder().padding(com.intuit.cg.fs.fps.ml.report.RptPadding.joe)).formatter(infoFormatter)).textAlignmentHorizontal(com.intuit.cg.fs.fps.ml.report.RptAlignmentHorizontal.jmz)).build())).build();
		}
		
		/// <summary>
		/// Assembles a report with orientation jpd and topAndBottomPadding whose elements, in
		/// order, are pageHeader, intro and then the static insertionPoint frame. The static
		/// constructor calls it with pageOnlyHeader and introduction to build the DEFAULT report.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		public static com.intuit.cg.fs.fps.ml.report.RptReport createReportWithHeaderAndIntro(com.intuit.cg.fs.fps.ml.report.RptFrame pageHeader, com.intuit.cg.fs.fps.ml.report.RptFrame intro)
		{
			// Element order here is the order passed to the report builder; the insertion point
			// always comes last, after the header and introduction.
			return ((com.intuit.cg.fs.fps.ml.report.RptReport.Builder)((com.intuit.cg.fs.fps.ml.report.RptReport.Builder)((com.intuit.cg.fs.fps.ml.report.RptReport.Builder)((com.intuit.cg.fs.fps.ml.report.RptReport.Builder)((com.intuit.cg.fs.fps.ml.report.RptReport.Builder)com.intuit.cg.fs.fps.ml.report.RptReport.builder().orientation(com.intuit.cg.fs.fps.ml.report.RptOrientation.jpd)).padding(topAndBottomPadding)).element((com.intuit.cg.fs.fps.ml.report.RptShapeBase)pageHeader)).element((com.intuit.cg.fs.fps.ml.report.RptShapeBase)intro)).element(insertionPoint)).build();
		}
		
		/// <summary>
		/// An Optional holding the report; it starts empty and is replaced only through
		/// assignReport.
		/// </summary>
		private global::java.util.Optional report;
		
		/// <summary>
		/// Starts as Containers.list() and is reassigned with the result of each add, then with its
		/// immutable() form when build() runs.
		/// </summary>
		private com.intuit.cg.fs.fps.util.Container watermarks;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		public global::java.util.Optional getReport()
		{
			return report;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		public com.intuit.cg.fs.fps.util.Container getWatermarks()
		{
			return watermarks;
		}
		
		/// <summary>
		/// Makes one header cell with padding joe, the given formatter and alignment, and a width.
		/// The static constructor uses it three times with widths 70, 20 and 10, which add up to
		/// 100.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		public static com.intuit.cg.fs.fps.ml.report.RptCell createHeaderLabel(com.intuit.cg.fs.fps.ml.formatter.FmtBase formatter, com.intuit.cg.fs.fps.ml.report.RptAlignmentHorizontal align, global::java.lang.Float width)
		{
			return (com.intuit.cg.fs.fps.ml.report.RptCell)((com.intuit.cg.fs.fps.ml.report.RptCell.Builder)((com.intuit.cg.fs.fps.ml.report.RptCell.Builder)((com.intuit.cg.fs.fps.ml.report.RptCell.Builder)((com.intuit.cg.fs.fps.ml.report.RptCell.Builder)com.intuit.cg.fs.fps.ml.report.RptCell.builder().padding(com.intuit.cg.fs.fps.ml.report.RptPadding.joe)).formatter(formatter)).textAlignmentHorizontal(align)).width(width)).build();
		}
		
		/// <summary>
		/// Puts three cells, left, center and right, into one frame with headerPadding and repeat
		/// mode joh, in bold text at HEADER_FONT_SIZE. The cells are added in argument order, so
		/// swapping arguments swaps their positions in the frame.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		
		public static com.intuit.cg.fs.fps.ml.report.RptFrame createHeaderWithLeftCenterAndRightLabel(com.intuit.cg.fs.fps.ml.report.RptCell left, com.intuit.cg.fs.fps.ml.report.RptCell center, com.intuit.cg.fs.fps.ml.report.RptCell right)
		{
			return (com.intuit.cg.fs.fps.ml.report.RptFrame)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)com.intuit.cg.fs.fps.ml.report.RptFrame.builder().orientation(com.intuit.cg.fs.fps.ml.report.RptOrientation.jpc)).textAlignmentVertical(com.intuit.cg.fs.fps.ml.report.RptAlignmentVertical.jne)).padding(headerPadding)).repeatOnNewPage(com.intuit.cg.fs.fps.ml.report.RptRepeatOnNewPage.joh)).fontName("Helvetica")).fontSize(global::java.lang.Float.valueOf(HEADER_FONT_SIZE))).fontStyle("bold")).element((com.intuit.cg.fs.fps.ml.report.RptShapeBase)left)).element((com.intuit.cg.fs.fps.ml.report.RptShapeBase)center)).element((com.intuit.cg.fs.fps.ml.report.RptShapeBase)right)).build();
		}
		
		/// <summary>
		/// The only way to get a fresh instance: it creates the product and passes null for the
		/// BuilderAccess argument, which only selects the internal Builder constructor, because
		/// constructing a BuilderAccess throws.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		public static FpsAdditional.Builder builder()
		{
			return new FpsAdditional.Builder(new FpsAdditional(), (FpsAdditional.BuilderAccess)null);
		}
		
		/// <summary>
		/// Static accessors used by the nested Builder to read and write the private fields of a
		/// given product.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		
		internal static com.intuit.cg.fs.fps.util.Container accessWatermarks(FpsAdditional product)
		{
			return product.watermarks;
		}
		
		/// <summary>
		/// Returns the value it stored, so callers can chain on it; addWatermark and Builder.build
		/// use it to store the container returned by add or immutable().
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		
		internal static com.intuit.cg.fs.fps.util.Container assignWatermarks(FpsAdditional product, com.intuit.cg.fs.fps.util.Container value)
		{
			product.watermarks = value;
			return value;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		
		internal static global::java.util.Optional assignReport(FpsAdditional product, global::java.util.Optional value)
		{
			product.report = value;
			return value;
		}
		
		/// <summary>
		/// Starts with no report and an empty watermark list, so a product built with no setters
		/// yields an empty child list.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		private FpsAdditional() : base(TAG)
		{
			report = global::java.util.Optional.empty();
			watermarks = com.intuit.cg.fs.fps.util.Containers.list();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		public override com.intuit.cg.fs.fps.util.Container getChildElements()
		{
			global::java.util.stream.Stream.Builder streamBuilder;
			streamBuilder = global::java.util.stream.Stream.builder();
			global::java.util.Optional currentReport;
			currentReport = report;
			global::java.util.stream.Stream.Builder reportSink;
			reportSink = streamBuilder;
			global::java.util.Objects.requireNonNull((object)reportSink);
			// ifPresent adds nothing when no report is set, so the list then begins directly with
			// the watermarks.
			currentReport.ifPresent(new FpsAdditional.ReportStreamAdder(reportSink));
			com.intuit.cg.fs.fps.util.Container currentWatermarks;
			currentWatermarks = watermarks;
			global::java.util.stream.Stream.Builder watermarkSink;
			watermarkSink = streamBuilder;
			global::java.util.Objects.requireNonNull((object)watermarkSink);
			// Both adders push into the same stream builder, so the order of these two steps fixes
			// the order of the result.
			currentWatermarks.forEach(new FpsAdditional.WatermarkStreamAdder(watermarkSink));
			return (com.intuit.cg.fs.fps.util.Container)streamBuilder.build().collect(com.intuit.cg.fs.fps.util.Containers.toList());
		}
		
		/// <summary>
		/// Read-only static properties that expose the static layout fields under constant-style
		/// names; `new` hides the base class's members of the same names.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		
		public static new com.intuit.cg.fs.fps.ml.report.RptPadding TOP_AND_BOTTOM_PADDING
		{
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return topAndBottomPadding;
			}
			
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		
		public static new com.intuit.cg.fs.fps.ml.report.RptPadding LEFT_AND_RIGHT_PADDING
		{
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return leftAndRightPadding;
			}
			
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		
		public static new com.intuit.cg.fs.fps.ml.report.RptPadding HEADER_PADDING
		{
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return headerPadding;
			}
			
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		
		public static new com.intuit.cg.fs.fps.ml.report.RptPadding INTRO_PADDING
		{
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return introPadding;
			}
			
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		
		public static new com.intuit.cg.fs.fps.ml.report.RptFrame PAGE_ONLY_HEADER
		{
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return pageOnlyHeader;
			}
			
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		
		public static new com.intuit.cg.fs.fps.ml.formatter.FmtSequence ADDITIONAL_INFORMATION
		{
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return additionalInformation;
			}
			
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		
		public static new com.intuit.cg.fs.fps.ml.report.RptFrame INTRODUCTION
		{
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return introduction;
			}
			
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		
		public static new com.intuit.cg.fs.fps.ml.report.RptFrame INSERTION_POINT
		{
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return insertionPoint;
			}
			
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		
		public static new FpsAdditional DEFAULT
		{
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return defaultInstance;
			}
			
		}
		/// <summary>
		/// The order of these assignments matters: each of the last five steps reads fields
		/// assigned above it.
		/// </summary>
		static FpsAdditional()
		{
			// Padding strings hold four space-separated numbers; only the second and fourth are
			// nonzero in leftAndRightPadding, and only the first and third in topAndBottomPadding.
			topAndBottomPadding = com.intuit.cg.fs.fps.ml.report.RptPadding.create("36 0 36 0");
			leftAndRightPadding = com.intuit.cg.fs.fps.ml.report.RptPadding.create("0 36 0 36");
			// Both derived paddings start from leftAndRightPadding and add further values, so
			// changing it also moves the header and the introduction.
			headerPadding = leftAndRightPadding.add("0 0 4 0");
			introPadding = leftAndRightPadding.add("18 0 4 0");
			// Header cells: FmtText.iyv in the left cell (width 70) and the center cell (width
			// 20), and FmtPage.jhh in the right cell (width 10), with alignments jmz, jna and jnb.
			// createHeaderWithLeftCenterAndRightLabel reads headerPadding, which is assigned
			// above.
			pageOnlyHeader = createHeaderWithLeftCenterAndRightLabel(createHeaderLabel(com.intuit.cg.fs.fps.ml.formatter.FmtText.iyv, com.intuit.cg.fs.fps.ml.report.RptAlignmentHorizontal.jmz, global::java.lang.Float.valueOf(70f)), createHeaderLabel(com.intuit.cg.fs.fps.ml.formatter.FmtText.iyv, com.intuit.cg.fs.fps.ml.report.RptAlignmentHorizontal.jna, global::java.lang.Float.valueOf(20f)), createHeaderLabel(com.intuit.cg.fs.fps.ml.formatter.FmtPage.jhh, com.intuit.cg.fs.fps.ml.report.RptAlignmentHorizontal.jnb, global::java.lang.Float.valueOf(10f)));
			// A sequence of three parts: the literal "Additional Information", a " From " prefix,
			// and FmtDescription.jiv.
			additionalInformation = com.intuit.cg.fs.fps.ml.formatter.FmtSequence.create((com.intuit.cg.fs.fps.ml.formatter.FmtBase[])new com.intuit.cg.fs.fps.ml.formatter.FmtBase[]{com.intuit.cg.fs.fps.ml.formatter.FmtText.literal("Additional Information"), com.intuit.cg.fs.fps.ml.formatter.FmtSequence.prefix(" From "), com.intuit.cg.fs.fps.ml.formatter.FmtDescription.jiv});
			introduction = generateIntroductionWithInformation(additionalInformation);
			// An empty frame that carries only a comment and no elements or layout settings; it
			// must exist before the next line, which puts it last in the report.
			insertionPoint = (com.intuit.cg.fs.fps.ml.report.RptFrame)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)com.intuit.cg.fs.fps.ml.report.RptFrame.builder().comment("Statement insertion point")).build();
			// DEFAULT is built through the same builder path as any other instance, so it has no
			// watermarks and an immutable watermark container.
			defaultInstance = builder().report(createReportWithHeaderAndIntro(pageOnlyHeader, introduction)).build();
		}
    	#region Builder
		
		/// <summary>
		/// Changes are not written into the product directly: each public setter wraps its value in
		/// a Consumer and passes it to the inherited with method, which receives the product in
		/// accept.
		/// </summary>
		public new class Builder : FpsBase.BaseBuilder
		{
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			
			private Builder(FpsAdditional product) : base(product)
			{
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			
			public virtual FpsAdditional.Builder report(com.intuit.cg.fs.fps.ml.report.RptReport value)
			{
				return (FpsAdditional.Builder)@with(new FpsAdditional.Builder.ReportSetter(value));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			
			public virtual FpsAdditional.Builder watermark(com.intuit.cg.fs.fps.ml.FpsWatermark watermark)
			{
				return (FpsAdditional.Builder)@with(new FpsAdditional.Builder.WatermarkAdder(watermark));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			
			public virtual void registerSupportedElementsAndAttributes(FpsAdditional product)
			{
				supportElement("report", new FpsAdditional.Builder.ReportHandlerSupplier(), new FpsAdditional.Builder.ReportHandlerConsumer(this));
				supportElement("watermark", new FpsAdditional.Builder.WatermarkHandlerSupplier(), new FpsAdditional.Builder.WatermarkHandlerConsumer(this));
				base.registerSupportedElementsAndAttributes((FpsBase)product);
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			
			public new virtual FpsAdditional build()
			{
				FpsAdditional product;
				product = (FpsAdditional)getProduct();
				FpsAdditional.assignWatermarks(product, FpsAdditional.accessWatermarks(product).immutable());
				return (FpsAdditional)base.build();
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			
			private void report(com.intuit.cg.fs.fps.ml.common.ContentHandler handler)
			{
				report((com.intuit.cg.fs.fps.ml.report.RptReport)handler.build());
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			
			private void watermark(com.intuit.cg.fs.fps.ml.common.ContentHandler handler)
			{
				watermark((com.intuit.cg.fs.fps.ml.FpsWatermark)handler.build());
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			
			private static void applyReport(com.intuit.cg.fs.fps.ml.report.RptReport value, FpsAdditional product)
			{
				// The only place the report field is written; ofNullable means a null report turns
				// into an empty Optional instead of failing.
				FpsAdditional.assignReport(product, global::java.util.Optional.ofNullable((object)value));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			
			private static void addWatermark(com.intuit.cg.fs.fps.ml.FpsWatermark value, FpsAdditional product)
			{
				// Stores the return value of add instead of relying on add to change the existing
				// container in place.
				FpsAdditional.assignWatermarks(product, FpsAdditional.accessWatermarks(product).add((object)value));
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			
			public sealed override void registerSupportedElementsAndAttributes(com.intuit.cg.fs.fps.ml.FpsBase fb)
			{
				registerSupportedElementsAndAttributes((FpsAdditional)fb);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			
			public sealed override void registerSupportedElementsAndAttributes(com.intuit.cg.fs.fps.ml.common.DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((FpsAdditional)dc);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			
			public sealed override object __n54dadc30d9a157bc2a2072c3()
			{
				return (object)build();
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
			
			internal Builder(FpsAdditional product, FpsAdditional.BuilderAccess access) : this(product)
			{
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			internal sealed class ReportHandlerSupplier : global::java.util.function.Supplier
			{
				
				internal ReportHandlerSupplier()
				{
				}
				
				public object get()
				{
					return com.intuit.cg.fs.fps.ml.report.RptReport.builder();
				}
				
}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			internal sealed class ReportHandlerConsumer : global::java.util.function.Consumer
			{
				
				private readonly FpsAdditional.Builder builder;
				
				internal ReportHandlerConsumer(FpsAdditional.Builder builder)
				{
					this.builder = builder;
				}
				public void accept(object handler)
				{
					builder.report((com.intuit.cg.fs.fps.ml.common.ContentHandler)handler);
				}
				
				[global::System.Runtime.CompilerServices.SpecialName]
				public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
				{
					return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
				}
				
}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			internal sealed class WatermarkHandlerSupplier : global::java.util.function.Supplier
			{
				
				internal WatermarkHandlerSupplier()
				{
				}
				
				public object get()
				{
					return com.intuit.cg.fs.fps.ml.FpsWatermark.builder();
				}
				
}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			internal sealed class WatermarkHandlerConsumer : global::java.util.function.Consumer
			{
				
				private readonly FpsAdditional.Builder builder;
				
				internal WatermarkHandlerConsumer(FpsAdditional.Builder builder)
				{
					this.builder = builder;
				}
				public void accept(object handler)
				{
					builder.watermark((com.intuit.cg.fs.fps.ml.common.ContentHandler)handler);
				}
				
				[global::System.Runtime.CompilerServices.SpecialName]
				public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
				{
					return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
				}
				
}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			internal sealed class ReportSetter : global::java.util.function.Consumer
			{
				
				private readonly com.intuit.cg.fs.fps.ml.report.RptReport report;
				
				internal ReportSetter(com.intuit.cg.fs.fps.ml.report.RptReport report)
				{
					this.report = report;
				}
				public void accept(object product)
				{
					FpsAdditional.Builder.applyReport(report, (FpsAdditional)product);
				}
				
				[global::System.Runtime.CompilerServices.SpecialName]
				public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
				{
					return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
				}
				
}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			internal sealed class WatermarkAdder : global::java.util.function.Consumer
			{
				
				private readonly com.intuit.cg.fs.fps.ml.FpsWatermark watermark;
				
				internal WatermarkAdder(com.intuit.cg.fs.fps.ml.FpsWatermark watermark)
				{
					this.watermark = watermark;
				}
				public void accept(object product)
				{
					FpsAdditional.Builder.addWatermark(watermark, (FpsAdditional)product);
				}
				
				[global::System.Runtime.CompilerServices.SpecialName]
				public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
				{
					return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
				}
				
}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.EnclosingMethodAttribute(null, null, null)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal class BuilderAccess : object
		{
			internal BuilderAccess()
			{
				throw new global::System.Reflection.TargetInvocationException((global::System.Exception)null);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class ReportStreamAdder : global::java.util.function.Consumer
		{
			
			private readonly global::java.util.stream.Stream.Builder streamBuilder;
			
			internal ReportStreamAdder(global::java.util.stream.Stream.Builder streamBuilder)
			{
				this.streamBuilder = streamBuilder;
			}
			
			public void accept(object report)
			{
				// The cast to RptReport throws InvalidCastException if the Optional holds anything
				// else.
				streamBuilder.add((object)(com.intuit.cg.fs.fps.ml.report.RptReport)report);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
			
}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class WatermarkStreamAdder : global::java.util.function.Consumer
		{
			
			private readonly global::java.util.stream.Stream.Builder streamBuilder;
			
			internal WatermarkStreamAdder(global::java.util.stream.Stream.Builder streamBuilder)
			{
				this.streamBuilder = streamBuilder;
			}
			
			public void accept(object watermark)
			{
				// The cast to FpsWatermark throws InvalidCastException for any other entry in the
				// watermark container.
				streamBuilder.add((object)(com.intuit.cg.fs.fps.ml.FpsWatermark)watermark);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
			
}
		
		#endregion
}
}
