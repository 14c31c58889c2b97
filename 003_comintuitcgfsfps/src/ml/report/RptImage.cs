namespace com.intuit.cg.fs.fps.ml.report
{
	using Optional = global::java.util.Optional;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// An image of a report, given as base64 text (PNG or JPEG), drawn within its padding at its content
	/// size (the image's own size when none is given) and alignment.
	/// </summary>
	public sealed class RptImage : RptShapeBase
	{
		public const string TAG = "image";

		/// <summary>
		/// Every field starts empty; only imageBase64 is read back as null, through getImageBase64.
		/// </summary>
		internal Optional imageBase64 = Optional.empty();
		/// <summary>
		/// The image has its own padding because it derives from RptShapeBase, not
		/// RptContainerBase.
		/// </summary>
		internal Optional padding = Optional.empty();
		internal Optional contentWidth = Optional.empty();
		internal Optional contentHeight = Optional.empty();
		internal Optional contentAlignmentHorizontal = Optional.empty();
		internal Optional contentAlignmentVertical = Optional.empty();

		/// <summary>
		/// Private, and the class is sealed, so images come only from builder().
		/// </summary>
		private RptImage()
			: base(TAG)
		{
		}

		public static Builder builder()
		{
			return new Builder(new RptImage());
		}

		/// <summary>A builder starting as a copy of other.</summary>
		public static Builder builder(RptImage other, RptCopyType copyType)
		{
			// An image has no child elements, so SHALLOW and DEEP give the same copy.
			return new Builder(new RptImage(), other, copyType);
		}

		/// <summary>The image as base64 text, or null when none is given.</summary>
		public string getImageBase64()
		{
			return (string)imageBase64.orElse(null);
		}

		public Optional getPadding()
		{
			return padding;
		}

		public Optional getContentWidth()
		{
			return contentWidth;
		}

		public Optional getContentHeight()
		{
			return contentHeight;
		}

		public Optional getContentAlignmentHorizontal()
		{
			return contentAlignmentHorizontal;
		}

		public Optional getContentAlignmentVertical()
		{
			return contentAlignmentVertical;
		}

		public class Builder : RptShapeBase.ShapeBaseBuilder
		{
			public Builder(RptImage product)
				: base(product)
			{
			}

			public Builder(RptImage product, RptImage other, RptCopyType copyType)
				: base(product, other, copyType)
			{
				// All of the image's own fields are copied, whatever the copy type.
				if (other != null)
				{
					product.imageBase64 = other.imageBase64;
					product.padding = other.padding;
					product.contentWidth = other.contentWidth;
					product.contentHeight = other.contentHeight;
					product.contentAlignmentHorizontal = other.contentAlignmentHorizontal;
					product.contentAlignmentVertical = other.contentAlignmentVertical;
				}
			}

			public virtual void registerSupportedElementsAndAttributes(RptImage product)
			{
				// The image data arrives as an attribute, not as text content.
				supportOptionalAttribute("imageBase64", RptLambda.Get(() => product.imageBase64), RptLambda.Set(v => imageBase64((string)v)));
				supportOptionalAttribute("padding", RptLambda.Get(() => product.padding), RptLambda.Set(v => padding((string)v)));
				// Both content sizes are numbers and take RptLambda.FloatText(), like fontSize.
				supportOptionalAttribute("contentWidth", RptLambda.Get(() => product.contentWidth), RptLambda.Set(v => contentWidth((string)v)), RptLambda.FloatText());
				supportOptionalAttribute("contentHeight", RptLambda.Get(() => product.contentHeight), RptLambda.Set(v => contentHeight((string)v)), RptLambda.FloatText());
				supportOptionalAttribute("contentAlignmentHorizontal", RptLambda.Get(() => product.contentAlignmentHorizontal), RptLambda.Set(v => contentAlignmentHorizontal((string)v)));
				supportOptionalAttribute("contentAlignmentVertical", RptLambda.Get(() => product.contentAlignmentVertical), RptLambda.Set(v => contentAlignmentVertical((string)v)));
				base.registerSupportedElementsAndAttributes((RptShapeBase)product);
			}

			private RptImage product()
			{
				return (RptImage)access();
			}

			public virtual Builder imageBase64(string value)
			{
				// Null clears the image data, so getImageBase64 returns null.
				product().imageBase64 = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder padding(RptPadding value)
			{
				product().padding = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder padding(string value)
			{
				// The same padding text parsing as for containers.
				product().padding = RptPadding.createOptional(value);
				return this;
			}

			public virtual Builder contentWidth(global::java.lang.Float value)
			{
				// Null leaves the width empty, so the image's own width is used.
				product().contentWidth = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder contentWidth(string value)
			{
				product().contentWidth = ContentBuilder.parseFloat(value);
				return this;
			}

			public virtual Builder contentHeight(global::java.lang.Float value)
			{
				product().contentHeight = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder contentHeight(string value)
			{
				product().contentHeight = ContentBuilder.parseFloat(value);
				return this;
			}

			public virtual Builder contentAlignmentHorizontal(RptAlignmentHorizontal value)
			{
				product().contentAlignmentHorizontal = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder contentAlignmentHorizontal(string value)
			{
				// Text that names no alignment gives empty, as if the attribute were absent.
				product().contentAlignmentHorizontal = RptAlignmentHorizontal.fromString(value);
				return this;
			}

			public virtual Builder contentAlignmentVertical(RptAlignmentVertical value)
			{
				product().contentAlignmentVertical = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder contentAlignmentVertical(string value)
			{
				product().contentAlignmentVertical = RptAlignmentVertical.fromString(value);
				return this;
			}

			public virtual new RptImage build()
			{
				return (RptImage)base.build();
			}
		}
	}
}
