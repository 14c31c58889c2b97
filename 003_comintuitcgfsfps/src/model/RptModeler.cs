namespace com.intuit.cg.fs.fps.model
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml.formatter;
	using com.intuit.cg.fs.fps.ml.report;
	using java.util;

	/// <summary>
	/// Evaluates the formatters of a report against the input: each cell gets its text now,
	/// except deferred cells (page numbers and the like), whose formatting is kept for when
	/// their page is drawn.
	/// </summary>
	public class RptModeler : java.lang.Object
	{
		private readonly RptFrameBase template;
		private readonly InputContext inCtx;
		private readonly OutputContext outCtx;
		private readonly Optional pageHeader;
		private readonly Map deferredFormattingCells = new HashMap();

		/// <summary>Hook run before a modeler is used; nothing to set up here.</summary>
		[SpecialName]
		public static void ensureInitialized()
		{
		}

		/// <param name="pageHeader">a frame printed at the top of every page of the report, when given</param>
		public RptModeler(RptReport template, InputContext inCtx, OutputContext outCtx, Optional pageHeader)
		{
			this.template = template;
			this.inCtx = inCtx;
			this.outCtx = outCtx;
			this.pageHeader = pageHeader;
		}

		internal RptModeler(RptFrameBase template, InputContext inCtx, OutputContext outCtx)
		{
			this.template = template;
			this.inCtx = inCtx;
			this.outCtx = outCtx;
			this.pageHeader = Optional.empty();
		}

		public static RptReport model(RptReport report, InputContext inCtx)
		{
			return new RptModeler(report, inCtx, OutputContext.none(), Optional.empty()).model();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual RptReport model()
		{
			RptReport report = (RptReport)template;
			RptReport.Builder builder = RptReport.builder(report, RptCopyType.SHALLOW);
			if (pageHeader.isPresent())
			{
				builder.element((RptShapeBase)pageHeader.get());
			}
			addModeled(builder, report);
			return (RptReport)builder.build();
		}

		internal virtual RptFrame modelFrame()
		{
			return (RptFrame)modelElement(template);
		}

		/// <summary>Cells whose text is made when their page is drawn, with the function that makes it.</summary>
		public virtual Map getDeferredFormattingCells()
		{
			return deferredFormattingCells;
		}

		private void addModeled(RptFrameBase.FrameBaseBuilder builder, RptFrameBase frame)
		{
			Iterator iterator = frame.getElements().iterator();
			while (iterator.hasNext())
			{
				builder.element(modelElement((RptShapeBase)iterator.next()));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private RptShapeBase modelElement(RptShapeBase element)
		{
			if (element is RptFrame)
			{
				RptFrame.Builder builder = RptFrame.builder((RptFrame)element, RptCopyType.SHALLOW);
				addModeled(builder, (RptFrame)element);
				return (RptShapeBase)builder.build();
			}
			if (element is RptCell)
			{
				RptCell cell = (RptCell)element;
				if (cell.isDeferredCell())
				{
					deferredFormattingCells.put(cell, new DeferredFormat(cell.getFormatter(), inCtx));
					return cell;
				}
				string text = cell.getFormatter().format(inCtx, outCtx).getOrElse("");
				return (RptShapeBase)((RptCell.Builder)RptCell.builder(cell, RptCopyType.SHALLOW).formatter(FmtText.literal(text))).build();
			}
			return element;
		}

		/// <summary>Formats a deferred cell for the output context of the page it is drawn on.</summary>
		private sealed class DeferredFormat : java.util.function.Function
		{
			private readonly FmtBase formatter;
			private readonly InputContext inCtx;

			internal DeferredFormat(FmtBase formatter, InputContext inCtx)
			{
				this.formatter = formatter;
				this.inCtx = inCtx;
			}

			public object apply(object pageContext)
			{
				return formatter.format(inCtx, (OutputContext)pageContext).getOrElse("");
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
	}
}
