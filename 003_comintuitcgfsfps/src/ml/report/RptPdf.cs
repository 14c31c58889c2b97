namespace com.intuit.cg.fs.fps.ml.report
{
	using Optional = global::java.util.Optional;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// A PDF stamp of a report: a region (the bounding box) of page 1 of a PDF, given either as the PDF
	/// bytes (pdf, base64 in the markup) or as the form it is the template of (id and ref), drawn at its
	/// alignment within the element.
	/// </summary>
	public sealed class RptPdf : RptShapeBase
	{
		public const string TAG = "pdf";

		/// <summary>
		/// Empty means the attribute was not given; every attribute of the stamp is optional.
		/// </summary>
		internal Optional id = Optional.empty();
		internal Optional @ref = Optional.empty();
		internal Optional pdf = Optional.empty();
		internal Optional alignmentHorizontal = Optional.empty();
		internal Optional alignmentVertical = Optional.empty();
		internal Optional boundingBoxX = Optional.empty();
		internal Optional boundingBoxY = Optional.empty();
		internal Optional boundingBoxWidth = Optional.empty();
		internal Optional boundingBoxHeight = Optional.empty();

		private RptPdf()
			: base(TAG)
		{
		}

		public static Builder builder()
		{
			return new Builder(new RptPdf());
		}

		/// <summary>A builder starting as a copy of other.</summary>
		public static Builder builder(RptPdf other, RptCopyType copyType)
		{
			return new Builder(new RptPdf(), other, copyType);
		}

		/// <summary>The id of the form whose template is stamped, or null.</summary>
		public string getId()
		{
			return (string)id.orElse(null);
		}

		/// <summary>The reference of the form whose template is stamped, or null.</summary>
		public string getRef()
		{
			return (string)@ref.orElse(null);
		}

		/// <summary>
		/// Null gives empty. Other text must be valid base64, or the java.util.Base64 decoder
		/// throws IllegalArgumentException.
		/// </summary>
		private static Optional decodePdf(string value)
		{
			return value == null ? Optional.empty() : Optional.of(global::java.util.Base64.getDecoder().decode(value));
		}

		public Optional getPdf()
		{
			return pdf;
		}

		public Optional getAlignmentHorizontal()
		{
			return alignmentHorizontal;
		}

		public Optional getAlignmentVertical()
		{
			return alignmentVertical;
		}

		public Optional getBoundingBoxX()
		{
			return boundingBoxX;
		}

		public Optional getBoundingBoxY()
		{
			return boundingBoxY;
		}

		public Optional getBoundingBoxWidth()
		{
			return boundingBoxWidth;
		}

		public Optional getBoundingBoxHeight()
		{
			return boundingBoxHeight;
		}

		public class Builder : RptShapeBase.ShapeBaseBuilder
		{
			public Builder(RptPdf product)
				: base(product)
			{
			}

			public Builder(RptPdf product, RptPdf other, RptCopyType copyType)
				: base(product, other, copyType)
			{
				// With a null other the product starts empty, as from builder(). Otherwise the
				// copy shares other's Optionals, including the same pdf byte array.
				if (other != null)
				{
					product.id = other.id;
					product.@ref = other.@ref;
					product.pdf = other.pdf;
					product.alignmentHorizontal = other.alignmentHorizontal;
					product.alignmentVertical = other.alignmentVertical;
					product.boundingBoxX = other.boundingBoxX;
					product.boundingBoxY = other.boundingBoxY;
					product.boundingBoxWidth = other.boundingBoxWidth;
					product.boundingBoxHeight = other.boundingBoxHeight;
				}
			}

			public virtual void registerSupportedElementsAndAttributes(RptPdf product)
			{
				// Each attribute pairs a getter of the product's Optional with the string setter,
				// so markup text goes through the same parsing as the typed setters.
				supportOptionalAttribute("id", RptLambda.Get(() => product.id), RptLambda.Set(v => id((string)v)));
				supportOptionalAttribute("ref", RptLambda.Get(() => product.@ref), RptLambda.Set(v => @ref((string)v)));
				// Read as base64 text through pdf(string) and written back by encoding the bytes,
				// so the text round-trips as base64.
				supportOptionalAttribute("pdf", RptLambda.Get(() => product.pdf), RptLambda.Set(v => pdf((string)v)), RptLambda.Map(v => global::System.Convert.ToBase64String((byte[])v)));
				supportOptionalAttribute("alignmentHorizontal", RptLambda.Get(() => product.alignmentHorizontal), RptLambda.Set(v => alignmentHorizontal((string)v)));
				supportOptionalAttribute("alignmentVertical", RptLambda.Get(() => product.alignmentVertical), RptLambda.Set(v => alignmentVertical((string)v)));
				// Bounding box values are written without a trailing ".0", so 12.0 becomes "12".
				supportOptionalAttribute("boundingBoxX", RptLambda.Get(() => product.boundingBoxX), RptLambda.Set(v => boundingBoxX((string)v)), RptLambda.FloatText());
				supportOptionalAttribute("boundingBoxY", RptLambda.Get(() => product.boundingBoxY), RptLambda.Set(v => boundingBoxY((string)v)), RptLambda.FloatText());
				supportOptionalAttribute("boundingBoxWidth", RptLambda.Get(() => product.boundingBoxWidth), RptLambda.Set(v => boundingBoxWidth((string)v)), RptLambda.FloatText());
				supportOptionalAttribute("boundingBoxHeight", RptLambda.Get(() => product.boundingBoxHeight), RptLambda.Set(v => boundingBoxHeight((string)v)), RptLambda.FloatText());
				// The shape attributes (width, border, page breaks) are registered after the PDF
				// ones.
				base.registerSupportedElementsAndAttributes((RptShapeBase)product);
			}

			private RptPdf product()
			{
				return (RptPdf)access();
			}

			public virtual Builder id(string value)
			{
				product().id = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder @ref(string value)
			{
				product().@ref = Optional.ofNullable(value);
				return this;
			}

			/// <summary>
			/// The array is stored as given, not copied. A null array clears the PDF.
			/// </summary>
			public virtual Builder pdf(byte[] value)
			{
				product().pdf = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder pdf(string value)
			{
				// Null clears the PDF; other text is decoded at once, so bad base64 throws here,
				// not at build time.
				product().pdf = decodePdf(value);
				return this;
			}

			public virtual Builder alignmentHorizontal(RptAlignmentHorizontal value)
			{
				product().alignmentHorizontal = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder alignmentHorizontal(string value)
			{
				product().alignmentHorizontal = RptAlignmentHorizontal.fromString(value);
				return this;
			}

			public virtual Builder alignmentVertical(RptAlignmentVertical value)
			{
				product().alignmentVertical = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder alignmentVertical(string value)
			{
				product().alignmentVertical = RptAlignmentVertical.fromString(value);
				return this;
			}

			public virtual Builder boundingBoxX(global::java.lang.Float value)
			{
				product().boundingBoxX = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder boundingBoxX(string value)
			{
				product().boundingBoxX = ContentBuilder.parseFloat(value);
				return this;
			}

			public virtual Builder boundingBoxY(global::java.lang.Float value)
			{
				product().boundingBoxY = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder boundingBoxY(string value)
			{
				product().boundingBoxY = ContentBuilder.parseFloat(value);
				return this;
			}

			public virtual Builder boundingBoxWidth(global::java.lang.Float value)
			{
				product().boundingBoxWidth = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder boundingBoxWidth(string value)
			{
				product().boundingBoxWidth = ContentBuilder.parseFloat(value);
				return this;
			}

			public virtual Builder boundingBoxHeight(global::java.lang.Float value)
			{
				product().boundingBoxHeight = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder boundingBoxHeight(string value)
			{
				product().boundingBoxHeight = ContentBuilder.parseFloat(value);
				return this;
			}

			public virtual new RptPdf build()
			{
				// The cast holds because both Builder constructors take an RptPdf as the product.
				return (RptPdf)base.build();
			}
		}
	}
}
