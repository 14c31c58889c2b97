/*
 * Models a filing element with six optional attributes and builds it through the nested Builder.
 * builder() makes a blank instance, with every field an empty Optional, and binds a new Builder to
 * it. Each fluent setter captures its value in a small setter object and passes that object to the
 * inherited @with. When the setter object is applied, the static apply methods write into the
 * product through the assign methods. registerSupportedElementsAndAttributes pairs each attribute
 * name with a supplier that reads the product and a consumer that feeds a String back into the
 * matching setter, while XML output, namespaces, visiting and attribute handling are forwarded to
 * the XmlElement and Content interface defaults.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.util.function;
using ms = com.intuit.cg.fs.fps.ml.xml;
using r1 = java.util;

namespace com.intuit.cg.fs.fps.ml.filing
{
	/// <summary>
	/// Instances come only from builder(), because the constructor is private. The element reports
	/// no child elements, so all of its data is carried as the attributes that the Builder
	/// registers.
	/// </summary>
	[Implements(new String[]
	{
		"com.intuit.cg.fs.fps.ml.xml.XmlElement"
	})]
	public sealed class FsmlFiling : com.intuit.cg.fs.fps.ml.common.DefaultContent, com.intuit.cg.fs.fps.ml.xml.XmlElement, com.intuit.cg.fs.fps.ml.common.Content
	{
		// The element name; the private constructor passes this same text to the base class.
		public const String TAG = "filing";
		// Each call creates a new FsmlFiling with all attributes empty and a new Builder bound to
		// it, so two builders never share a product.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(28)]
		public static FsmlFiling.Builder builder()
		{
			return new FsmlFiling.Builder(new FsmlFiling());
		}
		
		// Write hook used by the Builder's apply methods. It stores value into target's private
		// field exactly as given, with no ofNullable wrapping, and returns the same Optional.
		[LineNumberTable(10)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static r1.Optional assignPriorFileCount(FsmlFiling target, r1.Optional value)
		{
			target.priorFileCount = value;
			return value;
		}

		// Attribute values are kept as java.util.Optional. The String or Integer element type
		// appears only in the Signature attribute, so callers must cast when they unwrap. Before
		// any setter runs, an empty Optional means the attribute is absent.
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private r1.Optional id;
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private r1.Optional filerType;
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private r1.Optional filingType;
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private r1.Optional version;
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private r1.Optional status;
		// Unlike the five String fields, this one holds an Integer. It is set either from text
		// through ContentBuilder.parseInteger or directly from an Integer.
		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private r1.Optional priorFileCount;
		
		// Same write-and-return pattern as assignPriorFileCount, here for the status field.
		[LineNumberTable(10)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static r1.Optional assignStatus(FsmlFiling target, r1.Optional value)
		{
			target.status = value;
			return value;
		}
		
		[LineNumberTable(10)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static r1.Optional assignVersion(FsmlFiling target, r1.Optional value)
		{
			target.version = value;
			return value;
		}
		
		[LineNumberTable(10)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static r1.Optional assignFilingType(FsmlFiling target, r1.Optional value)
		{
			target.filingType = value;
			return value;
		}
		
		[LineNumberTable(10)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static r1.Optional assignFilerType(FsmlFiling target, r1.Optional value)
		{
			target.filerType = value;
			return value;
		}
		
		// Same write-and-return pattern, for id; applyId always passes it an ofNullable result, so
		// a null id never reaches the field.
		[LineNumberTable(10)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static r1.Optional assignId(FsmlFiling target, r1.Optional value)
		{
			target.id = value;
			return value;
		}
		
		// Returns the stored Optional itself rather than the bare String, so an absent id reads as
		// an empty Optional.
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public r1.Optional getId()
		{
			return id;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public r1.Optional getFilerType()
		{
			return filerType;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public r1.Optional getFilingType()
		{
			return filingType;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public r1.Optional getVersion()
		{
			return version;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public r1.Optional getStatus()
		{
			return status;
		}
		
		// The Optional holds a java.lang.Integer, not a String, so unwrapping needs that cast.
		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public r1.Optional getPriorFileCount()
		{
			return priorFileCount;
		}
		
		// Every field starts as Optional.empty(), so the getters return an empty Optional rather
		// than null before any setter has been applied.
		[LineNumberTable(new byte[]
		{
			159, 165, 237, 55, 107, 107, 107, 107, 107, 235, 
			69
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FsmlFiling() : base("filing")
		{
			id = r1.Optional.empty();
			filerType = r1.Optional.empty();
			filingType = r1.Optional.empty();
			version = r1.Optional.empty();
			status = r1.Optional.empty();
			priorFileCount = r1.Optional.empty();
		}
		
		// Produces the XML text through the XmlElement default, using this element's tag and
		// attributes.
		[HideFromJava]
		public String toXml()
		{
			return ms.XmlElement.__DefaultMethods.toXml(this);
		}
		
		// Containers.list() is called with no elements, so this element contributes no child
		// elements.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;")]
		[LineNumberTable(63)]
		public com.intuit.cg.fs.fps.util.Container getChildElements()
		{
			return com.intuit.cg.fs.fps.util.Containers.list();
		}
		
		// The string form supplied here is the XML from toXml, so each call of this method
		// serializes the element again.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(69)]
		protected internal override String generateToStringRepresentation()
		{
			return toXml();
		}
		
		// This method and the ones that follow delegate to XmlElement.__DefaultMethods or
		// Content.__DefaultMethods. Each passes this element as the target, so the shared logic
		// runs against this element's state.
		[HideFromJava]
		public override r1.Optional getPrefixNamespace()
		{
			return ms.XmlElement.__DefaultMethods.getPrefixNamespace(this);
		}
		
		[HideFromJava]
		public override r1.Optional getDefaultNamespace()
		{
			return ms.XmlElement.__DefaultMethods.getDefaultNamespace(this);
		}
		
		[HideFromJava]
		public override com.intuit.cg.fs.fps.util.Container getNamespaces()
		{
			return ms.XmlElement.__DefaultMethods.getNamespaces(this);
		}
		
		[HideFromJava]
		public override com.intuit.cg.fs.fps.util.Container getProcessingInstructions()
		{
			return ms.XmlElement.__DefaultMethods.getProcessingInstructions(this);
		}
		
		[HideFromJava]
		public override r1.Optional getTextContent()
		{
			return ms.XmlElement.__DefaultMethods.getTextContent(this);
		}
		
		// The name lookup is done entirely by the Content default; nothing here filters or adds
		// attributes.
		[HideFromJava]
		public override r1.Optional getSuppliedAttribute(String name)
		{
			return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getSuppliedAttribute(this, name);
		}
		
		[HideFromJava]
		public override void collectAttributes(com.intuit.cg.fs.fps.ml.common.AttributeCollector collector)
		{
			com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.collectAttributes(this, collector);
		}
		
		[HideFromJava]
		public override bool isImmutable()
		{
			return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.isImmutable(this);
		}
		
		[HideFromJava]
		public r1.Optional getChildElement(String name)
		{
			return ms.XmlElement.__DefaultMethods.getChildElement(this, name);
		}
		
		[HideFromJava]
		public bool accept(ms.XmlVisitor visitor)
		{
			return ms.XmlElement.__DefaultMethods.accept(this, visitor);
		}
		
		[HideFromJava]
		public void serialize(com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
		{
			ms.XmlElement.__DefaultMethods.serialize(this, handler);
		}
		
		[HideFromJava]
		public void serializeTextContent(com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
		{
			ms.XmlElement.__DefaultMethods.serializeTextContent(this, handler);
		}
		
		[HideFromJava]
		public void serializeChildren(com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
		{
			ms.XmlElement.__DefaultMethods.serializeChildren(this, handler);
		}
		
		// Both output and indent are passed through unchanged to the XmlElement default writer.
		[HideFromJava]
		public void writeXml(java.io.OutputStream output, bool indent)
		{
			ms.XmlElement.__DefaultMethods.writeXml(this, output, indent);
		}
		
		[HideFromJava]
		public com.intuit.cg.fs.fps.ml.common.XmlStreamHandler createWriteHandler(java.io.OutputStream output, bool indent)
		{
			return ms.XmlElement.__DefaultMethods.createWriteHandler(this, output, indent);
		}
		
		// A fluent builder tied to a single product from the moment it is constructed. Its setters
		// never write fields directly; each one passes a Consumer of the product to @with and
		// casts the result back to this type so that calls can be chained.
		[Signature("Lcom/intuit/cg/fs/fps/ml/common/DefaultContent$DefaultBuilder<Lcom/intuit/cg/fs/fps/ml/filing/FsmlFiling;Lcom/intuit/cg/fs/fps/ml/filing/FsmlFiling$Builder;>;")]
		public class Builder : com.intuit.cg.fs.fps.ml.common.DefaultContent.DefaultBuilder
		{
			/// <summary>
			/// Registers the six attributes, each with a supplier that reads the product's current
			/// Optional when called and a consumer that pushes a String into the setter of the same
			/// name. The base registration runs after these six. The first requireNonNull throws a
			/// NullPointerException for a null product before any supplier captures it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				33, 127, 9, 127, 9, 127, 9, 127, 9, 127, 
				9, 127, 9, 105
			})]
			public virtual void registerSupportedElementsAndAttributes(FsmlFiling product)
			{
				r1.Objects.requireNonNull((object)product);
				supportOptionalAttribute("id", new IdSupplier(product), new IdConsumer(this));
				r1.Objects.requireNonNull((object)product);
				supportOptionalAttribute("filerType", new FilerTypeSupplier(product), new FilerTypeConsumer(this));
				r1.Objects.requireNonNull((object)product);
				supportOptionalAttribute("filingType", new FilingTypeSupplier(product), new FilingTypeConsumer(this));
				r1.Objects.requireNonNull((object)product);
				supportOptionalAttribute("version", new VersionSupplier(product), new VersionConsumer(this));
				r1.Objects.requireNonNull((object)product);
				supportOptionalAttribute("status", new StatusSupplier(product), new StatusConsumer(this));
				r1.Objects.requireNonNull((object)product);
				// This attribute is registered with a String consumer, so incoming text goes
				// through the parsing setter and not the Integer overload.
				supportOptionalAttribute("priorFileCount", new PriorFileCountSupplier(product), new PriorFileCountConsumer(this));
				base.registerSupportedElementsAndAttributes(product);
			}
			
			/// <summary>
			/// Passing null clears the attribute, because applyId stores Optional.ofNullable(null),
			/// which is Optional.empty().
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(94)]
			public FsmlFiling.Builder id(String value)
			{
				return (FsmlFiling.Builder)@with(new IdSetter(value));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(99)]
			public FsmlFiling.Builder filerType(String value)
			{
				return (FsmlFiling.Builder)@with(new FilerTypeSetter(value));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(104)]
			public FsmlFiling.Builder filingType(String value)
			{
				return (FsmlFiling.Builder)@with(new FilingTypeSetter(value));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(109)]
			public FsmlFiling.Builder version(String value)
			{
				return (FsmlFiling.Builder)@with(new VersionSetter(value));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(114)]
			public FsmlFiling.Builder status(String value)
			{
				return (FsmlFiling.Builder)@with(new StatusSetter(value));
			}
			
			/// <summary>
			/// Text form of the count. The string is not parsed here; ContentBuilder.parseInteger
			/// parses it when the PriorFileCountTextSetter is applied to the product.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(119)]
			public FsmlFiling.Builder priorFileCount(String value)
			{
				return (FsmlFiling.Builder)@with(new PriorFileCountTextSetter(value));
			}
			
			/// <summary>
			/// Wraps the value with Optional.ofNullable, so "A" becomes Optional.of("A") and null
			/// becomes Optional.empty().
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(94)]
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
			private static void applyId(String value, FsmlFiling target)
			{
				FsmlFiling.assignId(target, r1.Optional.ofNullable((Object)value));
			}

			/// <summary>
			/// Entry point typed on the base class. It casts to FsmlFiling and calls the typed
			/// overload, so any other DefaultContent subtype throws an InvalidCastException here.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[LineNumberTable(73)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
			public override void registerSupportedElementsAndAttributes(com.intuit.cg.fs.fps.ml.common.DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((FsmlFiling)dc);
			}
			
			/// <summary>
			/// Reads the product each time get runs rather than at registration, so it always
			/// reflects the id the product holds at that moment. It returns the Optional, not the
			/// bare String.
			/// </summary>
			internal sealed class IdSupplier : Supplier
			{
				private readonly FsmlFiling product;

				internal IdSupplier(FsmlFiling product)
				{
					this.product = product;
				}

				public System.Object get()
				{
					return product.getId();
				}
			}
			
			/// <summary>
			/// Routes an incoming value into builder.id. The value must be a String or null; any
			/// other type fails the cast and throws.
			/// </summary>
			internal sealed class IdConsumer : Consumer
			{
				private readonly FsmlFiling.Builder builder;

				internal IdConsumer(FsmlFiling.Builder builder)
				{
					this.builder = builder;
				}
				
				public void accept(System.Object value)
				{
					builder.id((String)value);
				}
				
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			/// <summary>
			/// Same read-at-call-time pattern as IdSupplier, for filerType.
			/// </summary>
			internal sealed class FilerTypeSupplier : Supplier
			{
				private readonly FsmlFiling product;

				internal FilerTypeSupplier(FsmlFiling product)
				{
					this.product = product;
				}

				public System.Object get()
				{
					return product.getFilerType();
				}
			}

			/// <summary>
			/// Same routing as IdConsumer, for filerType; a non-String value throws on the cast.
			/// </summary>
			internal sealed class FilerTypeConsumer : Consumer
			{
				private readonly FsmlFiling.Builder builder;

				internal FilerTypeConsumer(FsmlFiling.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(System.Object value)
				{
					builder.filerType((String)value);
				}
				
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			internal sealed class FilingTypeSupplier : Supplier
			{
				private readonly FsmlFiling product;

				internal FilingTypeSupplier(FsmlFiling product)
				{
					this.product = product;
				}

				public System.Object get()
				{
					return product.getFilingType();
				}
			}

			internal sealed class FilingTypeConsumer : Consumer
			{
				private readonly FsmlFiling.Builder builder;

				internal FilingTypeConsumer(FsmlFiling.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(System.Object value)
				{
					builder.filingType((String)value);
				}
				
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}
			
			/// <summary>
			/// Same read-at-call-time pattern, for version.
			/// </summary>
			internal sealed class VersionSupplier : Supplier
			{
				private readonly FsmlFiling product;

				internal VersionSupplier(FsmlFiling product)
				{
					this.product = product;
				}

				public System.Object get()
				{
					return product.getVersion();
				}
			}

			internal sealed class VersionConsumer : Consumer
			{
				private readonly FsmlFiling.Builder builder;

				internal VersionConsumer(FsmlFiling.Builder builder)
				{
					this.builder = builder;
				}
				
				public void accept(System.Object value)
				{
					builder.version((String)value);
				}
				
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}
			
			/// <summary>
			/// Same read-at-call-time pattern, for status.
			/// </summary>
			internal sealed class StatusSupplier : Supplier
			{
				private readonly FsmlFiling product;

				internal StatusSupplier(FsmlFiling product)
				{
					this.product = product;
				}

				public System.Object get()
				{
					return product.getStatus();
				}
			}

			internal sealed class StatusConsumer : Consumer
			{
				private readonly FsmlFiling.Builder builder;

				internal StatusConsumer(FsmlFiling.Builder builder)
				{
					this.builder = builder;
				}
				
				public void accept(System.Object value)
				{
					builder.status((String)value);
				}
				
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}
			
			/// <summary>
			/// Returns the Integer Optional, even though the paired consumer accepts text.
			/// </summary>
			internal sealed class PriorFileCountSupplier : Supplier
			{
				private readonly FsmlFiling product;

				internal PriorFileCountSupplier(FsmlFiling product)
				{
					this.product = product;
				}

				public System.Object get()
				{
					return product.getPriorFileCount();
				}
			}

			/// <summary>
			/// Takes text, not an Integer, because accept calls the String overload of
			/// priorFileCount. A value such as "3" is therefore handled later by
			/// ContentBuilder.parseInteger, and a non-String value fails the cast.
			/// </summary>
			internal sealed class PriorFileCountConsumer : Consumer
			{
				private readonly FsmlFiling.Builder builder;

				internal PriorFileCountConsumer(FsmlFiling.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(System.Object value)
				{
					builder.priorFileCount((String)value);
				}
				
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}
			
			/// <summary>
			/// Captures the value when id(String) is called but writes it only when accept receives
			/// the product. The target must be an FsmlFiling, or the cast throws.
			/// </summary>
			internal sealed class IdSetter : Consumer
			{
				private readonly String value;

				internal IdSetter(String value)
				{
					this.value = value;
				}

				public void accept(System.Object target)
				{
					FsmlFiling.Builder.applyId(value, (FsmlFiling)target);
				}
				
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			/// <summary>
			/// Same deferred write as IdSetter, routed through applyFilerType.
			/// </summary>
			internal sealed class FilerTypeSetter : Consumer
			{
				private readonly String value;

				internal FilerTypeSetter(String value)
				{
					this.value = value;
				}

				public void accept(System.Object target)
				{
					FsmlFiling.Builder.applyFilerType(value, (FsmlFiling)target);
				}
				
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			internal sealed class FilingTypeSetter : Consumer
			{
				private readonly String value;

				internal FilingTypeSetter(String value)
				{
					this.value = value;
				}

				public void accept(System.Object target)
				{
					FsmlFiling.Builder.applyFilingType(value, (FsmlFiling)target);
				}
				
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			/// <summary>
			/// Same deferred write, routed through applyVersion.
			/// </summary>
			internal sealed class VersionSetter : Consumer
			{
				private readonly String value;

				internal VersionSetter(String value)
				{
					this.value = value;
				}

				public void accept(System.Object target)
				{
					FsmlFiling.Builder.applyVersion(value, (FsmlFiling)target);
				}
				
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			internal sealed class StatusSetter : Consumer
			{
				private readonly String value;

				internal StatusSetter(String value)
				{
					this.value = value;
				}

				public void accept(System.Object target)
				{
					FsmlFiling.Builder.applyStatus(value, (FsmlFiling)target);
				}
				
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			/// <summary>
			/// Keeps the raw text, so whatever parseInteger does with it happens at accept time and
			/// not when priorFileCount(String) is called.
			/// </summary>
			internal sealed class PriorFileCountTextSetter : Consumer
			{
				private readonly String value;

				internal PriorFileCountTextSetter(String value)
				{
					this.value = value;
				}

				public void accept(System.Object target)
				{
					FsmlFiling.Builder.applyPriorFileCountText(value, (FsmlFiling)target);
				}
				
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			/// <summary>
			/// Integer counterpart of PriorFileCountTextSetter: there is no parsing, and the value
			/// is wrapped with ofNullable when it is applied.
			/// </summary>
			internal sealed class PriorFileCountSetter : Consumer
			{
				private readonly java.lang.Integer value;

				internal PriorFileCountSetter(java.lang.Integer value)
				{
					this.value = value;
				}

				public void accept(System.Object target)
				{
					FsmlFiling.Builder.applyPriorFileCount(value, (FsmlFiling)target);
				}
				
				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			/// <summary>
			/// Called by builder() with a fresh product, which is handed to the base builder.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				27, 105
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected internal Builder(FsmlFiling product) : base(product)
			{
			}
			
			/// <summary>
			/// Overload that takes an Integer directly; a null Integer clears the count. A bare
			/// null literal is ambiguous between this overload and the String one, so it needs a
			/// cast.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(124)]
			public FsmlFiling.Builder priorFileCount(java.lang.Integer value)
			{
				return (FsmlFiling.Builder)@with(new PriorFileCountSetter(value));
			}

			/// <summary>
			/// Same ofNullable wrapping as applyId, for filerType.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(99)]
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
			private static void applyFilerType(String value, FsmlFiling target)
			{
				FsmlFiling.assignFilerType(target, r1.Optional.ofNullable((Object)value));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(104)]
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
			private static void applyFilingType(String value, FsmlFiling target)
			{
				// Same ofNullable wrapping, for filingType.
				FsmlFiling.assignFilingType(target, r1.Optional.ofNullable((Object)value));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(109)]
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
			private static void applyVersion(String value, FsmlFiling target)
			{
				// Same ofNullable wrapping, for version.
				FsmlFiling.assignVersion(target, r1.Optional.ofNullable((Object)value));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(114)]
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
			private static void applyStatus(String value, FsmlFiling target)
			{
				// Same ofNullable wrapping, for status.
				FsmlFiling.assignStatus(target, r1.Optional.ofNullable((Object)value));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(119)]
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
			private static void applyPriorFileCountText(String value, FsmlFiling target)
			{
				// Unlike the other apply methods, this one does no ofNullable wrapping. The result
				// of parseInteger is already an Optional and is stored exactly as returned.
				FsmlFiling.assignPriorFileCount(target, com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseInteger(value));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(124)]
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
			private static void applyPriorFileCount(java.lang.Integer value, FsmlFiling target)
			{
				// Integer path: an Integer 2 becomes Optional.of(2) and null becomes
				// Optional.empty(), so the field never holds null from this route.
				FsmlFiling.assignPriorFileCount(target, r1.Optional.ofNullable((Object)value));
			}

		}

	}
}
