/*
 * Models a font element with the tag "font": a required name and size plus an optional color and
 * opacity, kept in java.util.Optional fields. Instances come only from the nested Builder, whose
 * setters hand a small consumer to the inherited with method that assigns one field on the
 * product. The Builder also registers each attribute with a supplier that reads the value and a
 * consumer that parses attribute text back through the string setters. Equality and hashing rest
 * on these fields, and text output goes through XmlStreamHandler with a consumer that serializes
 * the font.
 */
using System;

namespace com.intuit.cg.fs.fps.ml
{
	using ContentBuilder = com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using DefaultContent = com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using XmlStreamHandler = com.intuit.cg.fs.fps.ml.common.XmlStreamHandler;
	using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;


	using FloatUtil = com.intuit.cg.fs.fps.util.FloatUtil;

	public sealed class FpsFont : DefaultContent, XmlElement
	{
		public const string TAG = "font";

		public const string ATTR_NAME = "name";

		public const string ATTR_SIZE = "size";

		public const string ATTR_COLOR = "color";

		public const string ATTR_OPACITY = "opacity";

		/// <summary>
		/// Starts as null and stays null when the builder is given a null name.
		/// </summary>
		private string name;

		/// <summary>
		/// Starts at 0 until a size setter runs.
		/// </summary>
		private float size;

		/// <summary>
		/// Empty by default; stays empty when no color or a null color is set.
		/// </summary>
		private java.util.Optional/*<string>*/ color;

		/// <summary>
		/// Empty by default, and also after opacity(string) when parsing yields an empty Optional.
		/// </summary>
		private java.util.Optional/*<float>*/ opacity;

		public static Builder builder()
		{
			return new Builder(new FpsFont());
		}

		/// <summary>
		/// Returns null only when the name is null and FloatUtil.isZero reports the size as zero.
		/// create(null, 0f) gives null, while create(null, 12f) still builds a font with no name.
		/// </summary>
		public static FpsFont create(string name, float size)
		{
			return name != null || !FloatUtil.isZero(size) ? (FpsFont) builder(). name(name). size(size). build() : null;
		}

		/// <summary>
		/// Uses the same null rule as the two-argument overload; a null color leaves the color
		/// empty.
		/// </summary>
		public static FpsFont create(string name, float size, string color)
		{
			return name != null || !FloatUtil.isZero(size) ? (FpsFont) builder(). name(name). size(size). color(color). build() : null;
		}

		public string getName()
		{
			return name;
		}

		public float getSize()
		{
			return size;
		}

		public java.util.Optional/*<float>*/ getOpacity()
		{
			return opacity;
		}

		public java.util.Optional/*<string>*/ getColor()
		{
			return color;
		}

		/// <summary>
		/// Private, so builder() is the only way to get a new instance.
		/// </summary>
		private FpsFont() : base(TAG)
		{
			color = java.util.Optional.empty();
			opacity = java.util.Optional.empty();
		}

		/// <summary>
		/// Hashes only name and size, a subset of the fields equals compares. Fonts that differ
		/// only in color or opacity share a hash but are not equal, which keeps the hash contract
		/// intact.
		/// </summary>
		public override int hashCode()
		{
			return java.util.Objects.hash(new object[]{name, java.lang.Float.valueOf(size)});
		}

		public override bool equals(object aThat)
		{
			if (this == aThat)
			{
				return true;
			}

			if (!(aThat is FpsFont))
			{
				return false;
			}

			FpsFont that = (FpsFont) aThat;

			// Equality compares name, size, color and opacity; boxing size through Float.valueOf
			// makes the comparison follow Float.equals, where NaN equals NaN and 0.0 differs from
			// -0.0.
			return (!java.util.Objects.equals(name, that.name) || !java.util.Objects.equals(java.lang.Float.valueOf(size), java.lang.Float.valueOf(that.size)) || !java.util.Objects.equals(color, that.color) || !java.util.Objects.equals(opacity, that.opacity)) ? false : true;
		}

