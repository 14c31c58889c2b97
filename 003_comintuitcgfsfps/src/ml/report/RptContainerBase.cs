namespace com.intuit.cg.fs.fps.ml.report
{
	using Optional = global::java.util.Optional;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// A report element with content inside it (frames and cells): the padding around the content
	/// and the text settings its content inherits unless it gives its own (font name, size, style
	/// and colour, leading, horizontal and vertical alignment, how text fits the width).
	/// </summary>
	public abstract class RptContainerBase : RptShapeBase
	{
		/// <summary>
		/// Each setting is empty when not given, which leaves it to be inherited as the class
		/// summary states.
		/// </summary>
		internal Optional padding = Optional.empty();
		internal Optional fontName = Optional.empty();
		internal Optional fontSize = Optional.empty();
		internal Optional fontStyle = Optional.empty();
		internal Optional fontColor = Optional.empty();
		internal Optional leading = Optional.empty();
		internal Optional textAlignmentHorizontal = Optional.empty();
		internal Optional textAlignmentVertical = Optional.empty();
		internal Optional textFitPreference = Optional.empty();

		protected internal RptContainerBase(string tagName)
			: base(tagName)
		{
		}

		public virtual Optional getPadding()
		{
			return padding;
		}

		public virtual Optional getFontName()
		{
			return fontName;
		}

		public virtual Optional getFontSize()
		{
			return fontSize;
		}

		public virtual Optional getFontStyle()
		{
			return fontStyle;
		}

		public virtual Optional getFontColor()
		{
			return fontColor;
		}

		public virtual Optional getLeading()
		{
			return leading;
		}

		public virtual Optional getTextAlignmentHorizontal()
		{
			return textAlignmentHorizontal;
		}

		public virtual Optional getTextAlignmentVertical()
		{
			return textAlignmentVertical;
		}

		public virtual Optional getTextFitPreference()
		{
			return textFitPreference;
		}

		public abstract class ContainerBaseBuilder : RptShapeBase.ShapeBaseBuilder
		{
			protected internal ContainerBaseBuilder(RptContainerBase product)
				: base(product)
			{
			}

			protected internal ContainerBaseBuilder(RptContainerBase product, RptContainerBase other, RptCopyType copyType)
				: base(product, other, copyType)
			{
				// Every setting is copied for both SHALLOW and DEEP, since these are attributes
				// and not child elements.
				if (other != null)
				{
					// The same Optional objects are shared with other; java.util.Optional cannot
					// be changed, so this does not tie the two together.
					product.padding = other.padding;
					product.fontName = other.fontName;
					product.fontSize = other.fontSize;
					product.fontStyle = other.fontStyle;
					product.fontColor = other.fontColor;
					product.leading = other.leading;
					product.textAlignmentHorizontal = other.textAlignmentHorizontal;
					product.textAlignmentVertical = other.textAlignmentVertical;
					product.textFitPreference = other.textFitPreference;
				}
			}

			private RptContainerBase container()
			{
				return (RptContainerBase)access();
			}

			public virtual void registerSupportedElementsAndAttributes(RptContainerBase product)
			{
				// Each attribute arrives as text and is parsed by its string overload below.
				supportOptionalAttribute("padding", RptLambda.Get(() => product.padding), RptLambda.Set(v => padding((string)v)));
				supportOptionalAttribute("fontName", RptLambda.Get(() => product.fontName), RptLambda.Set(v => fontName((string)v)));
				// fontSize and leading are numbers, and they are the only attributes here given
				// RptLambda.FloatText().
				supportOptionalAttribute("fontSize", RptLambda.Get(() => product.fontSize), RptLambda.Set(v => fontSize((string)v)), RptLambda.FloatText());
				supportOptionalAttribute("fontStyle", RptLambda.Get(() => product.fontStyle), RptLambda.Set(v => fontStyle((string)v)));
				supportOptionalAttribute("fontColor", RptLambda.Get(() => product.fontColor), RptLambda.Set(v => fontColor((string)v)));
				supportOptionalAttribute("leading", RptLambda.Get(() => product.leading), RptLambda.Set(v => leading((string)v)), RptLambda.FloatText());
				supportOptionalAttribute("textAlignmentHorizontal", RptLambda.Get(() => product.textAlignmentHorizontal), RptLambda.Set(v => textAlignmentHorizontal((string)v)));
				supportOptionalAttribute("textAlignmentVertical", RptLambda.Get(() => product.textAlignmentVertical), RptLambda.Set(v => textAlignmentVertical((string)v)));
				supportOptionalAttribute("textFitPreference", RptLambda.Get(() => product.textFitPreference), RptLambda.Set(v => textFitPreference((string)v)));
				// This level's attributes are registered first, then those of the shape base.
				base.registerSupportedElementsAndAttributes((RptShapeBase)product);
			}

			public override void registerSupportedElementsAndAttributes(RptShapeBase product)
			{
				// Every overload for a wider type comes here, so the same registration runs
				// whichever static type is used.
				registerSupportedElementsAndAttributes((RptContainerBase)product);
			}

			public override void registerSupportedElementsAndAttributes(RptBase product)
			{
				registerSupportedElementsAndAttributes((RptContainerBase)product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((RptContainerBase)dc);
			}

			public virtual ContainerBaseBuilder padding(RptPadding value)
			{
				// Null clears the padding back to empty.
				container().padding = Optional.ofNullable(value);
				return this;
			}

			public virtual ContainerBaseBuilder padding(string value)
			{
				// What counts as valid padding text is up to RptPadding.createOptional.
				container().padding = RptPadding.createOptional(value);
				return this;
			}

			public virtual ContainerBaseBuilder fontName(string value)
			{
				container().fontName = Optional.ofNullable(value);
				return this;
			}

			public virtual ContainerBaseBuilder fontSize(global::java.lang.Float value)
			{
				container().fontSize = Optional.ofNullable(value);
				return this;
			}

			public virtual ContainerBaseBuilder fontSize(string value)
			{
				// Whatever ContentBuilder.parseFloat returns is stored as the setting.
				container().fontSize = ContentBuilder.parseFloat(value);
				return this;
			}

			public virtual ContainerBaseBuilder fontStyle(RptFontStyle value)
			{
				container().fontStyle = Optional.ofNullable(value);
				return this;
			}

			public virtual ContainerBaseBuilder fontStyle(string value)
			{
				// Text that names no style gives an empty Optional, as if the attribute were
				// absent.
				container().fontStyle = RptFontStyle.fromString(value);
				return this;
			}

			public virtual ContainerBaseBuilder fontColor(string value)
			{
				// The colour is kept as given, without being parsed or checked here.
				container().fontColor = Optional.ofNullable(value);
				return this;
			}

			public virtual ContainerBaseBuilder leading(global::java.lang.Float value)
			{
				container().leading = Optional.ofNullable(value);
				return this;
			}

			public virtual ContainerBaseBuilder leading(string value)
			{
				// Leading is parsed like fontSize.
				container().leading = ContentBuilder.parseFloat(value);
				return this;
			}

			public virtual ContainerBaseBuilder textAlignmentHorizontal(RptAlignmentHorizontal value)
			{
				container().textAlignmentHorizontal = Optional.ofNullable(value);
				return this;
			}

			public virtual ContainerBaseBuilder textAlignmentHorizontal(string value)
			{
				container().textAlignmentHorizontal = RptAlignmentHorizontal.fromString(value);
				return this;
			}

			public virtual ContainerBaseBuilder textAlignmentVertical(RptAlignmentVertical value)
			{
				container().textAlignmentVertical = Optional.ofNullable(value);
				return this;
			}

			public virtual ContainerBaseBuilder textAlignmentVertical(string value)
			{
				container().textAlignmentVertical = RptAlignmentVertical.fromString(value);
				return this;
			}

			public virtual ContainerBaseBuilder textFitPreference(RptTextFitPreference value)
			{
				container().textFitPreference = Optional.ofNullable(value);
				return this;
			}

			public virtual ContainerBaseBuilder textFitPreference(string value)
			{
				container().textFitPreference = RptTextFitPreference.fromString(value);
				return this;
			}

		}
	}
}
