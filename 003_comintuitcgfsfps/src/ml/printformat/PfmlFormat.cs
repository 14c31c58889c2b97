namespace com.intuit.cg.fs.fps.ml.printformat
{
	using Optional = java.util.Optional;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using ContentBuilder = com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using DefaultContent = com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using FmtBase = com.intuit.cg.fs.fps.ml.formatter.FmtBase;
	using FmtSequenceBase = com.intuit.cg.fs.fps.ml.formatter.FmtSequenceBase;
	using FmtNumericPrecision = com.intuit.cg.fs.fps.ml.formatter.FmtNumericPrecision;
	using FmtInputException = com.intuit.cg.fs.fps.ml.formatter.FmtInputException;
	using FpsAlignmentHorizontal = com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal;
	using InputContext = com.intuit.cg.fs.fps.context.InputContext;
	using OutputContext = com.intuit.cg.fs.fps.context.OutputContext;

	/// <summary>
	/// How values of one field type are printed by an item: the formatters a value runs through,
	/// and its alignment, font, precision and fill-all pattern. A format naming no type applies to
	/// every type the item has no own format for. A legacy format gives its formatter by name only
	/// (format attribute); optimizing turns that name into the formatter.
	/// </summary>
	public sealed class PfmlFormat : FmtSequenceBase, PfmlElement
	{
		public const string TAG = "format";

		private static readonly com.intuit.cg.fs.fps.FPSLogger logger = com.intuit.cg.fs.fps.FPSLogger.getLogger(ikvm.@internal.ClassLiteral<PfmlFormat>.Value);

		/// <summary>
		/// The format of an item that has none: no formatter, so values print as given.
		/// </summary>
		public static readonly PfmlFormat EMPTY = PfmlFormat.builder().build();

		internal static readonly PfmlFormat gda = EMPTY;

		private Optional type;

		private Optional format;

		private Optional precision;

		private Optional alignmentHorizontal;

		private Optional fontName;

		private Optional fontSize;

		private Optional special;

		private Optional fillAllPattern;

		private PfmlFormat()
			: base(TAG)
		{
			type = Optional.empty();
			format = Optional.empty();
			precision = Optional.empty();
			alignmentHorizontal = Optional.empty();
			fontName = Optional.empty();
			fontSize = Optional.empty();
			special = Optional.empty();
			fillAllPattern = Optional.empty();
		}

		public static new Builder builder()
		{
			return new Builder(new PfmlFormat());
		}

		/// <summary>
		/// A builder starting from a copy of the source format.
		/// </summary>
		public static Builder builder(PfmlFormat source)
		{
			Builder builder = PfmlFormat.builder();
			builder.overrideWith(source);
			return builder;
		}

		public Optional getType()
		{
			return type;
		}

		/// <summary>
		/// The legacy format name, or null.
		/// </summary>
		/// <summary>The context path the format applies its formatters under, when given.</summary>
		public Optional getContext()
		{
			return Optional.ofNullable(context);
		}

		public string getFormat()
		{
			return (string)format.orElse(null);
		}

		public Optional getPrecision()
		{
			return precision;
		}

		public Optional getAlignmentHorizontal()
		{
			return alignmentHorizontal;
		}

		public Optional getFontName()
		{
			return fontName;
		}

		public Optional getFontSize()
		{
			return fontSize;
		}

		public bool isSpecial()
		{
			return ((java.lang.Boolean)special.orElse(java.lang.Boolean.valueOf(false))).booleanValue();
		}

		public Optional getFillAllPattern()
		{
			return fillAllPattern;
		}

		public Container getChildren()
		{
			return com.intuit.cg.fs.fps.util.Containers.list();
		}

		public bool accept(PfmlVisitor visitor)
		{
			bool keepGoing = visitor.enter(this);
			return visitor.exit(this) && keepGoing;
		}

		/// <summary>
		/// Formats the value; input the formatters cannot take is logged as a warning and printed
		/// as given.
		/// </summary>
		public string formatOrWarnOnInputException(string value, InputContext inCtx, OutputContext outCtx)
		{
			try
			{
				return format(value, inCtx, outCtx).getOrThrow();
			}
			catch (FmtInputException e)
			{
				logger.warn("Could not format \"" + value + "\" at " + (outCtx == null ? "" : outCtx.getFullContext()) + ": " + e.getMessage());
				return value;
			}
		}

		/// <summary>
		/// The format as it prints for the item: a legacy format name with no formatter of its own
		/// becomes the converted formatter of that name, and the legacy precision is taken over
		/// when the format gives none.
		/// </summary>
		public PfmlFormat optimize(PfmlItem source)
		{
			if (hasFormatters() || !format.isPresent())
			{
				return this;
			}
			string name = PfmlConvert.mapType(getFormat());
			Builder builder = PfmlFormat.builder(this);
			FmtBase converted = PfmlConvert.getConverted(name);
			if (converted != null)
			{
				builder.formatter(converted);
			}
			if (!precision.isPresent())
			{
				PfmlConvert.getLegacyPrecision(name).ifPresent(new PrecisionSetter(builder));
			}
			return builder.build();
		}

		/// <summary>
		/// A builder that changes this format in place.
		/// </summary>
		public Builder mutator()
		{
			return new Builder(this);
		}

		private sealed class PrecisionSetter : java.util.function.Consumer
		{
			private readonly Builder builder;

			internal PrecisionSetter(Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object value)
			{
				builder.precision(value is FmtNumericPrecision ? (FmtNumericPrecision)value : FmtNumericPrecision.create(value.ToString()));
			}
		}

		public class Builder : FmtSequenceBase.SequenceBuilder
		{
			internal Builder(PfmlFormat product)
				: base(product)
			{
			}

			private PfmlFormat product()
			{
				return (PfmlFormat)getProduct();
			}

			public virtual void registerSupportedElementsAndAttributes(PfmlFormat product)
			{
				supportOptionalAttribute("type", new Getter(() => product.type), new Setter(v => type((string)v)));
				supportOptionalAttribute("format", new Getter(() => product.format), new Setter(v => format((string)v)));
				supportOptionalAttribute("precision", new Getter(() => product.precision), new Setter(v => precision((string)v)));
				supportOptionalAttribute("alignmentHorizontal", new Getter(() => product.alignmentHorizontal), new Setter(v => alignmentHorizontal((string)v)));
				supportOptionalAttribute("fontName", new Getter(() => product.fontName), new Setter(v => fontName((string)v)));
				supportOptionalAttribute("fontSize", new Getter(() => product.fontSize), new Setter(v => fontSize((string)v)), new Formatter());
				supportOptionalAttribute("special", new Getter(() => product.special), new Setter(v => special((string)v)));
				supportOptionalAttribute("fillAllPattern", new Getter(() => product.fillAllPattern), new Setter(v => fillAllPattern((string)v)));
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(FmtSequenceBase fsb)
			{
				registerSupportedElementsAndAttributes((PfmlFormat)fsb);
			}

			public override void registerSupportedElementsAndAttributes(FmtBase fb)
			{
				registerSupportedElementsAndAttributes((PfmlFormat)fb);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((PfmlFormat)dc);
			}

			public virtual Builder type(string value)
			{
				product().type = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder format(string value)
			{
				product().format = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder precision(string value)
			{
				product().precision = value == null ? Optional.empty() : FmtNumericPrecision.fromString(value);
				return this;
			}

			public virtual Builder precision(FmtNumericPrecision value)
			{
				product().precision = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder alignmentHorizontal(string value)
			{
				product().alignmentHorizontal = value == null ? Optional.empty() : FpsAlignmentHorizontal.fromString(value);
				return this;
			}

			public virtual Builder fontName(string value)
			{
				product().fontName = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder fontSize(string value)
			{
				product().fontSize = ContentBuilder.parseFloat(value);
				return this;
			}

			public virtual Builder special(string value)
			{
				product().special = ContentBuilder.parseBoolean(value);
				return this;
			}

			public virtual Builder fillAllPattern(string value)
			{
				product().fillAllPattern = Optional.ofNullable(value);
				return this;
			}

			/// <summary>
			/// Takes over the attributes and formatters of the other format.
			/// </summary>
			public virtual Builder overrideWith(PfmlFormat other)
			{
				PfmlFormat p = product();
				p.type = other.type;
				p.format = other.format;
				p.precision = other.precision;
				p.alignmentHorizontal = other.alignmentHorizontal;
				p.fontName = other.fontName;
				p.fontSize = other.fontSize;
				p.special = other.special;
				p.fillAllPattern = other.fillAllPattern;
				formatters(other.getFormatters());
				return this;
			}

			/// <summary>
			/// Sets the mode of the format's formatter list: a mutator ends with the immutable mode.
			/// </summary>
			public virtual Builder mode(com.intuit.cg.fs.fps.ml.common.Container.Mode value)
			{
				PfmlFormat p = product();
				p.formatters = value == com.intuit.cg.fs.fps.ml.common.Container.Mode.IMMUTABLE ? p.formatters.immutable() : com.intuit.cg.fs.fps.util.Containers.mutableList().addAll(p.formatters);
				return this;
			}

			public virtual new PfmlFormat build()
			{
				convertAnyTextContentToTextLiteral();
				return (PfmlFormat)base.build();
			}
		}

		private sealed class Getter : java.util.function.Supplier
		{
			private readonly global::System.Func<object> getter;

			internal Getter(global::System.Func<object> getter)
			{
				this.getter = getter;
			}

			public object get()
			{
				return getter();
			}
		}

		private sealed class Setter : java.util.function.Consumer
		{
			private readonly global::System.Action<object> setter;

			internal Setter(global::System.Action<object> setter)
			{
				this.setter = setter;
			}

			public void accept(object value)
			{
				setter(value);
			}
		}

		private sealed class Formatter : java.util.function.Function
		{
			public object apply(object value)
			{
				return com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((java.lang.Float)value);
			}
		}
	}
}
