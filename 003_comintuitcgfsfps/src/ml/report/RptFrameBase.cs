namespace com.intuit.cg.fs.fps.ml.report
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// A report element holding other elements (report, frame, layout, statement): laid out one
	/// below the other (VERTICAL, the default) or side by side (HORIZONTAL, "landscape"), optionally
	/// in a number of columns.
	/// </summary>
	public abstract class RptFrameBase : RptContainerBase
	{
		public const string ATTR_ORIENTATION = "orientation";
		public const string ATTR_COLUMNS = "columns";

		internal Container elements = Containers.list();
		internal Optional orientation = Optional.empty();
		internal Optional columns = Optional.empty();

		protected internal RptFrameBase(string tagName)
			: base(tagName)
		{
		}

		/// <summary>Static set-up hook run by subclasses; nothing to set up.</summary>
		public static void ensureInitialized()
		{
		}

		/// <summary>The child elements (RptShapeBase), in order.</summary>
		public virtual Container getElements()
		{
			return elements;
		}

		public virtual bool isEmpty()
		{
			return elements.isEmpty();
		}

		public virtual Optional getOrientation()
		{
			return orientation;
		}

		/// <summary>True when the elements are laid out side by side.</summary>
		public virtual bool isLandscape()
		{
			return orientation.isPresent() && orientation.get() == RptOrientation.HORIZONTAL;
		}

		/// <summary>The number of columns of a landscape frame (Integer), when given.</summary>
		public virtual Optional getColumns()
		{
			return columns;
		}

		public override Container getChildElements()
		{
			return elements;
		}

		public abstract class FrameBaseBuilder : RptContainerBase.ContainerBaseBuilder
		{
			protected internal FrameBaseBuilder(RptFrameBase product)
				: base(product)
			{
			}

			/// <summary>
			/// A copy of other: its attributes, and with RptCopyType.DEEP its elements as well (a
			/// SHALLOW copy gets its elements anew through element()).
			/// </summary>
			protected internal FrameBaseBuilder(RptFrameBase product, RptFrameBase other, RptCopyType copyType)
				: base(product, other, copyType)
			{
				if (other != null)
				{
					product.orientation = other.orientation;
					product.columns = other.columns;
					if (copyType == RptCopyType.DEEP)
					{
						product.elements = Containers.mutableList(other.elements);
					}
				}
			}

			private RptFrameBase frame()
			{
				return (RptFrameBase)access();
			}

			public virtual void registerSupportedElementsAndAttributes(RptFrameBase product)
			{
				supportOptionalAttribute(ATTR_ORIENTATION, RptLambda.Get(() => product.orientation), RptLambda.Set(v => orientation((string)v)));
				supportOptionalAttribute(ATTR_COLUMNS, RptLambda.Get(() => product.columns), RptLambda.Set(v => columns((string)v)));
				RptLambda add = RptLambda.Set(h => element((ContentHandler)h));
				supportElement(RptFrame.TAG, RptLambda.Get(() => RptFrame.builder()), add);
				supportElement(RptCell.TAG, RptLambda.Get(() => RptCell.builder()), add);
				supportElement(RptImage.TAG, RptLambda.Get(() => RptImage.builder()), add);
				supportElement(RptSpacer.TAG, RptLambda.Get(() => RptSpacer.builder()), add);
				supportElement(RptBarcode.TAG, RptLambda.Get(() => RptBarcode.builder()), add);
				supportElement(RptPdf.TAG, RptLambda.Get(() => RptPdf.builder()), add);
				supportElement(RptLayout.TAG, RptLambda.Get(() => RptLayout.builder()), add);
				base.registerSupportedElementsAndAttributes((RptContainerBase)product);
			}

			public override void registerSupportedElementsAndAttributes(RptContainerBase product)
			{
				registerSupportedElementsAndAttributes((RptFrameBase)product);
			}

			public override void registerSupportedElementsAndAttributes(RptShapeBase product)
			{
				registerSupportedElementsAndAttributes((RptFrameBase)product);
			}

			public override void registerSupportedElementsAndAttributes(RptBase product)
			{
				registerSupportedElementsAndAttributes((RptFrameBase)product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((RptFrameBase)dc);
			}

			/// <summary>Adds an element; null is ignored.</summary>
			public virtual FrameBaseBuilder element(RptShapeBase value)
			{
				if (value != null)
				{
					RptFrameBase product = frame();
					product.elements = product.elements.add(value);
				}
				return this;
			}

			/// <summary>Adds the element the handler builds (a parsed child).</summary>
			public virtual FrameBaseBuilder element(ContentHandler handler)
			{
				return element((RptShapeBase)handler.build());
			}

			public virtual FrameBaseBuilder orientation(RptOrientation value)
			{
				frame().orientation = Optional.ofNullable(value);
				return this;
			}

			public virtual FrameBaseBuilder orientation(string value)
			{
				frame().orientation = RptOrientation.fromString(value);
				return this;
			}

			public virtual FrameBaseBuilder columns(global::java.lang.Integer value)
			{
				frame().columns = Optional.ofNullable(value);
				return this;
			}

			public virtual FrameBaseBuilder columns(string value)
			{
				frame().columns = ContentBuilder.parseInteger(value);
				return this;
			}

			public override DefaultContent build()
			{
				RptFrameBase product = frame();
				product.elements = product.elements.immutable();
				return base.build();
			}
		}
	}
}
