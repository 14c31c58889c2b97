/*
 * Turns a report into PDF pages by first laying it out into page-sized pieces with a modeler
 * visitor, then drawing each piece onto the writer's content-under layer with a second visitor.
 * Before a page is drawn, its nested frames are walked down to their text runs, and runs that are
 * blank or still hold the last written page number get the current page number. The walk goes from
 * the page frame to its non-empty child frames, then to their non-empty child frames, then to
 * those frames' cells, then to each cell's runs. A page whose fitting piece overflowed is clipped
 * to the padded page region. A separate count method repeats the layout step to report how many
 * pages it yields.
 */
using com.intuit.cg.fs.fps.ml.report;
using com.intuit.cg.fs.fps.report;
using com.intuit.cg.fs.fps.util;
using com.intuit.cg.fs.fps.api;
using Region = com.intuit.cg.fs.fps.render.Region;
using java.util;
using java.util.stream;

namespace com.intuit.cg.fs.fps.pdf.itext
{
	/// <summary>
	/// A static-only helper. The nested classes below are hand-written stream predicates, mappers
	/// and consumers that call back into its private static methods.
	/// </summary>
	public sealed class ITextReportWriter : java.lang.Object
	{
		/// <summary>
		/// Last page number written into a text run. It is kept per thread and reset at the start
		/// of each write, so it does not carry over between reports or concurrent writes.
		/// </summary>
		[System.ThreadStatic]
		private static int previousPage;

		/// <summary>
		/// Lays out the report, then writes each page piece in order, numbering pages from 1. The
		/// modeler starts from a portrait frame as wide as the padded page and fills it while
		/// visiting the report.
		/// </summary>
		public static void write(RptReport reportToWrite, com.belvolio.text.pdf.PdfWriter writer, com.belvolio.text.Document document, java.util.Optional/*<Color>*/ dataFontColor)
		{
			// Resets the numbering state for this write. With 0 here, a run reading "0" on page 1
			// is treated as a stale number and becomes "1".
			previousPage = 0;
			PhysicalDocumentDefinition physicalDocumentDefinition = new PhysicalDocumentDefinition(document);
			PhysicalPortraitFrame frame = new PhysicalPortraitFrame(physicalDocumentDefinition.getPageWidthWithPadding());
			ITextPhysicalReportModeler iTextPhysicalReportModeler = new ITextPhysicalReportModeler(frame, physicalDocumentDefinition);
			reportToWrite.accept(iTextPhysicalReportModeler);
			Container physicalReportPages = iTextPhysicalReportModeler.getPhysicalReportPages();
			// The drawable region starts at the left and bottom padding and is as wide and tall as
			// the padded page. Both the clip and the page writer use it.
			Region bounds = new Region(new Point(physicalDocumentDefinition.getLeftPadding(), physicalDocumentDefinition.getBottomPadding()), physicalDocumentDefinition.getPageWidthWithPadding(), physicalDocumentDefinition.getPageHeightWithPadding());
			int pageNumber = 1;
			Iterator iterator = physicalReportPages.iterator();
			while (iterator.hasNext())
			{
				// Each page entry is cast to a split container, so any other element type in the
				// container fails here with a cast error.
				PhysicalSplitContainer physicalSplitContainer = (PhysicalSplitContainer)iterator.next();
				// Only the piece that fits is drawn, and its overflow flag decides whether
				// writePage clips.
				writePage(physicalSplitContainer.getPieceThatFits(), writer.getDirectContentUnder(), bounds, physicalSplitContainer.isOverflowInFittingPiece(), dataFontColor, pageNumber);
				// A new page follows every piece, including the last one.
				physicalDocumentDefinition.getDocument().newPage();
				pageNumber++;
			}
		}

