namespace com.intuit.cg.fs.fps.ml.report
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using AttributeSupplier = global::com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using FmtBase = global::com.intuit.cg.fs.fps.ml.formatter.FmtBase;
	using FmtSequence = global::com.intuit.cg.fs.fps.ml.formatter.FmtSequence;
	using FmtSequenceBase = global::com.intuit.cg.fs.fps.ml.formatter.FmtSequenceBase;
	using FmtText = global::com.intuit.cg.fs.fps.ml.formatter.FmtText;

	/// <summary>
	/// A leaf of a report (cell, barcode, spacer): its content is made by formatters, given as the
	/// child formatter elements of the markup (text content is a literal). Several formatters are
	/// applied as one sequence, their results joined.
	/// </summary>
	public abstract class RptCellBase : RptContainerBase
	{
		internal Container formatters = Containers.list();
		private FmtBase formatter;

		protected internal RptCellBase(string tagName)
			: base(tagName)
		{
		}

		/// <summary>Static set-up hook run by subclasses; nothing to set up.</summary>
		public static void ensureInitialized()
		{
		}

		/// <summary>The formatters in markup order.</summary>
		public virtual Container getFormatters()
		{
			return formatters;
		}

		/// <summary>
		/// The formatter making the content: the only one, a sequence of several, or an empty
		/// literal when the element has none.
		/// </summary>
		public virtual FmtBase getFormatter()
		{
			if (formatter == null)
			{
				formatter = combine(formatters);
			}
			return formatter;
		}

		private static FmtBase combine(Container formatters)
		{
			if (formatters.size() == 1)
			{
				return (FmtBase)formatters.get(0);
			}
			if (formatters.isEmpty())
			{
				return FmtText.literal("");
			}
			return (FmtBase)((FmtSequence.Builder)FmtSequence.builder().formatters(formatters)).build();
		}

		public override global::com.intuit.cg.fs.fps.util.Container getChildElements()
		{
			return formatters;
		}

		public abstract class CellBaseBuilder : RptContainerBase.ContainerBaseBuilder
		{
			protected internal CellBaseBuilder(RptCellBase product)
				: base(product)
			{
			}

			/// <summary>
			/// A copy of other: its attributes, and with RptCopyType.DEEP its formatters as well (a
			/// SHALLOW copy gets its content anew through formatter()).
			/// </summary>
			protected internal CellBaseBuilder(RptCellBase product, RptCellBase other, RptCopyType copyType)
				: base(product, other, copyType)
			{
				if (other != null && copyType == RptCopyType.DEEP)
				{
					product.formatters = Containers.mutableList(other.formatters);
				}
			}

			private RptCellBase cell()
			{
				return (RptCellBase)access();
			}

			public virtual void registerSupportedElementsAndAttributes(RptCellBase product)
			{
				base.registerSupportedElementsAndAttributes((RptContainerBase)product);
			}

			public override void registerSupportedElementsAndAttributes(RptContainerBase product)
			{
				registerSupportedElementsAndAttributes((RptCellBase)product);
			}

			public override void registerSupportedElementsAndAttributes(RptShapeBase product)
			{
				registerSupportedElementsAndAttributes((RptCellBase)product);
			}

			public override void registerSupportedElementsAndAttributes(RptBase product)
			{
				registerSupportedElementsAndAttributes((RptCellBase)product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((RptCellBase)dc);
			}

			/// <summary>Adds a formatter to the content.</summary>
			public virtual CellBaseBuilder formatter(FmtBase value)
			{
				if (value != null)
				{
					RptCellBase product = cell();
					product.formatters = product.formatters.add(value);
					product.formatter = null;
				}
				return this;
			}

			/// <summary>Adds literal text to the content.</summary>
			public virtual CellBaseBuilder textContent(string value)
			{
				return value == null ? this : formatter(FmtText.literal(value));
			}

			/// <summary>Text content is a literal formatter.</summary>
			public override void addTextContent(string value)
			{
				if (value != null && value.Trim().Length > 0)
				{
					formatter(FmtText.literal(value));
				}
			}

			/// <summary>Child elements not registered as report elements are formatters.</summary>
			public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				ContentHandler handler = base.startChildElement(prefixNamespace, name, atts);
				if (handler == null)
				{
					handler = FmtSequenceBase.createFormatterHandler(name, atts);
				}
				return handler;
			}

			public override void endChildElement(ContentHandler childHandler)
			{
				object child = childHandler.build();
				if (child is FmtBase)
				{
					formatter((FmtBase)child);
				}
				else
				{
					base.endChildElement(childHandler);
				}
			}

			public override DefaultContent build()
			{
				RptCellBase product = cell();
				product.formatters = product.formatters.immutable();
				product.formatter = null;
				return base.build();
			}
		}
	}
}
