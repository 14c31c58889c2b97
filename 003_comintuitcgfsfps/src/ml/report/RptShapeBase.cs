namespace com.intuit.cg.fs.fps.ml.report
{
	using Optional = global::java.util.Optional;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using FpsBase = global::com.intuit.cg.fs.fps.ml.FpsBase;

	/// <summary>
	/// A report element that takes room on the page: its relative width among its siblings, its
	/// minimum height, border, and how it behaves at page breaks (repeat on a new page, keep
	/// together, break before or after).
	/// </summary>
	public abstract class RptShapeBase : RptBase
	{
		public const string ATTR_WIDTH = "width";
		public const string ATTR_MINIMUM_HEIGHT = "minimumHeight";
		public const string ATTR_BORDER = "border";
		public const string ATTR_BORDER_WIDTH = "borderWidth";
		public const string ATTR_REPEAT_ON_NEW_PAGE = "repeatOnNewPage";
		public const string ATTR_KEEP_TOGETHER_IF_POSSIBLE = "keepTogetherIfPossible";
		public const string ATTR_PAGE_BREAK_BEFORE = "pageBreakBefore";
		public const string ATTR_PAGE_BREAK_AFTER = "pageBreakAfter";

		/// <summary>The relative width of an element that gives none.</summary>
		public const float DEFAULT_WIDTH = 1f;

		/// <summary>
		/// Empty means the attribute was not given; the getters return the Optional as stored.
		/// </summary>
		internal Optional width = Optional.empty();
		internal Optional minimumHeight = Optional.empty();
		internal Optional border = Optional.empty();
		internal Optional borderWidth = Optional.empty();
		internal Optional repeatOnNewPage = Optional.empty();
		internal Optional keepTogetherIfPossible = Optional.empty();
		internal Optional pageBreakBefore = Optional.empty();
		internal Optional pageBreakAfter = Optional.empty();

		protected internal RptShapeBase(string tagName)
			: base(tagName)
		{
		}

		/// <summary>Width relative to the siblings (a share, or a percentage when they add to 100).</summary>
		public virtual Optional getWidth()
		{
			return width;
		}

		public virtual global::java.lang.Float getWidthOrDefault()
		{
			// Never returns null, because an empty width falls back to DEFAULT_WIDTH.
			return (global::java.lang.Float)width.orElse(global::java.lang.Float.valueOf(DEFAULT_WIDTH));
		}

		public virtual Optional getMinimumHeight()
		{
			return minimumHeight;
		}

		/// <summary>The edges a border is drawn on (RptBorder).</summary>
		public virtual Optional getBorder()
		{
			return border;
		}

		public virtual Optional getBorderWidth()
		{
			return borderWidth;
		}

		public virtual Optional getRepeatOnNewPage()
		{
			return repeatOnNewPage;
		}

		public virtual Optional getKeepTogetherIfPossible()
		{
			return keepTogetherIfPossible;
		}

		public virtual Optional getPageBreakBefore()
		{
			return pageBreakBefore;
		}

		public virtual Optional getPageBreakAfter()
		{
			return pageBreakAfter;
		}

		public abstract class ShapeBaseBuilder : RptBase.BaseBuilder
		{
			protected internal ShapeBaseBuilder(RptShapeBase product)
				: base(product)
			{
			}

			protected internal ShapeBaseBuilder(RptShapeBase product, RptShapeBase other, RptCopyType copyType)
				: base(product, other, copyType)
			{
				// With a null other the product starts empty. Otherwise the copy shares other's
				// Optionals; the subclass builders then copy their own attributes.
				if (other != null)
				{
					product.width = other.width;
					product.minimumHeight = other.minimumHeight;
					product.border = other.border;
					product.borderWidth = other.borderWidth;
					product.repeatOnNewPage = other.repeatOnNewPage;
					product.keepTogetherIfPossible = other.keepTogetherIfPossible;
					product.pageBreakBefore = other.pageBreakBefore;
					product.pageBreakAfter = other.pageBreakAfter;
				}
			}

			private RptShapeBase shape()
			{
				return (RptShapeBase)access();
			}

			public virtual void registerSupportedElementsAndAttributes(RptShapeBase product)
			{
				// The float attributes (width, minimumHeight, borderWidth) use FloatText, so 2.0
				// is written as "2". The other attributes are registered with no mapper.
				supportOptionalAttribute(ATTR_WIDTH, RptLambda.Get(() => product.width), RptLambda.Set(v => width((string)v)), RptLambda.FloatText());
				supportOptionalAttribute(ATTR_MINIMUM_HEIGHT, RptLambda.Get(() => product.minimumHeight), RptLambda.Set(v => minimumHeight((string)v)), RptLambda.FloatText());
				supportOptionalAttribute(ATTR_BORDER, RptLambda.Get(() => product.border), RptLambda.Set(v => border((string)v)));
				supportOptionalAttribute(ATTR_BORDER_WIDTH, RptLambda.Get(() => product.borderWidth), RptLambda.Set(v => borderWidth((string)v)), RptLambda.FloatText());
				supportOptionalAttribute(ATTR_REPEAT_ON_NEW_PAGE, RptLambda.Get(() => product.repeatOnNewPage), RptLambda.Set(v => repeatOnNewPage((string)v)));
				supportOptionalAttribute(ATTR_KEEP_TOGETHER_IF_POSSIBLE, RptLambda.Get(() => product.keepTogetherIfPossible), RptLambda.Set(v => keepTogetherIfPossible((string)v)));
				supportOptionalAttribute(ATTR_PAGE_BREAK_BEFORE, RptLambda.Get(() => product.pageBreakBefore), RptLambda.Set(v => pageBreakBefore((string)v)));
				supportOptionalAttribute(ATTR_PAGE_BREAK_AFTER, RptLambda.Get(() => product.pageBreakAfter), RptLambda.Set(v => pageBreakAfter((string)v)));
				// The base element attributes are registered after the shape ones.
				base.registerSupportedElementsAndAttributes((RptBase)product);
			}

			/// <summary>
			/// Routes registration from the base entry point to the shape overload, so shape
			/// attributes are always registered. A product of another type fails the cast.
			/// </summary>
			public override void registerSupportedElementsAndAttributes(RptBase product)
			{
				registerSupportedElementsAndAttributes((RptShapeBase)product);
			}

			/// <summary>
			/// Same routing for the DefaultContent entry point; the content must be an
			/// RptShapeBase, or the cast throws.
			/// </summary>
			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((RptShapeBase)dc);
			}

			public virtual ShapeBaseBuilder width(global::java.lang.Float value)
			{
				// A null value clears the width, and the default applies again.
				shape().width = Optional.ofNullable(value);
				return this;
			}

			public virtual ShapeBaseBuilder width(string value)
			{
				shape().width = ContentBuilder.parseFloat(value);
				return this;
			}

			public virtual ShapeBaseBuilder minimumHeight(global::java.lang.Float value)
			{
				shape().minimumHeight = Optional.ofNullable(value);
				return this;
			}

			public virtual ShapeBaseBuilder minimumHeight(string value)
			{
				shape().minimumHeight = ContentBuilder.parseFloat(value);
				return this;
			}

			public virtual ShapeBaseBuilder border(RptBorder value)
			{
				shape().border = Optional.ofNullable(value);
				return this;
			}

			public virtual ShapeBaseBuilder border(string value)
			{
				// Null clears the border without calling RptBorder.create.
				shape().border = value == null ? Optional.empty() : Optional.of(RptBorder.create(value));
				return this;
			}

			public virtual ShapeBaseBuilder borderWidth(global::java.lang.Float value)
			{
				shape().borderWidth = Optional.ofNullable(value);
				return this;
			}

			public virtual ShapeBaseBuilder borderWidth(string value)
			{
				shape().borderWidth = ContentBuilder.parseFloat(value);
				return this;
			}

			public virtual ShapeBaseBuilder repeatOnNewPage(RptRepeatOnNewPage value)
			{
				shape().repeatOnNewPage = Optional.ofNullable(value);
				return this;
			}

			public virtual ShapeBaseBuilder repeatOnNewPage(string value)
			{
				// Unknown or null text gives empty, so it clears any earlier setting instead of
				// failing.
				shape().repeatOnNewPage = RptRepeatOnNewPage.fromString(value);
				return this;
			}

			public virtual ShapeBaseBuilder keepTogetherIfPossible(global::java.lang.Boolean value)
			{
				shape().keepTogetherIfPossible = Optional.ofNullable(value);
				return this;
			}

			public virtual ShapeBaseBuilder keepTogetherIfPossible(string value)
			{
				shape().keepTogetherIfPossible = ContentBuilder.parseBoolean(value);
				return this;
			}

			public virtual ShapeBaseBuilder pageBreakBefore(global::java.lang.Boolean value)
			{
				shape().pageBreakBefore = Optional.ofNullable(value);
				return this;
			}

			public virtual ShapeBaseBuilder pageBreakBefore(string value)
			{
				shape().pageBreakBefore = ContentBuilder.parseBoolean(value);
				return this;
			}

			public virtual ShapeBaseBuilder pageBreakAfter(global::java.lang.Boolean value)
			{
				shape().pageBreakAfter = Optional.ofNullable(value);
				return this;
			}

			public virtual ShapeBaseBuilder pageBreakAfter(string value)
			{
				shape().pageBreakAfter = ContentBuilder.parseBoolean(value);
				return this;
			}
		}
	}
}