		/// <summary>
		/// Numbers the page's text runs first so the page writer draws the updated content. It then
		/// renders the piece through the visitor and closes the canvas whether or not drawing
		/// failed.
		/// </summary>
		private static void writePage(PhysicalReportElement reportToWrite, com.belvolio.text.pdf.PdfContentByte directContent, Region bounds, bool isContainerSplit, java.util.Optional dataFontColor, int pageNumber)
		{
			bool flag = isContainerSplit;
			ITextCanvas canvas = new ITextCanvas(directContent);
			System.Exception primaryException = null;
			try
			{
				// Numbering applies only when the top element is a portrait or landscape frame.
				// Any other element is drawn without renumbering.
				if (reportToWrite is PhysicalLandscapeFrame || reportToWrite is PhysicalPortraitFrame)
				{
					PhysicalFrame physicalFrame = (reportToWrite is PhysicalLandscapeFrame) ? (PhysicalFrame)(PhysicalLandscapeFrame)reportToWrite : (PhysicalPortraitFrame)reportToWrite;
					getPhysicalFrameStream(physicalFrame.getChildren()).forEach(new FramePageNumberer(pageNumber));
				}
				if (flag)
				{
					// The clip sits between a save and a restore so it does not stay on the
					// content layer for later drawing.
					canvas.saveState();
					canvas.clipTo(bounds);
				}
				ITextPhysicalReportWriter physicalReportWriter = new ITextPhysicalReportWriter(canvas, bounds, dataFontColor);
				reportToWrite.accept(physicalReportWriter);
				if (flag)
				{
					canvas.restoreState();
				}
			}
			catch (System.Exception ex)
			{
				// The exception is kept so the finally block can tell a failing body from one that
				// finished normally.
				primaryException = ex;
				throw;
			}
			finally
			{
				// On the normal path, a failure in close propagates as is. On the failing path, it
				// is attached to the primary exception as suppressed, so the original error is the
				// one rethrown.
				if (primaryException == null)
				{
					canvas.close();
				}
				else
				{
					try
					{
						canvas.close();
					}
					catch (System.Exception closeException)
					{
						java.lang.Throwable.instancehelper_addSuppressed(primaryException, closeException);
					}
				}
			}
		}

		/// <summary>
		/// Returns the child frames that have at least one child. Frames with no children are
		/// dropped because they hold nothing to number.
		/// </summary>
		private static Stream getPhysicalFrameStream(Container children)
		{
			return children.stream().filter(new IsPhysicalFramePredicate()).map(new ToPhysicalFrameFunction())
				.filter(new HasChildrenPredicate());
		}

		/// <summary>
		/// Returns only the cells among the children. Frames and other elements are ignored at this
		/// level.
		/// </summary>
		private static Stream getPhysicalCellStream(Container children)
		{
			return children.stream().filter(new IsPhysicalCellPredicate()).map(new ToPhysicalCellFunction());
		}

		/// <summary>
		/// This is the second level of the walk, where frames inside a page-level frame are
		/// searched for further non-empty frames.
		/// </summary>
		private static void numberFrame(int pageNumber, PhysicalFrame frame)
		{
			getPhysicalFrameStream(frame.getChildren()).forEach(new InnerFramePageNumberer(pageNumber));
		}

		private static bool isPhysicalFrame(PhysicalReportElement element)
		{
			return element is PhysicalFrame;
		}

		private static PhysicalFrame toPhysicalFrame(PhysicalReportElement element)
		{
			return (PhysicalFrame)element;
		}

		private static bool isPhysicalCell(PhysicalReportElement element)
		{
			return element is PhysicalCell;
		}

		private static PhysicalCell toPhysicalCell(PhysicalReportElement element)
		{
			return (PhysicalCell)element;
		}

		/// <summary>
		/// This is the third level of the walk, covering cells directly inside the inner frames.
		/// Cells nested deeper are not reached.
		/// </summary>
		private static void numberInnerFrame(int pageNumber, PhysicalFrame frame)
		{
			getPhysicalCellStream(frame.getChildren()).forEach(new CellPageNumberer(pageNumber));
		}

		private static void numberCell(int pageNumber, PhysicalCell cell)
		{
			cell.getRuns().stream().forEach(new TextRunPageNumberer(pageNumber));
		}

		/// <summary>
		/// A run is rewritten when it is blank or reads exactly the decimal form of previousPage.
		/// For example, on page 3 with previousPage at 2, a run reading "2" becomes "3" and
		/// previousPage becomes 3, while a run reading "7" is left alone.
		/// </summary>
		private static void numberTextRun(int pageNumber, PhysicalTextRun physicalTextRun)
		{
			if (physicalTextRun.isEmptyOrBlank() || physicalTextRun.getContent().Equals(java.lang.String.valueOf(previousPage)))
			{
				physicalTextRun.overrideContent(java.lang.String.valueOf(pageNumber));
				previousPage = pageNumber;
			}
		}

