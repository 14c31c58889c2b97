/*
 * Holds the attributes, formatted text and optional font of one watermark or annotation element. A
 * nested Builder fills the element either through fluent calls or as the content handler while
 * markup is parsed. Each attribute value is wrapped in a small Consumer that is passed to the base
 * builder's with method. When the consumer's accept runs, it converts the value into an Optional
 * enum, float or integer and stores it on the product. Text content and formatting child elements
 * go to an embedded FmtSequence builder, which build turns into the formatter field. For output,
 * getChildElements emits the formatter's children and then the font, and
 * registerSupportedElementsAndAttributes links each attribute name to a getter-backed supplier and
 * a builder-backed consumer.
 */
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.util;
using Container = com.intuit.cg.fs.fps.util.Container;
using java.lang;
using java.util;
using java.util.function;
using IKVM.Attributes;
using ikvm.@internal;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace com.intuit.cg.fs.fps.ml
{
	public sealed class FpsWatermark : FpsBase
	{
		/// <summary>
		/// Element name that builder() passes to the base constructor.
		/// </summary>
		public const string TAG = "watermark";

		/// <summary>
		/// Element name that annotationBuilder() passes to the base constructor. Products of both
		/// builders have identical fields and differ only in this name.
		/// </summary>
		public const string ANNOTATION_TAG = "annotation";

		/// <summary>
		/// The only required attribute, registered with supportRequiredAttribute. It has no default
		/// and stays null until a type setter is applied. It is also the only field that equals and
		/// hashCode consult.
		/// </summary>
		private string type;

		/// <summary>
		/// Stays empty until a filter is applied, and applyFilter stores a null string as empty as
		/// well. Every optional field here starts as Optional.empty(), so an unset attribute reads
		/// as empty rather than null.
		/// </summary>
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private Optional filter = Optional.empty();

		/// <summary>
		/// Set either from an FpsAlignmentHorizontal, wrapped with ofNullable, or from attribute
		/// text through FpsAlignmentHorizontal.fromString, whose Optional result is stored as
		/// returned.
		/// </summary>
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsAlignmentHorizontal;>;")]
		private Optional anchorHorizontal = Optional.empty();

		/// <summary>
		/// Same pattern as anchorHorizontal, but using FpsAlignmentVertical and its fromString.
		/// </summary>
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsAlignmentVertical;>;")]
		private Optional anchorVertical = Optional.empty();

		/// <summary>
		/// Holds a boxed Float. The float overload always stores a present value, while attribute
		/// text goes through ContentBuilder.parseFloat and the Optional it returns is kept.
		/// </summary>
		[Signature("Ljava/util/Optional<Ljava/lang/Float;>;")]
		private Optional offsetHorizontal = Optional.empty();

		[Signature("Ljava/util/Optional<Ljava/lang/Float;>;")]
		private Optional offsetVertical = Optional.empty();

		/// <summary>
		/// Holds a boxed Integer. Text is parsed with ContentBuilder.parseInteger, not parseFloat
		/// as the other numeric attributes are.
		/// </summary>
		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private Optional rotation = Optional.empty();

		/// <summary>
		/// Same float handling as the offsets: present when set numerically, and otherwise whatever
		/// parseFloat returns for the text.
		/// </summary>
		[Signature("Ljava/util/Optional<Ljava/lang/Float;>;")]
		private Optional scale = Optional.empty();

		/// <summary>
		/// Unlike the fields above, justification, font and formatter are written directly by the
		/// Builder's apply methods instead of through an assign helper.
		/// </summary>
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsAlignmentHorizontal;>;")]
		protected internal Optional justification = Optional.empty();

		/// <summary>
		/// When present, getChildElements emits this after the formatter's children. A null font
		/// given to the builder ends up here as empty.
		/// </summary>
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsFont;>;")]
		protected internal Optional font = Optional.empty();

		/// <summary>
		/// Remains null until Builder.build applies FormatterSetter. getChildElements calls a
		/// method on it, so it relies on the instance having come out of build.
		/// </summary>
		protected internal FmtSequence formatter = null;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(49)]
		public static Builder builder()
		{
			// Each call creates a new product, so one Builder fills exactly one watermark.
			return new Builder(new FpsWatermark(TAG));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(54)]
		public static Builder annotationBuilder()
		{
			// Same as builder() except for the element name passed to the base.
			return new Builder(new FpsWatermark(ANNOTATION_TAG));
		}

		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsFont;>;")]
		public Optional getFont()
		{
			return font;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Float;>;")]
		public Optional getOffsetHorizontal()
		{
			return offsetHorizontal;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Float;>;")]
		public Optional getOffsetVertical()
		{
			return offsetVertical;
		}

		public string getType()
		{
			return type;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public Optional getFilter()
		{
			return filter;
		}

		public FmtSequence getFormatter()
		{
			return formatter;
		}

		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsAlignmentVertical;>;")]
		public Optional getAnchorVertical()
		{
			return anchorVertical;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public Optional getRotation()
		{
			return rotation;
		}

		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsAlignmentHorizontal;>;")]
		public Optional getAnchorHorizontal()
		{
			return anchorHorizontal;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Float;>;")]
		public Optional getScale()
		{
			return scale;
		}

		/// <summary>
		/// The assign helpers give the nested Builder a way to write these private fields. Each one
		/// stores the value and returns it unchanged.
		/// </summary>
		internal static Optional assignScale(FpsWatermark watermark, Optional value)
		{
			watermark.scale = value;
			return value;
		}

		internal static Optional assignRotation(FpsWatermark watermark, Optional value)
		{
			watermark.rotation = value;
			return value;
		}

		internal static Optional assignOffsetVertical(FpsWatermark watermark, Optional value)
		{
			watermark.offsetVertical = value;
			return value;
		}

		internal static Optional assignOffsetHorizontal(FpsWatermark watermark, Optional value)
		{
			watermark.offsetHorizontal = value;
			return value;
		}

		internal static Optional assignAnchorVertical(FpsWatermark watermark, Optional value)
		{
			watermark.anchorVertical = value;
			return value;
		}

		internal static Optional assignAnchorHorizontal(FpsWatermark watermark, Optional value)
		{
			watermark.anchorHorizontal = value;
			return value;
		}

		internal static Optional assignFilter(FpsWatermark watermark, Optional value)
		{
			watermark.filter = value;
			return value;
		}

		/// <summary>
		/// Type is stored as a plain string, with no Optional wrapping and no parsing.
		/// </summary>
		internal static string assignType(FpsWatermark watermark, string value)
		{
			watermark.type = value;
			return value;
		}

		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsAlignmentHorizontal;>;")]
		public Optional getJustification()
		{
			return justification;
		}

		/// <summary>
		/// Private, so instances are created only through builder() or annotationBuilder(). The
		/// element name goes to the base, and every field keeps its declared default until setters
		/// run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			9, 233, 38, 107, 107, 107, 107, 107, 107, 107,
			171, 235, 81
		})]
		private FpsWatermark(string element)
			: base(element)
		{
		}

		/// <summary>
		/// Hashes type alone, which matches equals, so objects that are equal always share a hash
		/// code.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(121)]
		public override int hashCode()
		{
			return String.instancehelper_hashCode(type);
		}

		/// <summary>
		/// Compares only type. Element name, attributes, formatter and font are ignored, so a
		/// watermark and an annotation with the same type compare equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			77, 100, 98, 99, 98, 110, 98, 167
		})]
		public override bool equals(object o)
		{
			if (this == o)
			{
				return true;
			}
			if (o == null)
			{
				return false;
			}
			// Requires the exact runtime type. Because the class is sealed, only another
			// FpsWatermark can pass.
			if (GetType() != o.GetType())
			{
				return false;
			}
			FpsWatermark other = (FpsWatermark)o;
			// Objects.equals treats two null types as equal and one null type as unequal.
			return Objects.equals(type, other.type);
		}

		/// <summary>
		/// Builds the child list used when the element is written out. The formatter's children
		/// come first and the font, if any, comes last.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;")]
		[LineNumberTable(new byte[]
		{
			92, 102, 114, 127, 10
		})]
		public override Container getChildElements()
		{
			Container container = Containers.list();
			// Example: with a formatter holding two child elements and a font set, the final
			// container has three entries, with the font third.
			container = container.addAll(formatter.getChildElements());
			Optional optional = font;
			Container container2 = container;
			// Null check on the container before FontAppender captures it.
			Objects.requireNonNull((object)container2);
			// If font is empty, map yields empty and orElse returns the container unchanged.
			// Otherwise the container returned by FontAppender's add replaces it.
			container = (Container)(object)optional.map(new FontAppender(container2)).orElse((object)container);
			return container;
		}

		/// <summary>
		/// Each fluent setter wraps its value in a Consumer and hands it to the base with method,
		/// whose accept later receives the product under construction. Text and formatting children
		/// bypass with and go to formatterBuilder until build.
		/// </summary>
		[Signature("Lcom/intuit/cg/fs/fps/ml/FpsBase$BaseBuilder<Lcom/intuit/cg/fs/fps/ml/FpsWatermark;Lcom/intuit/cg/fs/fps/ml/FpsWatermark$Builder;>;")]
		public class Builder : BaseBuilder
		{
			/// <summary>
			/// Replaced in the constructor by a new FmtSequence builder that gathers text content
			/// and formatter child elements for this watermark only.
			/// </summary>
			private com.intuit.cg.fs.fps.ml.formatter.FmtSequence.Builder formatterBuilder = null;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(205)]
			public virtual Builder type(string value)
			{
				// Passing null leaves type null, since applyType stores the string without
				// wrapping.
				return (Builder)(object)with((Consumer)(object)new TypeSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(286)]
			public virtual Builder font(FpsFont font)
			{
				// A null font is stored as empty by applyFont, so getChildElements then emits no
				// font.
				return (Builder)(object)with((Consumer)(object)new FontSetter(font));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(261)]
			public virtual Builder rotation(int value)
			{
				// Integer overload: the value is boxed with Optional.of, so it can never clear the
				// field.
				return (Builder)(object)with((Consumer)(object)new RotationSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				160, 188, 109
			})]
			public virtual Builder textContent(string value)
			{
				// Does not go through with. The text goes straight to formatterBuilder and reaches
				// the product only when build applies the formatter.
				formatterBuilder.textContent(value);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				160, 195, 114
			})]
			public virtual FpsWatermark build()
			{
				// FormatterSetter is handed to with before base.build returns the product, so the
				// product's formatter is built from everything gathered in formatterBuilder so
				// far.
				with((Consumer)(object)new FormatterSetter(this));
				return (FpsWatermark)(object)base.build();
			}

			/// <summary>
			/// Tells the base how the element looks in markup: type is the required attribute,
			/// eight attributes are optional, and font is a child element. Each supplier reads the
			/// current value from product, and each consumer feeds attribute text back through this
			/// builder's string overloads.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				111, 135, 159, 9, 127, 9, 127, 9, 127, 9,
				127, 9, 127, 9, 127, 9, 127, 9, 159, 9,
				127, 3
			})]
			public virtual void registerSupportedElementsAndAttributes(FpsWatermark product)
			{
				base.registerSupportedElementsAndAttributes((FpsBase)product);
				// Null check on product, which every supplier below captures.
				Objects.requireNonNull((object)product);
				// The one attribute registered as required. The other eight use
				// supportOptionalAttribute.
				supportRequiredAttribute("type", new TypeSupplier(product), new TypeConsumer(this));
				supportOptionalAttribute("filter", new FilterSupplier(product), new FilterConsumer(this));
				supportOptionalAttribute("anchorHorizontal", new AnchorHorizontalSupplier(product), new AnchorHorizontalConsumer(this));
				supportOptionalAttribute("anchorVertical", new AnchorVerticalSupplier(product), new AnchorVerticalConsumer(this));
				supportOptionalAttribute("offsetHorizontal", new OffsetHorizontalSupplier(product), new OffsetHorizontalConsumer(this));
				supportOptionalAttribute("offsetVertical", new OffsetVerticalSupplier(product), new OffsetVerticalConsumer(this));
				supportOptionalAttribute("rotation", new RotationSupplier(product), new RotationConsumer(this));
				supportOptionalAttribute("scale", new ScaleSupplier(product), new ScaleConsumer(this));
				supportOptionalAttribute("justification", new JustificationSupplier(product), new JustificationConsumer(this));
				// For a font child, FontBuilderSupplier provides a new FpsFont builder as the
				// handler, and FontConsumer turns the finished handler into an FpsFont.
				supportElement("font", new FontBuilderSupplier(), new FontConsumer(this));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(210)]
			public virtual Builder filter(string value)
			{
				// Filter has only a string form. It is stored as given, with null becoming empty.
				return (Builder)(object)with((Consumer)(object)new FilterSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(215)]
			public virtual Builder anchorHorizontal(string value)
			{
				// The text is not parsed here. FpsAlignmentHorizontal.fromString runs only when
				// the setter's accept applies it to the product.
				return (Builder)(object)with((Consumer)(object)new AnchorHorizontalTextSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(225)]
			public virtual Builder anchorVertical(string value)
			{
				// Vertical counterpart of anchorHorizontal(string), parsed with
				// FpsAlignmentVertical.fromString at apply time.
				return (Builder)(object)with((Consumer)(object)new AnchorVerticalTextSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(235)]
			public virtual Builder offsetHorizontal(string value)
			{
				// Parsing with ContentBuilder.parseFloat is deferred to applyOffsetHorizontalText.
				return (Builder)(object)with((Consumer)(object)new OffsetHorizontalTextSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(245)]
			public virtual Builder offsetVertical(string value)
			{
				return (Builder)(object)with((Consumer)(object)new OffsetVerticalTextSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(255)]
			public virtual Builder rotation(string value)
			{
				// String overload. The text is parsed as an integer via
				// ContentBuilder.parseInteger when applied.
				return (Builder)(object)with((Consumer)(object)new RotationTextSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(266)]
			public virtual Builder scale(string value)
			{
				return (Builder)(object)with((Consumer)(object)new ScaleTextSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(276)]
			public virtual Builder justification(string value)
			{
				// Uses the same FpsAlignmentHorizontal.fromString parsing as anchorHorizontal.
				return (Builder)(object)with((Consumer)(object)new JustificationTextSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(291)]
			private Builder font(ContentHandler handler)
			{
				// Used by FontConsumer. The handler is the FpsFont builder that
				// FontBuilderSupplier supplied, so its build result is cast to FpsFont and set
				// exactly as a fluent font call would.
				return font((FpsFont)(object)handler.build());
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyType(string value, FpsWatermark product)
			{
				// The apply methods run inside each setter's accept and do the conversion and the
				// store.
				FpsWatermark.assignType(product, value);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyFilter(string value, FpsWatermark product)
			{
				// ofNullable turns a null filter into an empty Optional rather than throwing.
				FpsWatermark.assignFilter(product, Optional.ofNullable((object)value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyAnchorHorizontalText(string value, FpsWatermark product)
			{
				// fromString already returns an Optional, so its result is stored without further
				// wrapping.
				FpsWatermark.assignAnchorHorizontal(product, FpsAlignmentHorizontal.fromString(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyAnchorHorizontal(FpsAlignmentHorizontal value, FpsWatermark product)
			{
				// A null alignment clears the field to empty.
				FpsWatermark.assignAnchorHorizontal(product, Optional.ofNullable((object)value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyAnchorVerticalText(string value, FpsWatermark product)
			{
				FpsWatermark.assignAnchorVertical(product, FpsAlignmentVertical.fromString(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyAnchorVertical(FpsAlignmentVertical value, FpsWatermark product)
			{
				FpsWatermark.assignAnchorVertical(product, Optional.ofNullable((object)value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyOffsetHorizontalText(string value, FpsWatermark product)
			{
				// The Optional returned by parseFloat is stored directly.
				FpsWatermark.assignOffsetHorizontal(product, ContentBuilder.parseFloat(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyOffsetHorizontal(float value, FpsWatermark product)
			{
				// Optional.of of a boxed float is never empty.
				FpsWatermark.assignOffsetHorizontal(product, Optional.of((object)Float.valueOf(value)));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyOffsetVerticalText(string value, FpsWatermark product)
			{
				FpsWatermark.assignOffsetVertical(product, ContentBuilder.parseFloat(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyOffsetVertical(float value, FpsWatermark product)
			{
				FpsWatermark.assignOffsetVertical(product, Optional.of((object)Float.valueOf(value)));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyRotationText(string value, FpsWatermark product)
			{
				// Stores the Optional returned by parseInteger, so rotation text goes through
				// integer parsing only.
				FpsWatermark.assignRotation(product, ContentBuilder.parseInteger(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyRotation(int value, FpsWatermark product)
			{
				FpsWatermark.assignRotation(product, Optional.of((object)Integer.valueOf(value)));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyScaleText(string value, FpsWatermark product)
			{
				FpsWatermark.assignScale(product, ContentBuilder.parseFloat(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyScale(float value, FpsWatermark product)
			{
				FpsWatermark.assignScale(product, Optional.of((object)Float.valueOf(value)));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyJustificationText(string value, FpsWatermark product)
			{
				// Writes the field directly because justification has no assign helper.
				product.justification = FpsAlignmentHorizontal.fromString(value);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyJustification(FpsAlignmentHorizontal value, FpsWatermark product)
			{
				product.justification = Optional.ofNullable((object)value);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static void applyFont(FpsFont value, FpsWatermark product)
			{
				// A null font becomes Optional.empty, which makes getChildElements skip the font.
				product.font = Optional.ofNullable((object)value);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(309)]
			private void applyFormatter(FpsWatermark product)
			{
				// Builds the sequence from all text and formatting children given to
				// formatterBuilder up to this point.
				product.formatter = (FmtSequence)(object)formatterBuilder.build();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				105, 233, 60, 235, 69
			})]
			public Builder(FpsWatermark product)
				: base(product)
			{
				// Each Builder owns its own FmtSequence builder, so text and formatting children
				// are never shared between watermarks.
				formatterBuilder = FmtSequence.builder();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				160, 66, 111, 131, 138
			})]
			public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// The formatter builder gets the first chance at every child element. Only when it
				// returns null does the base handle it, using the elements registered with
				// supportElement, such as font.
				ContentHandler contentHandler = formatterBuilder.startChildElement(prefixNamespace, name, atts);
				if (contentHandler == null)
				{
					contentHandler = base.startChildElement(prefixNamespace, name, atts);
				}
				return contentHandler;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				160, 78, 144, 206, 137
			})]
			public override void endChildElement(ContentHandler childHandler)
			{
				// FmtBase builders and NullHandler instances are closed by formatterBuilder. Any
				// other handler, such as the font builder, is closed by the base.
				if (childHandler is FmtBase.BaseBuilder || childHandler is NullHandler)
				{
					formatterBuilder.endChildElement(childHandler);
				}
				else
				{
					base.endChildElement(childHandler);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(220)]
			public virtual Builder anchorHorizontal(FpsAlignmentHorizontal value)
			{
				// Enum overload: a null value clears the anchor to empty, whereas the string
				// overload relies on fromString.
				return (Builder)(object)with((Consumer)(object)new AnchorHorizontalSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(230)]
			public virtual Builder anchorVertical(FpsAlignmentVertical value)
			{
				return (Builder)(object)with((Consumer)(object)new AnchorVerticalSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(240)]
			public virtual Builder offsetHorizontal(float value)
			{
				// Float overload: always stores a present value.
				return (Builder)(object)with((Consumer)(object)new OffsetHorizontalSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(250)]
			public virtual Builder offsetVertical(float value)
			{
				return (Builder)(object)with((Consumer)(object)new OffsetVerticalSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(271)]
			public virtual Builder scale(float value)
			{
				// Float overload: always stores a present value.
				return (Builder)(object)with((Consumer)(object)new ScaleSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(281)]
			public virtual Builder justification(FpsAlignmentHorizontal value)
			{
				// Enum overload: null becomes empty.
				return (Builder)(object)with((Consumer)(object)new JustificationSetter(value));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				160, 183, 110
			})]
			public override void addTextContent(string value)
			{
				// Character data inside the element is appended to the formatter sequence rather
				// than stored on the watermark itself.
				formatterBuilder.addTextContent(value);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(149)]
			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override void registerSupportedElementsAndAttributes(FpsBase fb)
			{
				// Forwards the base-typed call to the FpsWatermark overload. The cast throws for
				// any other product type.
				registerSupportedElementsAndAttributes((FpsWatermark)(object)fb);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(149)]
			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				// Same forwarding for a DefaultContent argument.
				registerSupportedElementsAndAttributes((FpsWatermark)(object)dc);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(149)]
			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override object __n54dadc30d9a157bc2a2072c3()
			{
				// Delegates to build, so callers reaching this member also get the formatter
				// applied.
				return build();
			}

			/// <summary>
			/// Reads the product's current type for attribute registration. The other suppliers
			/// below do the same with their own getter and return its Optional.
			/// </summary>
			[SpecialName]
			internal sealed class TypeSupplier : Supplier
			{
				private readonly FpsWatermark product;

				internal TypeSupplier(FpsWatermark product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getType();
				}
			}

			[SpecialName]
			internal sealed class TypeConsumer : Consumer
			{
				private readonly Builder builder;

				internal TypeConsumer(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.type((string)value);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					// andThen delegates chaining to the Consumer interface's shared static helper.
					// The same holds for every Consumer below.
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class FilterSupplier : Supplier
			{
				private readonly FpsWatermark product;

				internal FilterSupplier(FpsWatermark product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getFilter();
				}
			}

			[SpecialName]
			internal sealed class FilterConsumer : Consumer
			{
				private readonly Builder builder;

				internal FilterConsumer(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.filter((string)value);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			/// <summary>
			/// Same supplier pattern, returning getAnchorHorizontal().
			/// </summary>
			[SpecialName]
			internal sealed class AnchorHorizontalSupplier : Supplier
			{
				private readonly FpsWatermark product;

				internal AnchorHorizontalSupplier(FpsWatermark product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getAnchorHorizontal();
				}
			}

			/// <summary>
			/// Same consumer pattern, routing the text through anchorHorizontal(string) and so
			/// through fromString.
			/// </summary>
			[SpecialName]
			internal sealed class AnchorHorizontalConsumer : Consumer
			{
				private readonly Builder builder;

				internal AnchorHorizontalConsumer(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.anchorHorizontal((string)value);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class AnchorVerticalSupplier : Supplier
			{
				private readonly FpsWatermark product;

				internal AnchorVerticalSupplier(FpsWatermark product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getAnchorVertical();
				}
			}

			[SpecialName]
			internal sealed class AnchorVerticalConsumer : Consumer
			{
				private readonly Builder builder;

				internal AnchorVerticalConsumer(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.anchorVertical((string)value);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			/// <summary>
			/// Returns the Optional from getOffsetHorizontal().
			/// </summary>
			[SpecialName]
			internal sealed class OffsetHorizontalSupplier : Supplier
			{
				private readonly FpsWatermark product;

				internal OffsetHorizontalSupplier(FpsWatermark product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getOffsetHorizontal();
				}
			}

			/// <summary>
			/// Sends the text to offsetHorizontal(string), which defers parseFloat to apply time.
			/// </summary>
			[SpecialName]
			internal sealed class OffsetHorizontalConsumer : Consumer
			{
				private readonly Builder builder;

				internal OffsetHorizontalConsumer(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.offsetHorizontal((string)value);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class OffsetVerticalSupplier : Supplier
			{
				private readonly FpsWatermark product;

				internal OffsetVerticalSupplier(FpsWatermark product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getOffsetVertical();
				}
			}

			[SpecialName]
			internal sealed class OffsetVerticalConsumer : Consumer
			{
				private readonly Builder builder;

				internal OffsetVerticalConsumer(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.offsetVertical((string)value);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			/// <summary>
			/// Returns the Optional from getRotation().
			/// </summary>
			[SpecialName]
			internal sealed class RotationSupplier : Supplier
			{
				private readonly FpsWatermark product;

				internal RotationSupplier(FpsWatermark product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getRotation();
				}
			}

			/// <summary>
			/// Sends the text to rotation(string), which parses it as an integer.
			/// </summary>
			[SpecialName]
			internal sealed class RotationConsumer : Consumer
			{
				private readonly Builder builder;

				internal RotationConsumer(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.rotation((string)value);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class ScaleSupplier : Supplier
			{
				private readonly FpsWatermark product;

				internal ScaleSupplier(FpsWatermark product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getScale();
				}
			}

			[SpecialName]
			internal sealed class ScaleConsumer : Consumer
			{
				private readonly Builder builder;

				internal ScaleConsumer(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.scale((string)value);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			/// <summary>
			/// Returns the Optional from getJustification().
			/// </summary>
			[SpecialName]
			internal sealed class JustificationSupplier : Supplier
			{
				private readonly FpsWatermark product;

				internal JustificationSupplier(FpsWatermark product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getJustification();
				}
			}

			[SpecialName]
			internal sealed class JustificationConsumer : Consumer
			{
				private readonly Builder builder;

				internal JustificationConsumer(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.justification((string)value);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			/// <summary>
			/// Hands out a new FpsFont builder on every call, so each font child element gets its
			/// own handler.
			/// </summary>
			[SpecialName]
			internal sealed class FontBuilderSupplier : Supplier
			{
				internal FontBuilderSupplier()
				{
				}

				public object get()
				{
					return (ContentHandler)(object)FpsFont.builder();
				}
			}

			/// <summary>
			/// Converts a finished font handler into an FpsFont through the builder's private
			/// font(ContentHandler) overload.
			/// </summary>
			[SpecialName]
			internal sealed class FontConsumer : Consumer
			{
				private readonly Builder builder;

				internal FontConsumer(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.font((ContentHandler)value);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			/// <summary>
			/// Each setter captures one value when it is created and applies it to the product
			/// passed to accept. The Text variants parse during accept, not at creation.
			/// </summary>
			[SpecialName]
			internal sealed class TypeSetter : Consumer
			{
				private readonly string value;

				internal TypeSetter(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyType(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class FilterSetter : Consumer
			{
				private readonly string value;

				internal FilterSetter(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyFilter(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class AnchorHorizontalTextSetter : Consumer
			{
				private readonly string value;

				internal AnchorHorizontalTextSetter(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyAnchorHorizontalText(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			/// <summary>
			/// Enum-valued counterpart of AnchorHorizontalTextSetter. It needs no parsing.
			/// </summary>
			[SpecialName]
			internal sealed class AnchorHorizontalSetter : Consumer
			{
				private readonly FpsAlignmentHorizontal value;

				internal AnchorHorizontalSetter(FpsAlignmentHorizontal value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyAnchorHorizontal(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class AnchorVerticalTextSetter : Consumer
			{
				private readonly string value;

				internal AnchorVerticalTextSetter(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyAnchorVerticalText(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class AnchorVerticalSetter : Consumer
			{
				private readonly FpsAlignmentVertical value;

				internal AnchorVerticalSetter(FpsAlignmentVertical value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyAnchorVertical(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class OffsetHorizontalTextSetter : Consumer
			{
				private readonly string value;

				internal OffsetHorizontalTextSetter(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyOffsetHorizontalText(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			/// <summary>
			/// Holds a primitive float, which applyOffsetHorizontal boxes into a present Optional.
			/// </summary>
			[SpecialName]
			internal sealed class OffsetHorizontalSetter : Consumer
			{
				private readonly float value;

				internal OffsetHorizontalSetter(float value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyOffsetHorizontal(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class OffsetVerticalTextSetter : Consumer
			{
				private readonly string value;

				internal OffsetVerticalTextSetter(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyOffsetVerticalText(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class OffsetVerticalSetter : Consumer
			{
				private readonly float value;

				internal OffsetVerticalSetter(float value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyOffsetVertical(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class RotationTextSetter : Consumer
			{
				private readonly string value;

				internal RotationTextSetter(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyRotationText(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			/// <summary>
			/// Holds a primitive int, which applyRotation boxes into a present Optional.
			/// </summary>
			[SpecialName]
			internal sealed class RotationSetter : Consumer
			{
				private readonly int value;

				internal RotationSetter(int value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyRotation(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class ScaleTextSetter : Consumer
			{
				private readonly string value;

				internal ScaleTextSetter(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyScaleText(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class ScaleSetter : Consumer
			{
				private readonly float value;

				internal ScaleSetter(float value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyScale(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class JustificationTextSetter : Consumer
			{
				private readonly string value;

				internal JustificationTextSetter(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyJustificationText(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			/// <summary>
			/// Stores the enum through applyJustification, which writes the field directly.
			/// </summary>
			[SpecialName]
			internal sealed class JustificationSetter : Consumer
			{
				private readonly FpsAlignmentHorizontal value;

				internal JustificationSetter(FpsAlignmentHorizontal value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyJustification(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			[SpecialName]
			internal sealed class FontSetter : Consumer
			{
				private readonly FpsFont value;

				internal FontSetter(FpsFont value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsWatermark.Builder.applyFont(value, (FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}

			/// <summary>
			/// Holds the builder rather than a value, because the formatter is built from
			/// formatterBuilder only when accept runs.
			/// </summary>
			[SpecialName]
			internal sealed class FormatterSetter : Consumer
			{
				private readonly Builder builder;

				internal FormatterSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object product)
				{
					builder.applyFormatter((FpsWatermark)product);
				}

				[SpecialName]
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
				}
			}
		}

		/// <summary>
		/// Function used by getChildElements with Optional.map. It adds the font to the captured
		/// container and returns the container that add gives back.
		/// </summary>
		[SpecialName]
		private sealed class FontAppender : Function
		{
			private readonly Container container;

			internal FontAppender(Container container)
			{
				this.container = container;
			}

			public object apply(object value)
			{
				return container.add((FpsFont)value);
			}

			/// <summary>
			/// compose and andThen delegate to the Function interface's shared static helpers.
			/// </summary>
			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, after);
			}
		}
	}
}
