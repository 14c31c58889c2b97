/*
 * Lays a report cell's formatted text out as a list of measured text runs, then draws, copies and
 * splits those runs for PDF output. The constructor resolves font, size, colour, leading,
 * alignment and fit preference from the cell, falling back to the parent frame. postProcess builds
 * the runs: determineTextRuns picks the font and usable width, and processContent breaks the text
 * with PdfChain and measures each chunk. draw may rebuild the runs from the deferred formatter
 * before it stacks them into sub-regions and writes each one. handleSplit and the copy methods
 * share the runs container, which is reassigned from the value that add or remove returns.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.report;
using com.intuit.cg.fs.fps.pdf;
using com.intuit.cg.fs.fps.util;
using java.lang;
using java.util;
using java.util.function;
using java.util.regex;
namespace com.intuit.cg.fs.fps.report
{
	public partial class PhysicalCell : PhysicalReportElement
	{
		/// <summary>
		/// Text runs in drawing order. The private copy constructor starts this empty, so copies
		/// that need text must re-add runs.
		/// </summary>
		private Container runs;
		/// <summary>
		/// Vertical gap placed between consecutive runs. It is added once per gap in
		/// getContentHeight, splitRegion and handleSplit.
		/// </summary>
		private float leading;
		/// <summary>
		/// Optional page-dependent formatter. When it is non-null, draw rebuilds the runs from its
		/// output for the current page context.
		/// </summary>
		private Function deferredFormatter;
		private string fontName;
		private string fontColor;
		private float fontSize;
		private RptFontStyle fontStyle;
		private RptAlignmentHorizontal textAlignmentHorizontal;
		private RptAlignmentVertical textAlignmentVertical;
		/// <summary>
		/// STRETCH_TO_FIT selects scaled layout in processContent. IGNORE_WIDTH is passed to
		/// PdfChain as a flag.
		/// </summary>
		private RptTextFitPreference textFitPreference;

		[LineNumberTable(new byte[] {161, 43, 102, 159, 1, 103, 132, 130, 130})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual float getMaxAscentHeight()
		{
			// Starts at 0, so a cell with no runs reports an ascent of 0.
			float result = 0f;
			for (Iterator iterator = runs.iterator(); iterator.hasNext();)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)iterator.next();
				float num = physicalTextRun.getAscentHeight();
				bool flag = num > result;
				if (flag)
				{
					result = num;
				}
			}
			return result;
		}

		[LineNumberTable(new byte[] {161, 58, 102, 159, 1, 103, 132, 130, 130})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual float getMaxDescentHeight()
		{
			// Mirrors getMaxAscentHeight for descent and also returns 0 when there are no runs.
			float result = 0f;
			for (Iterator iterator = runs.iterator(); iterator.hasNext();)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)iterator.next();
				float num = physicalTextRun.getDescentHeight();
				bool flag = num > result;
				if (flag)
				{
					result = num;
				}
			}
			return result;
		}

		[Signature("(Ljava/lang/String;)Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/report/PhysicalTextRun;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {68, 147, 127, 7, 156, 145})]
		private Container determineTextRuns(string text)
		{
			// Width minus left and right padding; for example, width 100 with padding 5 and 5
			// leaves 90.
			float availableContentWidth = getAvailableContentWidth(width, padding);
			// Builds the same font lookup that draw repeats, so measurement and drawing use one
			// font.
			PdfFontStyle style = PdfFontStyle.EMPTY.bold(fontStyle.isBold()).italic(fontStyle.isItalic());
			PdfFont font = PdfFactoryProvider.getFactory().getFontForField("Report Field", fontName, style, FontOverrideHandler.identity());
			// Empty text is replaced by a single space, so processContent never lays out empty
			// content.
			bool flag = !StringUtil.isEmpty(text);
			string content;
			if (flag)
			{
				content = text;
			}
			else
			{
				content = " ";
			}
			return processContent(content, fontSize, font, availableContentWidth, textFitPreference);
		}

		[Signature("(Ljava/lang/String;FLcom/intuit/cg/fs/fps/api/pdf/PdfFont;FLcom/intuit/cg/fs/fps/ml/report/RptTextFitPreference;)Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/report/PhysicalTextRun;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			81, 198, 141, 112, 109, 103, 162, 124, 166, 103,
			103, 144, 170, 133, 179, 108, 134, 164, 108, 134,
			164, 110, 245, 41, 235, 91, 159, 0, 105, 105, 130
		})]
		private Container processContent(string content, float fSize, PdfFont font, float availableContentWidth, RptTextFitPreference textFit)
		{
			Container container = Containers.list();
			// With STRETCH_TO_FIT, every line keeps the full width and the chain works out a scale
			// percentage. Otherwise the text is laid out to the width at an unscaled 100.
			bool flag = this.shouldScale(textFit, availableContentWidth);
			float[] widths;
			PdfChain chain;
			float scale;
			if (flag)
			{
				// Gives one width per line counted by countChunks; for example, "a\nb" yields two
				// chunks and widths [w, w].
				widths = this.widthsForChunks(PhysicalCell.countChunks(content), availableContentWidth);
				chain = new PdfChain(content, widths, font, fSize, 9);
				scale = chain.getScale();
			}
			else
			{
				chain = new PdfChain(content, (double)availableContentWidth, font, fSize, object.ReferenceEquals(textFit, RptTextFitPreference.IGNORE_WIDTH));
				// 100 means unscaled. writeText compares against this same value to choose plain
				// or scaled drawing.
				scale = 100f;
			}
			// Running maxima of ascent and descent over all chunks, applied to every run
			// afterwards.
			float num = 0f;
			float num2 = 0f;
			for (int i = 0;
				i < chain.getChunkCount();
				i++)
			{
				string text = chain.getChunk(i);
				// Leading whitespace is stripped from every chunk after the first; the first chunk
				// keeps its leading spaces.
				bool flag2 = i > 0;
				if (flag2)
				{
					text = java.lang.String.instancehelper_replaceAll(text, "^\\s+", "");
				}
				// Ascent and descent depend only on font, size and scale, which stay fixed in this
				// loop, so every chunk measures the same.
				float ascentHeight = this.getAscentHeight(font, fSize, scale);
				bool flag3 = ascentHeight > num;
				if (flag3)
				{
					num = ascentHeight;
				}
				float descentHeight = this.getDescentHeight(font, fSize, scale);
				bool flag4 = descentHeight > num2;
				if (flag4)
				{
					num2 = descentHeight;
				}
				// Width is measured after trimming, so it matches the text that is actually drawn.
				float runWidth = this.getRunWidth(text, font, fSize, scale);
				container = container.add(new PhysicalTextRun(text, ascentHeight, descentHeight, runWidth, scale));
			}
			// Second pass gives every run the shared maxima, so all runs in the cell have equal
			// height.
			for (Iterator iterator = container.iterator(); iterator.hasNext();)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)iterator.next();
				physicalTextRun.setAscentHeight(num);
				physicalTextRun.setDescentHeight(num2);
			}
			return container;
		}

		[LineNumberTable(188)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool shouldScale(RptTextFitPreference textFit, float availableContentWidth)
		{
			// True only for STRETCH_TO_FIT; the width argument does not affect the result.
			return object.ReferenceEquals(textFit, RptTextFitPreference.STRETCH_TO_FIT);
		}

		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/report/PhysicalTextRun;>;")]
		public virtual Container getRuns()
		{
			return runs;
		}

		[LineNumberTable(new byte[] {160, 80, 101, 98, 124, 136, 134})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal static int countChunks(string str)
		{
			// Null text counts as one chunk.
			bool flag = str == null;
			int result;
			if (flag)
			{
				result = 1;
			}
			else
			{
				// Starts at one and adds one per line break that is not at the end of the input.
				// For example, "a\nb\n" gives 2 because the trailing break fails the (?!$)
				// lookahead.
				int matchCount = 1;
				Pattern pattern = PhysicalCell.EOL_PATTERN;
				CharSequence input = CharSequence.Cast(str);
				for (Matcher matcher = pattern.matcher(input); matcher.find();)
				{
					matchCount++;
				}
				result = matchCount;
			}
			return result;
		}

		[LineNumberTable(new byte[] {46, 108, 144, 130, 109})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PhysicalCell postProcess(RptCell cell)
		{
			// Formats with no output context; a formatter that yields no value gives "".
			string text = PhysicalCell.extractValue(cell, OutputContext.none());
			// Returns null when the cell asks to be removed when empty, so the caller can drop it.
			// Otherwise the runs are built and this cell is returned.
			bool flag = cell.isRemoveIfEmpty() && StringUtil.isEmpty(text);
			PhysicalCell result;
			if (flag)
			{
				result = null;
			}
			else
			{
				this.runs = this.determineTextRuns(text);
				result = this;
			}
			return result;
		}

		[LineNumberTable(new byte[]
		{
			161, 73, 159, 1, 104, 104, 98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void updateRunHeights(float updatedAscentHeight, float updatedDescentHeight)
		{
			// Overwrites every run's ascent and descent with the given values, replacing the
			// per-cell maxima set in processContent.
			for (Iterator iterator = runs.iterator(); iterator.hasNext();)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)iterator.next();
				physicalTextRun.setAscentHeight(updatedAscentHeight);
				physicalTextRun.setDescentHeight(updatedDescentHeight);
			}
		}

		private float getAvailableContentWidth(float width, RptPadding padding)
		{
			return width - padding.getLeftPadding() - padding.getRightPadding();
		}

		[LineNumberTable(108)]
		private static string extractValue(RptCell cell, OutputContext ctx)
		{
			// Falls back to "" when the formatter result holds no value.
			return cell.getFormatter().format(InputContext.none(), ctx).getOrElse("");
		}

		[LineNumberTable(new byte[]
		{
			160, 99, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private float getAscentHeight(PdfFont font, float fSize, float scale)
		{
			// Scale is a percentage; for example, an ascent of 8 at scale 75 gives 6.
			float num = font.getAscent(fSize);
			return num * (scale / 100f);
		}

		[LineNumberTable(new byte[]
		{
			160, 105, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private float getDescentHeight(PdfFont font, float fSize, float scale)
		{
			float num = font.getDescent(fSize);
			return num * (scale / 100f);
		}

		[LineNumberTable(225)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private float getRunWidth(string str, PdfFont font, float fSize, float scale)
		{
			// Effective text width scaled the same way as the heights, so alignment uses the drawn
			// width.
			float num = font.getEffectiveWidth(str, fSize);
			return num * (scale / 100f);
		}

		[LineNumberTable(new byte[]
		{
			160, 92, 103, 104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private float[] widthsForChunks(int chunks, float width)
		{
			// Every entry holds the full width; for example, chunks 3 and width 90 gives [90, 90,
			// 90].
			float[] fArray = new float[chunks];
			Arrays.fill(fArray, width);
			return fArray;
		}

		[LineNumberTable(new byte[]
		{
			160, 152, 136, 114, 141
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void deferredFormatting(OutputContext pageContext)
		{
			// Without a deferred formatter, the runs built by postProcess are kept.
			bool flag = this.deferredFormatter != null;
			if (flag)
			{
				// Output is cast to string and replaces the runs, so height-dependent layout
				// computed earlier is not recalculated here.
				string str = (string)this.deferredFormatter.apply(pageContext);
				this.runs = this.determineTextRuns(str);
			}
		}

		[LineNumberTable(new byte[]
		{
			160, 220, 103, 103, 159, 1, 103, 130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override PhysicalReportElement getCopyAsHeader()
		{
			// Marked as a copied header item, so isEmpty reports true for it. The copy constructor
			// leaves runs empty, hence the loop re-adds the same run objects.
			PhysicalCell physicalCell = new PhysicalCell(this);
			physicalCell.setCopiedHeaderItem(true);
			for (Iterator iterator = runs.iterator(); iterator.hasNext();)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)iterator.next();
				physicalCell.addRun(physicalTextRun);
			}
			return physicalCell;
		}

		[LineNumberTable(new byte[]
		{
			160, 117, 136, 141, 127, 7, 156, 179, 135, 108,
			110, 145, 103, 132, 215, 171, 139, 127, 22, 63,
			30, 5, 235, 69
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void draw(PdfCanvas canvas, PdfRegion region, OutputContext pageContext)
		{
			// Border and fill cover the whole region; text is placed inside the padded region.
			this.drawBorderAndFill(canvas, region);
			PdfRegion region2 = PhysicalReportModeler.adjustRegionForPadding(region, this.getPadding());
			PdfFontStyle style = PdfFontStyle.EMPTY.bold(this.fontStyle.isBold()).italic(this.fontStyle.isItalic());
			PdfFont font = PdfFactoryProvider.getFactory().getFontForField("Report Field", this.fontName, style, FontOverrideHandler.identity());
			// Font is applied to the canvas once, before any run is written.
			canvas.applyFont(font, this.fontSize, this.fontColor);
			// Must run before runs.size() is read, because it may replace the runs.
			this.deferredFormatting(pageContext);
			int size = this.runs.size();
			// Content height without vertical padding is the text block height that vertical
			// alignment positions.
			float height = base.removeVerticalPadding(this.getContentHeight());
			PdfRegion region3 = PhysicalReportElement.determineDrawingRegion(this.textAlignmentVertical, region2, height);
			Container container = Containers.list();
			// Several runs get stacked sub-regions; a single run uses the whole aligned region.
			// With no runs, the loop below draws nothing.
			bool flag = size > 1;
			if (flag)
			{
				container = PhysicalCell.splitRegion(region3, this.runs, (float)this.leading);
			}
			else
			{
				container = container.add(region3);
			}
			for (int i = 0; i < size; i++)
			{
				this.writeText(canvas, (PdfRegion)container.get(i), ((PhysicalTextRun)this.runs.get(i)).getContent(), this.textAlignmentHorizontal, ((PhysicalTextRun)this.runs.get(i)).getWidth(), ((PhysicalTextRun)this.runs.get(i)).getScale(), ((PhysicalTextRun)this.runs.get(i)).getDescentHeight());
			}
		}

		[LineNumberTable(new byte[]
		{
			160, 180, 108, 108, 145, 143, 211, 144
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void writeText(PdfCanvas canvas, PdfRegion region, string text, RptAlignmentHorizontal horListAlign, float width, float scale, float descentHeight)
		{
			// Region narrowed to the run's width according to horizontal alignment.
			PdfRegion region2 = PhysicalReportElement.alignRegionHorizontally(region, horListAlign, width);
			float num = region2.getOrigin().getX();
			// Adding the descent to the region's origin Y sets the y coordinate that is passed to
			// the canvas.
			float num2 = region2.getOrigin().getY() + descentHeight;
			// Scaled drawing is used only when the scale differs from 100, compared with
			// FloatUtil.areEqual.
			bool flag = !FloatUtil.areEqual(scale, 100f);
			if (flag)
			{
				canvas.drawScaledText(num, num2, PdfUtil.checkUrlInjection(text), scale);
			}
			else
			{
				canvas.drawText(num, num2, PdfUtil.checkUrlInjection(text));
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 49, 66, 103, 135, 98, 106, 159, 5, 105,
			137, 104, 104, 206, 104, 130, 165, 99, 147, 105,
			104, 163
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override PhysicalSplitContainer handleSplit(float heightToSplit, bool allowPageOverflow)
		{
			// Fills the first copy with runs that fit into heightToSplit minus vertical padding,
			// and puts the rest into the second copy.
			bool flag = allowPageOverflow;
			PhysicalCell copyAsSplit = this.getCopyAsSplit();
			PhysicalCell copyAsSplit2 = this.getCopyAsSplit();
			// Acts as a still-fitting flag. Once a run fails to fit, every later run goes to the
			// second part, even a shorter one, which keeps order.
			int num = 1;
			float num2 = base.removeVerticalPadding(heightToSplit);
			for (Iterator iterator = this.runs.iterator(); iterator.hasNext();)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)iterator.next();
				float height = physicalTextRun.getHeight();
				bool flag2 = num != 0 && height <= num2;
				if (flag2)
				{
					copyAsSplit.addRun(physicalTextRun);
					// Leading is charged after each fitted run. For example, with 30 available,
					// runs of 12 and leading 2, two runs fit (30 → 16 → 2) and the third moves on.
					num2 -= height;
					num2 -= (float)this.leading;
				}
				else
				{
					copyAsSplit2.addRun(physicalTextRun);
					num = 0;
				}
			}
			int num3 = 0;
			// When overflow is allowed and nothing fits, the first remaining run is forced into
			// the first part. That case is signalled by passing true as the third argument.
			bool flag3 = flag && copyAsSplit.isEmpty() && !copyAsSplit2.isEmpty();
			bool flag4 = flag3;
			if (flag4)
			{
				PhysicalTextRun run = copyAsSplit2.removeRun(0);
				copyAsSplit.addRun(run);
				num3 = 1;
			}
			return new PhysicalSplitContainer(copyAsSplit, copyAsSplit2, num3 != 0, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 87, 114
		})]
		public virtual void addRun(PhysicalTextRun run)
		{
			// Reassigns runs from the value add returns instead of relying on in-place mutation.
			this.runs = this.runs.add(run);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 92, 114, 114
		})]
		private PhysicalTextRun removeRun(int index)
		{
			// Looks the run up by index, then removes that run object and reassigns runs.
			PhysicalTextRun run = (PhysicalTextRun)this.runs.get(index);
			this.runs = this.runs.remove(run);
			return run;
		}

		[LineNumberTable(new byte[]
		{
			160, 206, 103, 135, 159, 1, 103, 130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PhysicalCell getCopyAsLateSplit()
		{
			// Full copy of the runs with keep-together switched off.
			PhysicalCell physicalCell = new PhysicalCell(this);
			physicalCell.setKeepTogetherIfPossible(false);
			for (Iterator iterator = runs.iterator(); iterator.hasNext();)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)iterator.next();
				physicalCell.addRun(physicalTextRun);
			}
			return physicalCell;
		}

		[LineNumberTable(new byte[]
		{
			160, 198, 103, 107
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PhysicalCell getCopyAsSplit()
		{
			// Starts with no runs and is set to repeat on every new page; handleSplit then fills
			// it.
			PhysicalCell physicalCell = new PhysicalCell(this);
			physicalCell.setRepeatOnNewPage(RptRepeatOnNewPage.ALWAYS);
			return physicalCell;
		}

		[LineNumberTable(new byte[]
		{
			160, 238, 167, 159, 1, 106, 162, 173, 154
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual float getContentHeight()
		{
			// Padding plus every run's height plus leading for each gap. For example, 3 runs of
			// 12, leading 2 and padding 4 gives 4 + 36 + 4 = 44.
			float num = base.getPaddingHeight();
			for (Iterator iterator = runs.iterator(); iterator.hasNext();)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)iterator.next();
				num += physicalTextRun.getHeight();
			}
			// Gaps are only counted when runs exist, so an empty cell is just its padding.
			bool flag = !runs.isEmpty();
			if (flag)
			{
				num += (float)((runs.size() - 1) * leading);
			}
			return num;
		}

		[LineNumberTable(347)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override float getHeight()
		{
			// Base class applies the minimum height to the computed content height.
			return base.ensureMinimumHeight(this.getContentHeight());
		}

		[LineNumberTable(408)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isEmpty()
		{
			// Copied header items count as empty even when they hold runs.
			return base.isCopiedHeaderItem() || this.runs.isEmpty();
		}

		[LineNumberTable(new byte[]
		{
			160, 162, 134, 119, 155, 116, 122, 137, 112, 133
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Container splitRegion(PdfRegion origRegion, Container runs, float leading)
		{
			// Stacks one region per run downward from the top-left corner. For example, with top
			// 700, heights 12 and leading 2, the origins are 688 and then 674.
			Container container = Containers.list();
			PdfPoint pdfPoint = new PdfPoint(origRegion.getLeft(), origRegion.getTop());
			for (Iterator iterator = runs.iterator(); iterator.hasNext();)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)iterator.next();
				// Origin sits at the run's bottom edge, one run height below the current cursor.
				PdfPoint point = pdfPoint.offset(0f, -physicalTextRun.getHeight());
				PdfRegion region = new PdfRegion(point, origRegion.getWidth(), physicalTextRun.getHeight());
				container = container.add(region);
				// Cursor moves below the region by the leading gap.
				pdfPoint = point.offset(0f, -leading);
			}
			return container;
		}

		[LineNumberTable(new byte[]
		{
			30, 137, 108, 108, 108, 108, 108, 108, 108, 108,
			107, 108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private PhysicalCell(PhysicalCell copy) : base(copy)
		{
			// Copies style and layout settings but not runs. The deferred formatter reference is
			// shared with the source.
			this.fontName = copy.fontName;
			this.fontColor = copy.fontColor;
			this.fontSize = copy.fontSize;
			this.leading = copy.leading;
			this.fontStyle = copy.fontStyle;
			this.textAlignmentHorizontal = copy.textAlignmentHorizontal;
			this.textAlignmentVertical = copy.textAlignmentVertical;
			this.textFitPreference = copy.textFitPreference;
			this.runs = Containers.list();
			this.deferredFormatter = copy.deferredFormatter;
		}

		[LineNumberTable(new byte[]
		{
			7, 171, 123, 107, 173, 127, 14, 127, 9, 127,
			9, 127, 14, 127, 9, 105, 127, 0, 105, 127,
			0, 105, 127, 0
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PhysicalCell(RptCell cell, float width, PhysicalFrame parentFrame) : base(cell, width)
		{
			// Missing padding falls back to EMPTY_PADDING.
			this.padding = (RptPadding)cell.getPadding().orElse(PhysicalReportElement.EMPTY_PADDING);
			this.runs = Containers.list();
			this.deferredFormatter = parentFrame.getDeferredFormatter(cell);
			PhysicalCell physicalCell2 = this;
			// Each attribute is taken from the cell when present; otherwise a supplier reads it
			// from the parent frame only then. requireNonNull makes a null frame fail here.
			Optional leading = cell.getLeading();
			PhysicalFrame physicalFrame = parentFrame;
			Objects.requireNonNull(physicalFrame);
			physicalCell2.leading = ((Float)leading.orElseGet(new LeadingSupplier(physicalFrame))).floatValue();
			PhysicalCell physicalCell3 = this;
			Optional fontName = cell.getFontName();
			PhysicalFrame physicalFrame2 = parentFrame;
			Objects.requireNonNull(physicalFrame2);
			physicalCell3.fontName = (string)fontName.orElseGet(new FontNameSupplier(physicalFrame2));
			PhysicalCell physicalCell4 = this;
			Optional fontColor = cell.getFontColor();
			PhysicalFrame physicalFrame3 = parentFrame;
			Objects.requireNonNull(physicalFrame3);
			physicalCell4.fontColor = (string)fontColor.orElseGet(new FontColorSupplier(physicalFrame3));
			PhysicalCell physicalCell5 = this;
			Optional fontSize = cell.getFontSize();
			PhysicalFrame physicalFrame4 = parentFrame;
			Objects.requireNonNull(physicalFrame4);
			physicalCell5.fontSize = ((Float)fontSize.orElseGet(new FontSizeSupplier(physicalFrame4))).floatValue();
			PhysicalCell physicalCell6 = this;
			Optional fontStyle = cell.getFontStyle();
			PhysicalFrame physicalFrame5 = parentFrame;
			Objects.requireNonNull(physicalFrame5);
			physicalCell6.fontStyle = (RptFontStyle)fontStyle.orElseGet(new FontStyleSupplier(physicalFrame5));
			PhysicalCell physicalCell7 = this;
			Optional textAlignmentHorizontal = cell.getTextAlignmentHorizontal();
			PhysicalFrame physicalFrame6 = parentFrame;
			Objects.requireNonNull(physicalFrame6);
			physicalCell7.textAlignmentHorizontal = (RptAlignmentHorizontal)textAlignmentHorizontal.orElseGet(new HorizontalAlignmentSupplier(physicalFrame6));
			PhysicalCell physicalCell8 = this;
			Optional textAlignmentVertical = cell.getTextAlignmentVertical();
			PhysicalFrame physicalFrame7 = parentFrame;
			Objects.requireNonNull(physicalFrame7);
			physicalCell8.textAlignmentVertical = (RptAlignmentVertical)textAlignmentVertical.orElseGet(new VerticalAlignmentSupplier(physicalFrame7));
			PhysicalCell physicalCell9 = this;
			Optional textFitPreference = cell.getTextFitPreference();
			PhysicalFrame physicalFrame8 = parentFrame;
			Objects.requireNonNull(physicalFrame8);
			physicalCell9.textFitPreference = (RptTextFitPreference)textFitPreference.orElseGet(new TextFitPreferenceSupplier(physicalFrame8));
		}

		/// <summary>
		/// Matches \r\n, \n or \r, trying \r\n first so it counts as one break. The lookahead skips
		/// a break at the end of the input.
		/// </summary>
		public static readonly Pattern EOL_PATTERN = Pattern.compile("(\r\n|\n|\r)(?!$)");

		/// <summary>
		/// Each nested supplier defers one attribute lookup to the frame, used only when the cell
		/// lacks that attribute.
		/// </summary>
		private sealed class LeadingSupplier : Supplier
		{
			internal LeadingSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				// Boxed as Float so the constructor can cast the Optional result and call
				// floatValue.
				return Float.valueOf(this.frame.getLeading());
			}

			private readonly PhysicalFrame frame;
		}

		private sealed class FontNameSupplier : Supplier
		{
			internal FontNameSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				return this.frame.getFontName();
			}

			private readonly PhysicalFrame frame;
		}

		private sealed class FontColorSupplier : Supplier
		{
			internal FontColorSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				return this.frame.getFontColor();
			}

			private readonly PhysicalFrame frame;
		}

		private sealed class FontSizeSupplier : Supplier
		{
			internal FontSizeSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				// Boxed the same way as the leading value for the constructor's cast.
				return Float.valueOf(this.frame.getFontSize());
			}

			private readonly PhysicalFrame frame;
		}

		private sealed class FontStyleSupplier : Supplier
		{
			internal FontStyleSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				return this.frame.getFontStyle();
			}

			private readonly PhysicalFrame frame;
		}

		private sealed class HorizontalAlignmentSupplier : Supplier
		{
			internal HorizontalAlignmentSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				return this.frame.getTextAlignmentHorizontal();
			}

			private readonly PhysicalFrame frame;
		}

		private sealed class VerticalAlignmentSupplier : Supplier
		{
			internal VerticalAlignmentSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				return this.frame.getTextAlignmentVertical();
			}

			private readonly PhysicalFrame frame;
		}

		private sealed class TextFitPreferenceSupplier : Supplier
		{
			internal TextFitPreferenceSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				// Read lazily, like the other frame defaults, only when the cell gives no fit
				// preference.
				return this.frame.getTextFitPreference();
			}

			private readonly PhysicalFrame frame;
		}
	}
}