		/// <summary>
		/// Serializes this font through its XmlElement serialize method into a handler supplied by
		/// XmlStreamHandler.
		/// </summary>
		protected internal override string generateToStringRepresentation()
		{
			return XmlStreamHandler.generateToStringRepresentation(new SerializeConsumer(this));
		}

		private sealed class SerializeConsumer : java.util.function.Consumer
		{
			private readonly FpsFont font;

			internal SerializeConsumer(FpsFont font)
			{
				this.font = font;
			}

			/// <summary>
			/// The argument is cast to XmlStreamHandler, so any other type throws at the cast.
			/// </summary>
			public void accept(object b)
			{
				((XmlElement) font).serialize((XmlStreamHandler) b);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Each setter returns the Builder, so calls can be chained before build(). The two
		/// overloads of size and of opacity let typed code pass floats and attribute parsing pass
		/// strings.
		/// </summary>
		public class Builder : DefaultContent.DefaultBuilder
		{
			internal Builder(FpsFont product) : base(product)
			{
			}

			public virtual Builder size(float value)
			{
				return (Builder) with(new SetSize(value));
			}

			private sealed class SetSize : java.util.function.Consumer
			{
				private readonly float value;

				internal SetSize(float value)
				{
					this.value = value;
				}

				/// <summary>
				/// Writes the size field of the font that the consumer is run against.
				/// </summary>
				public void accept(object t)
				{
					((FpsFont) t).size = value;
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer after)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			/// <summary>
			/// Parses the text with ContentBuilder.parseFloat. When that yields an empty Optional,
			/// the size falls back to 0f: size(null) or size("abc") then behaves like size(0f).
			/// </summary>
			public virtual Builder size(string value)
			{
				return size(((java.lang.Float) ContentBuilder.parseFloat(value).orElse(java.lang.Float.valueOf(0f))).floatValue());
			}

			public virtual Builder color(string value)
			{
				return (Builder) with(new SetColor(value));
			}

			private sealed class SetColor : java.util.function.Consumer
			{
				private readonly string value;

				internal SetColor(string value)
				{
					this.value = value;
				}

				/// <summary>
				/// Optional.ofNullable turns a null color into an empty Optional instead of a
				/// present null.
				/// </summary>
				public void accept(object t)
				{
					((FpsFont) t).color = java.util.Optional.ofNullable(value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer after)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			public virtual Builder name(string value)
			{
				return (Builder) with(new SetName(value));
			}

			private sealed class SetName : java.util.function.Consumer
			{
				private readonly string value;

				internal SetName(string value)
				{
					this.value = value;
				}

				/// <summary>
				/// Non-null names are interned, so equal names share one string instance.
				/// </summary>
				public void accept(object t)
				{
					((FpsFont) t).name = value != null ? java.lang.String.instancehelper_intern(value) : null;
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer after)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			public virtual Builder opacity(float value)
			{
				return (Builder) with(new SetOpacity(value));
			}

			private sealed class SetOpacity : java.util.function.Consumer
			{
				private readonly float value;

				internal SetOpacity(float value)
				{
					this.value = value;
				}

				/// <summary>
				/// Always stores a present Optional, even for a value such as NaN.
				/// </summary>
				public void accept(object t)
				{
					((FpsFont) t).opacity = java.util.Optional.of(java.lang.Float.valueOf(value));
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer after)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			/// <summary>
			/// Unlike size(string), there is no default value here. The parsed Optional is stored
			/// as it is, so opacity is empty whenever parsing yields nothing.
			/// </summary>
			public virtual Builder opacity(string value)
			{
				return (Builder) with(new ParseOpacity(value));
			}

			private sealed class ParseOpacity : java.util.function.Consumer
			{
				private readonly string value;

				internal ParseOpacity(string value)
				{
					this.value = value;
				}

				public void accept(object t)
				{
					((FpsFont) t).opacity = ContentBuilder.parseFloat(value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer after)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			/// <summary>
			/// Name and size are registered as plain attributes, while color and opacity are
			/// optional ones whose suppliers return Optionals. A null product throws from
			/// requireNonNull before anything is registered.
			/// </summary>
			public virtual void registerSupportedElementsAndAttributes(FpsFont product)
			{
				java.util.Objects.requireNonNull(product);
				// Reads the name from the product when writing, and routes parsed text to
				// name(string).
				supportAttribute(ATTR_NAME, new NameSupplier(product), new NameAttribute(this));
				// Size text goes through size(string), and its 0f fallback applies on read.
				// Writing formats the boxed Float with SizeFormatter.
				supportAttribute(ATTR_SIZE, new SizeSupplier(product), new SizeAttribute(this), new SizeFormatter());
				supportOptionalAttribute(ATTR_COLOR, new ColorSupplier(product), new ColorAttribute(this));
				supportOptionalAttribute(ATTR_OPACITY, new OpacitySupplier(product), new OpacityAttribute(this));
			}

			private sealed class NameSupplier : java.util.function.Supplier
			{
				private readonly FpsFont product;

				internal NameSupplier(FpsFont product)
				{
					this.product = product;
				}

				public object @get()
				{
					return product.getName();
				}
			}

			private sealed class NameAttribute : java.util.function.Consumer
			{
				private readonly FpsFont.Builder outerInstance;

				public NameAttribute(FpsFont.Builder outerInstance)
				{
					this.outerInstance = outerInstance;
				}

				public void accept(object e)
				{
					outerInstance.name((string) e);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer after)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			private sealed class SizeSupplier : java.util.function.Supplier
			{
				private readonly FpsFont product;

				internal SizeSupplier(FpsFont product)
				{
					this.product = product;
				}

				public object @get()
				{
					// Boxed so that SizeFormatter can cast the value to java.lang.Float.
					return java.lang.Float.valueOf(product.getSize());
				}
			}

			private sealed class SizeAttribute : java.util.function.Consumer
			{
				private readonly FpsFont.Builder outerInstance;

				public SizeAttribute(FpsFont.Builder outerInstance)
				{
					this.outerInstance = outerInstance;
				}

				public void accept(object e)
				{
					outerInstance.size((string) e);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer after)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			private sealed class SizeFormatter : java.util.function.Function
			{
				public object apply(object f)
				{
					// Throws at the cast if the value handed in is not a java.lang.Float.
					return FloatUtil.toStringSansDotZero((java.lang.Float) f);
				}

				public java.util.function.Function compose(java.util.function.Function before)
				{
					return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
				}

				public java.util.function.Function andThen(java.util.function.Function after)
				{
					return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			private sealed class ColorSupplier : java.util.function.Supplier
			{
				private readonly FpsFont product;

				internal ColorSupplier(FpsFont product)
				{
					this.product = product;
				}

				public object @get()
				{
					// Returns the Optional itself rather than its content, matching the optional
					// registration of color.
					return product.getColor();
				}
			}

			private sealed class ColorAttribute : java.util.function.Consumer
			{
				private readonly FpsFont.Builder outerInstance;

				public ColorAttribute(FpsFont.Builder outerInstance)
				{
					this.outerInstance = outerInstance;
				}

				public void accept(object e)
				{
					outerInstance.color((string) e);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer after)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			private sealed class OpacitySupplier : java.util.function.Supplier
			{
				private readonly FpsFont product;

				internal OpacitySupplier(FpsFont product)
				{
					this.product = product;
				}

				public object @get()
				{
					// Returns the Optional itself, as color does.
					return product.getOpacity();
				}
			}

			private sealed class OpacityAttribute : java.util.function.Consumer
			{
				private readonly FpsFont.Builder outerInstance;

				public OpacityAttribute(FpsFont.Builder outerInstance)
				{
					this.outerInstance = outerInstance;
				}

				public void accept(object e)
				{
					// Routes the attribute text to opacity(string), so text that does not parse
					// leaves opacity empty.
					outerInstance.opacity((string) e);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer after)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			/// <summary>
			/// Casts to FpsFont and delegates to the typed overload; any other DefaultContent
			/// throws at the cast. It is hidden from editor browsing so that callers use the typed
			/// overload.
			/// </summary>
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((FpsFont) dc);
			}
		}
	}

}