		/// <summary>
		/// The constructor is private so the class cannot be instantiated, since every entry point
		/// is static.
		/// </summary>
		private ITextReportWriter()
		{
		}

		/// <summary>
		/// Runs the same layout steps as write, without drawing or numbering, and returns the
		/// number of page containers produced. It does not touch previousPage.
		/// </summary>
		public static int getReportTotalPageCount(RptReport reportToWrite, com.belvolio.text.Document document)
		{
			PhysicalDocumentDefinition physicalDocumentDefinition = new PhysicalDocumentDefinition(document);
			PhysicalPortraitFrame frame = new PhysicalPortraitFrame(physicalDocumentDefinition.getPageWidthWithPadding());
			ITextPhysicalReportModeler iTextPhysicalReportModeler = new ITextPhysicalReportModeler(frame, physicalDocumentDefinition);
			reportToWrite.accept(iTextPhysicalReportModeler);
			Container physicalReportPages = iTextPhysicalReportModeler.getPhysicalReportPages();
			return physicalReportPages.size();
		}

		/// <summary>
		/// A stream consumer for page-level child frames that passes the page number on to
		/// numberFrame.
		/// </summary>
		private sealed class FramePageNumberer : java.util.function.Consumer
		{
			private readonly int pageNumber;

			internal FramePageNumberer(int pageNumber)
			{
				this.pageNumber = pageNumber;
			}

			public void accept(object obj)
			{
				numberFrame(pageNumber, (PhysicalFrame)obj);
			}

			/// <summary>
			/// Uses the default interface behaviour through the shared Java helper.
			/// </summary>
			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Keeps only frame elements. The cast expects every stream item to be a report element.
		/// </summary>
		private sealed class IsPhysicalFramePredicate : java.util.function.Predicate
		{
			internal IsPhysicalFramePredicate()
			{
			}

			public bool test(object obj)
			{
				return isPhysicalFrame((PhysicalReportElement)obj);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Narrows stream items to frames, and runs only after the frame filter has accepted them.
		/// </summary>
		private sealed class ToPhysicalFrameFunction : java.util.function.Function
		{
			internal ToPhysicalFrameFunction()
			{
			}

			public object apply(object obj)
			{
				return toPhysicalFrame((PhysicalReportElement)obj);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Drops frames with no children, so empty frames are never walked further.
		/// </summary>
		private sealed class HasChildrenPredicate : java.util.function.Predicate
		{
			internal HasChildrenPredicate()
			{
			}

			public bool test(object obj)
			{
				return ((PhysicalFrame)obj).hasChildren();
			}

			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Keeps only cell elements among a frame's children.
		/// </summary>
		private sealed class IsPhysicalCellPredicate : java.util.function.Predicate
		{
			internal IsPhysicalCellPredicate()
			{
			}

			public bool test(object obj)
			{
				return isPhysicalCell((PhysicalReportElement)obj);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Narrows stream items to cells after the cell filter.
		/// </summary>
		private sealed class ToPhysicalCellFunction : java.util.function.Function
		{
			internal ToPhysicalCellFunction()
			{
			}

			public object apply(object obj)
			{
				return toPhysicalCell((PhysicalReportElement)obj);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// A consumer for frames one level down that hands each one to numberInnerFrame.
		/// </summary>
		private sealed class InnerFramePageNumberer : java.util.function.Consumer
		{
			private readonly int pageNumber;

			internal InnerFramePageNumberer(int pageNumber)
			{
				this.pageNumber = pageNumber;
			}

			public void accept(object obj)
			{
				numberInnerFrame(pageNumber, (PhysicalFrame)obj);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// A consumer for cells that numbers every run in each cell.
		/// </summary>
		private sealed class CellPageNumberer : java.util.function.Consumer
		{
			private readonly int pageNumber;

			internal CellPageNumberer(int pageNumber)
			{
				this.pageNumber = pageNumber;
			}

			public void accept(object obj)
			{
				numberCell(pageNumber, (PhysicalCell)obj);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// A consumer for single text runs that applies the blank-or-previous-number rule with this
		/// page's number.
		/// </summary>
		private sealed class TextRunPageNumberer : java.util.function.Consumer
		{
			private readonly int pageNumber;

			internal TextRunPageNumberer(int pageNumber)
			{
				this.pageNumber = pageNumber;
			}

			public void accept(object obj)
			{
				numberTextRun(pageNumber, (PhysicalTextRun)obj);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
