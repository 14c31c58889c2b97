/*
 * Turns a report cell's text into a list of measured text runs, draws them onto a PDF canvas and
 * splits them across pages. The text comes from the cell's formatter, or at draw time from a
 * deferred formatter. It is measured with the report field font and broken into chunks by
 * PdfChain, either scaled per line or wrapped to the content width. Each chunk becomes a run, and
 * all runs then share the tallest ascent and descent. The runs field is the shared state:
 * postProcess and deferred formatting replace it, getContentHeight sums it, handleSplit deals it
 * out to two copies and draw renders one region per run.
 */
using System;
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
		private static string extractValue(RptCell cell, OutputContext context)
		{
			// Formats with no input context and falls back to an empty string when the formatter
			// yields no value.
			return cell.getFormatter().format(InputContext.none(), context).getOrElse("");
		}

		private Container determineTextRuns(string text)
		{
			float contentWidth = getAvailableContentWidth((float)width, padding);
			PdfFontStyle pdfFontStyle = PdfFontStyle.frg.bold(fontStyle.isBold()).italic(fontStyle.isItalic());
			PdfFont font = PdfFactoryProvider.getFactory().getFontForField("Report Field", fontName, pdfFontStyle, FontOverrideHandler.identity());
			// Null or empty text is laid out as a single space.
			string content = text != null && text.Length != 0 ? text : " ";
			return processContent(content, fontSize, font, contentWidth, textFitPreference);
		}

		private float getAvailableContentWidth(float totalWidth, RptPadding cellPadding)
		{
			// Horizontal padding is taken off the cell width, e.g. width 100 with left padding 5
			// and right padding 3 leaves 92.
			return (float)((float)((float)totalWidth - cellPadding.getLeftPadding()) - cellPadding.getRightPadding());
		}

		private Container processContent(string text, float size, PdfFont font, float contentWidth, RptTextFitPreference fitPreference)
		{
			Container result = Containers.list();
			PdfChain pdfChain;
			float scale;
			// On the scaling path, PdfChain gets one width per line-break-delimited chunk, all
			// equal to the content width, and reports the scale it chose. On the other path the
			// text is wrapped to the content width, jog selects the boolean option, and the scale
			// stays at 100.
			if (this.shouldScale(fitPreference, contentWidth))
			{
				float[] widths = this.widthsForChunks(PhysicalCell.countChunks(text), contentWidth);
				pdfChain = new PdfChain(text, widths, font, size, 9);
				scale = pdfChain.getScale();
			}
			else
			{
				pdfChain = new PdfChain(text, contentWidth, font, size, fitPreference == RptTextFitPreference.jog);
				// Scale is a percentage: the height and width helpers multiply by scale / 100, so
				// 100 leaves measurements unchanged.
				scale = 100f;
			}
			float maxAscent = 0f;
			float maxDescent = 0f;
			for (int i = 0; i < pdfChain.getChunkCount(); i++)
			{
				string chunk = pdfChain.getChunk(i);
				// Leading whitespace is stripped from every chunk after the first, so later lines
				// start flush while the first keeps its spacing.
				if (i > 0)
				{
					chunk = java.lang.String.instancehelper_replaceAll(chunk, "^\\s+", "");
				}
				// Ascent and descent depend only on font, size and scale, which are fixed for the
				// whole loop, so every run gets the same values here.
				float ascentHeight = this.getAscentHeight(font, size, scale);
				if (ascentHeight > maxAscent)
				{
					maxAscent = ascentHeight;
				}
				float descentHeight = this.getDescentHeight(font, size, scale);
				if (descentHeight > maxDescent)
				{
					maxDescent = descentHeight;
				}
				float runWidth = this.getRunWidth(chunk, font, size, scale);
				result = result.add(new PhysicalTextRun(chunk, ascentHeight, descentHeight, runWidth, scale));
			}
			// A second pass stamps the largest ascent and descent onto every run, so each line has
			// the same height.
			foreach (object obj in result)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)obj;
				physicalTextRun.setAscentHeight(maxAscent);
				physicalTextRun.setDescentHeight(maxDescent);
			}
			return result;
		}

		/// <summary>
		/// Only the joe fit preference selects scaling; contentWidth does not affect the result.
		/// </summary>
		private bool shouldScale(RptTextFitPreference fitPreference, float contentWidth)
		{
			return fitPreference == RptTextFitPreference.joe;
		}

		/// <summary>
		/// Returns one more than the number of line breaks that are not at the end of the text,
		/// e.g. "a\nb\nc" gives 3 and "a\n" gives 1; null counts as one chunk.
		/// </summary>
		protected internal static int countChunks(string str)
		{
			if (str == null)
			{
				return 1;
			}
			int count = 1;
			Matcher matcher = PhysicalCell.EOL_PATTERN.matcher(CharSequence.Cast(str));
			while (matcher.find())
			{
				count++;
			}
			return count;
		}

		private float[] widthsForChunks(int chunkCount, float chunkWidth)
		{
			float[] array = new float[chunkCount];
			Arrays.fill(array, (float)chunkWidth);
			return array;
		}

		/// <summary>
		/// Scales the font ascent by the percentage, e.g. ascent 8 at scale 75 gives 6; the descent
		/// and width helpers below work the same way.
		/// </summary>
		private float getAscentHeight(PdfFont font, float size, float scale)
		{
			float ascent = font.getAscent((float)size);
			return (float)(ascent * ((float)scale / 100f));
		}

		private float getDescentHeight(PdfFont font, float size, float scale)
		{
			float descent = font.getDescent((float)size);
			return (float)(descent * ((float)scale / 100f));
		}

		private float getRunWidth(string text, PdfFont font, float size, float scale)
		{
			return (float)(font.getEffectiveWidth(text, (float)size) * ((float)scale / 100f));
		}

		/// <summary>
		/// When a deferred formatter is set, the text is recomputed from the page's output context
		/// and replaces any runs made by postProcess.
		/// </summary>
		private void deferredFormatting(OutputContext context)
		{
			if (this.deferredFormatter != null)
			{
				string str = (string)this.deferredFormatter.apply(context);
				this.runs = this.determineTextRuns(str);
			}
		}

		/// <summary>
		/// Padding plus every run's height plus one leading gap between neighbouring runs, e.g.
		/// padding 4, three runs of 10 and leading 2 give 4 + 30 + 4 = 38.
		/// </summary>
		public virtual float getContentHeight()
		{
			float height = this.getPaddingHeight();
			foreach (object obj in this.runs)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)obj;
				height += physicalTextRun.getHeight();
			}
			if (!this.runs.isEmpty())
			{
				height += (float)((this.runs.size() - 1) * this.leading);
			}
			return height;
		}

		/// <summary>
		/// Stacks one region per run downward from the region's top edge. Each region is the full
		/// width and as tall as its run, with its origin at the bottom. The next run starts a
		/// further leading below, since y decreases downward.
		/// </summary>
		private static Container splitRegion(Region region, Container textRuns, float lineLeading)
		{
			Container container = Containers.list();
			Point origin = new Point(region.getLeft(), region.getTop());
			foreach (object obj in textRuns)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)obj;
				Point point = origin.offset(0f, -physicalTextRun.getHeight());
				Region runRegion = new Region(point, region.getWidth(), physicalTextRun.getHeight());
				container = container.add(runRegion);
				origin = point.offset(0f, -lineLeading);
			}
			return container;
		}

		private void writeText(PdfCanvas canvas, Region region, string text, RptAlignmentHorizontal alignment, float textWidth, float scale, float descentHeight)
		{
			Region aligned = PhysicalReportElement.alignRegionHorizontally(region, alignment, textWidth);
			float x = aligned.getOrigin().getX();
			// The baseline is raised from the bottom of the run's region by the descent, so
			// descenders stay inside the region.
			float y = aligned.getOrigin().getY() + descentHeight;
			if (!FloatUtil.areEqual((float)scale, 100f))
			{
				canvas.drawScaledText(x, y, PdfUtil.checkUrlInjection(text), scale);
				return;
			}
			canvas.drawText(x, y, PdfUtil.checkUrlInjection(text));
		}

		/// <summary>
		/// Copies styling, leading, fit preference and the deferred formatter but starts with no
		/// runs; each copy method adds the runs it needs.
		/// </summary>
		private PhysicalCell(PhysicalCell other) : base(other)
		{
			this.fontName = other.fontName;
			this.fontColor = other.fontColor;
			this.fontSize = other.fontSize;
			this.leading = other.leading;
			this.fontStyle = other.fontStyle;
			this.textAlignmentHorizontal = other.textAlignmentHorizontal;
			this.textAlignmentVertical = other.textAlignmentVertical;
			this.textFitPreference = other.textFitPreference;
			this.runs = Containers.list();
			this.deferredFormatter = other.deferredFormatter;
		}

		public virtual void addRun(PhysicalTextRun run)
		{
			this.runs = this.runs.add(run);
		}

		/// <summary>
		/// Returns an empty copy whose repeat-on-new-page setting is joz; handleSplit makes both
		/// halves of a split this way.
		/// </summary>
		public virtual PhysicalCell getCopyAsSplit()
		{
			PhysicalCell physicalCell = new PhysicalCell(this);
			physicalCell.setRepeatOnNewPage(RptRepeatOnNewPage.joz);
			return physicalCell;
		}

		public override bool isEmpty()
		{
			return this.isCopiedHeaderItem() || this.runs.isEmpty();
		}

		/// <summary>
		/// Takes the run at the index out of the runs field by removing that run object, and
		/// returns it.
		/// </summary>
		private PhysicalTextRun removeRun(int index)
		{
			PhysicalTextRun physicalTextRun = (PhysicalTextRun)this.runs.get(index);
			this.runs = this.runs.remove(physicalTextRun);
			return physicalTextRun;
		}

		/// <summary>
		/// Copies every run and turns off keep-together, so the copy's runs can still be split
		/// later.
		/// </summary>
		public virtual PhysicalCell getCopyAsLateSplit()
		{
			PhysicalCell physicalCell = new PhysicalCell(this);
			physicalCell.setKeepTogetherIfPossible(false);
			foreach (object obj in this.runs)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)obj;
				physicalCell.addRun(physicalTextRun);
			}
			return physicalCell;
		}

		/// <summary>
		/// Returns null when the cell is marked remove-if-empty and its formatted text is empty.
		/// Otherwise it lays out the text into runs and returns this same instance.
		/// </summary>
		public virtual PhysicalCell postProcess(com.intuit.cg.fs.fps.ml.report.RptCell cell)
		{
			string text = PhysicalCell.extractValue(cell, OutputContext.none());
			if (cell.isRemoveIfEmpty() && StringUtil.isEmpty(text))
			{
				return null;
			}
			this.runs = this.determineTextRuns(text);
			return this;
		}

		/// <summary>
		/// Draws border and fill on the full region, then text inside the padded region. The text
		/// block's padding-free height decides its vertical placement through
		/// determineDrawingRegion.
		/// </summary>
		public override void draw(PdfCanvas canvas, Region region, OutputContext pageContext)
		{
			this.drawBorderAndFill(canvas, region);
			Region region2 = PhysicalReportModeler.adjustRegionForPadding(region, this.getPadding());
			PdfFontStyle pdfFontStyle = PdfFontStyle.frg.bold(this.fontStyle.isBold()).italic(this.fontStyle.isItalic());
			PdfFont font = PdfFactoryProvider.getFactory().getFontForField("Report Field", this.fontName, pdfFontStyle, FontOverrideHandler.identity());
			canvas.applyFont(font, this.fontSize, Optional.ofNullable(this.fontColor));
			// Deferred formatting can replace the runs, so it must run before the run count and
			// content height are read below.
			this.deferredFormatting(pageContext);
			int size = this.runs.size();
			float height = this.getContentHeight();
			height = this.removeVerticalPadding(height);
			Region region3 = this.determineDrawingRegion(this.textAlignmentVertical, region2, height);
			Container container = Containers.list();
			// A single run uses the whole drawing region; only several runs need one region each.
			if (size > 1)
			{
				container = PhysicalCell.splitRegion(region3, this.runs, this.leading);
			}
			else
			{
				container = container.add(region3);
			}
			for (int i = 0; i < size; i++)
			{
				this.writeText(canvas, (Region)container.get(i), ((PhysicalTextRun)this.runs.get(i)).getContent(), this.textAlignmentHorizontal, ((PhysicalTextRun)this.runs.get(i)).getWidth(), ((PhysicalTextRun)this.runs.get(i)).getScale(), ((PhysicalTextRun)this.runs.get(i)).getDescentHeight());
			}
		}

		/// <summary>
		/// Header copies keep all runs and are flagged as copied header items, which makes isEmpty
		/// report them as empty.
		/// </summary>
		public override PhysicalReportElement getCopyAsHeader()
		{
			PhysicalCell physicalCell = new PhysicalCell(this);
			physicalCell.setCopiedHeaderItem(true);
			foreach (object obj in this.runs)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)obj;
				physicalCell.addRun(physicalTextRun);
			}
			return physicalCell;
		}

		public override float getHeight()
		{
			return this.ensureMinimumHeight(this.getContentHeight());
		}

		/// <summary>
		/// Runs move to the first part while each fits in the height left after vertical padding,
		/// and each run placed costs its height plus leading. After the first run that does not
		/// fit, every later run goes to the second part, even a shorter one. E.g. 25 available with
		/// runs of 10, 10, 10 and leading 2 leaves 13, then 1, so the third run goes to the second
		/// part.
		/// </summary>
		protected internal override PhysicalSplitContainer handleSplit(float heightToSplit, bool allowPageOverflow)
		{
			bool overflowed = false;
			PhysicalCell physicalCell = this.getCopyAsSplit();
			PhysicalCell physicalCell2 = this.getCopyAsSplit();
			bool fitting = true;
			float remaining = this.removeVerticalPadding((float)heightToSplit);
			foreach (object obj in this.runs)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)obj;
				float height = physicalTextRun.getHeight();
				if (fitting && height <= remaining)
				{
					physicalCell.addRun(physicalTextRun);
					remaining -= height;
					remaining -= this.leading;
				}
				else
				{
					physicalCell2.addRun(physicalTextRun);
					fitting = false;
				}
			}
			// When overflow is allowed and nothing fit, the first run is moved into the first part
			// anyway and the split is flagged as overflowed, so the content still advances.
			if (allowPageOverflow && physicalCell.isEmpty() && !physicalCell2.isEmpty())
			{
				PhysicalTextRun physicalTextRun2 = physicalCell2.removeRun(0);
				physicalCell.addRun(physicalTextRun2);
				overflowed = true;
			}
			return new PhysicalSplitContainer(physicalCell, physicalCell2, overflowed, false);
		}

		/// <summary>
		/// Returns 0 when there are no runs; getMaxDescentHeight works the same way.
		/// </summary>
		public virtual float getMaxAscentHeight()
		{
			float max = 0f;
			foreach (object obj in this.runs)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)obj;
				float ascentHeight = physicalTextRun.getAscentHeight();
				if (ascentHeight > max)
				{
					max = ascentHeight;
				}
			}
			return max;
		}

		public virtual float getMaxDescentHeight()
		{
			float max = 0f;
			foreach (object obj in this.runs)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)obj;
				float descentHeight = physicalTextRun.getDescentHeight();
				if (descentHeight > max)
				{
					max = descentHeight;
				}
			}
			return max;
		}

		/// <summary>
		/// Overwrites every run's ascent and descent, which changes the run heights and so what
		/// getContentHeight and handleSplit compute.
		/// </summary>
		public virtual void updateRunHeights(float updatedAscentHeight, float updatedDescentHeight)
		{
			foreach (object obj in this.runs)
			{
				PhysicalTextRun physicalTextRun = (PhysicalTextRun)obj;
				physicalTextRun.setAscentHeight(updatedAscentHeight);
				physicalTextRun.setDescentHeight(updatedDescentHeight);
			}
		}

		public virtual Container getRuns()
		{
			return this.runs;
		}

		static PhysicalCell()
		{
			// Matches CRLF, LF or CR unless the break ends the input, so a trailing line break
			// adds no extra chunk in countChunks.
			PhysicalCell.EOL_PATTERN = Pattern.compile("(\r\n|\n|\r)(?!$)");
		}

		/// <summary>
		/// Each supplier in this group reads one property from its PhysicalFrame every time get is
		/// called, returning float properties boxed as Float.
		/// </summary>
		private sealed class LeadingSupplier : Supplier
		{
			private readonly PhysicalFrame frame;

			internal LeadingSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				return Float.valueOf(this.frame.getLeading());
			}
		}

		private sealed class FontNameSupplier : Supplier
		{
			private readonly PhysicalFrame frame;

			internal FontNameSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				return this.frame.getFontName();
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
				return this.frame.getFontColor();
			}
		}

		private sealed class FontSizeSupplier : Supplier
		{
			private readonly PhysicalFrame frame;

			internal FontSizeSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				return Float.valueOf(this.frame.getFontSize());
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
				return this.frame.getFontStyle();
			}
		}

		private sealed class HorizontalAlignmentSupplier : Supplier
		{
			private readonly PhysicalFrame frame;

			internal HorizontalAlignmentSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				return this.frame.getTextAlignmentHorizontal();
			}
		}

		private sealed class VerticalAlignmentSupplier : Supplier
		{
			private readonly PhysicalFrame frame;

			internal VerticalAlignmentSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				return this.frame.getTextAlignmentVertical();
			}
		}

		private sealed class TextFitPreferenceSupplier : Supplier
		{
			private readonly PhysicalFrame frame;

			internal TextFitPreferenceSupplier(PhysicalFrame frame)
			{
				this.frame = frame;
			}

			public object get()
			{
				return this.frame.getTextFitPreference();
			}
		}
	}
}
