/*
 * Builds a "filings" XML element that carries optional authId and taxYear attributes and a list of
 * filing child elements. A caller gets a Builder from builder(), which wraps a fresh product. Each
 * Builder setter wraps its value in a small Consumer and passes it to with(), and that Consumer
 * later writes the field on the product. For parsing, registerSupportedElementsAndAttributes binds
 * attribute names to getter and setter pairs, and binds the "filing" element to a child FsmlFiling
 * builder. build() queues a freeze of the filing list before the base build, and XML output,
 * namespaces and attributes are handled by the shared XmlElement and Content behaviour.
 */
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.util;
using Container = com.intuit.cg.fs.fps.util.Container;
using IKVM.Attributes;
using java.io;
using java.util;
using java.util.function;
using System.Runtime.CompilerServices;
namespace com.intuit.cg.fs.fps.ml.filing
{
    /// <summary>
    /// Element whose fields start empty in the private constructor and are filled only through its
    /// Builder.
    /// </summary>
    [Implements(new string[] { "com.intuit.cg.fs.fps.ml.xml.XmlElement" })]
	public sealed class FsmlFilings : DefaultContent, XmlElement, Content
	{
		// Builder for the element: its public setters and the parser bindings both end in the same
		// static helpers, so set values and parsed values land in the product the same way.
		[Signature("Lcom/intuit/cg/fs/fps/ml/common/DefaultContent$DefaultBuilder<Lcom/intuit/cg/fs/fps/ml/filing/FsmlFilings;Lcom/intuit/cg/fs/fps/ml/filing/FsmlFilings$Builder;>;")]
		public class Builder : DefaultContent.DefaultBuilder
		{
			public FsmlFilings.Builder filing(FsmlFiling filing)
			{
				// Each call passes one AddFiling to with(), so adding several filings takes one
				// call per filing.
				return (FsmlFilings.Builder)with((Consumer)(object)new AddFiling(filing));
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent product)
			{
				// Narrows the product to FsmlFilings; any other DefaultContent passed here fails
				// the cast.
				registerSupportedElementsAndAttributes((FsmlFilings)(object)product);
			}

            public virtual void registerSupportedElementsAndAttributes(FsmlFilings product)
            {
                // A null product throws here, before anything is registered.
                Objects.requireNonNull((object)product);
                // The getter reads the product's Optional and the setter goes through
                // authId(string), so parsed values take the same path as calls to authId.
                this.supportOptionalAttribute("authId", (Supplier)(object)new AuthIdGetter(product), (Consumer)(object)new AuthIdSetter(this));
                this.supportOptionalAttribute("taxYear", (Supplier)(object)new TaxYearGetter(product), (Consumer)(object)new TaxYearSetter(this));
                // The supplier returns a fresh FsmlFiling builder for each filing element, and the
                // consumer takes the filled handler, builds it and adds the result.
                this.supportElement("filing", (Supplier)(object)new FilingBuilderSupplier(), (Consumer)(object)new FilingHandlerConsumer(this));
                // Inherited elements and attributes are registered after the ones specific to this
                // element.
                base.registerSupportedElementsAndAttributes(product);
            }

			public virtual FsmlFilings build()
			{
				// The freeze is queued before base.build() so the product it returns already holds
				// the immutable container.
				with((Consumer)(object)new FreezeFilings());
				return (FsmlFilings)base.build();
			}

            public FsmlFilings.Builder authId(string value)
            {
                // The value is wrapped with Optional.ofNullable, so passing null stores an empty
                // Optional.
                return (FsmlFilings.Builder)with((Consumer)(object)new ApplyAuthId(value));
            }

            public FsmlFilings.Builder taxYear(string value)
            {
                return (FsmlFilings.Builder)with((Consumer)(object)new ApplyTaxYear(value));
            }

			private void filing(ContentHandler filing)
			{
				// The built result is cast to FsmlFiling, so a handler that builds another content
				// type throws here.
				this.filing((FsmlFiling)(object)filing.build());
			}

			internal static void setAuthId(string value, FsmlFilings product)
			{
				// A null value yields Optional.empty(), so the getter never returns null.
				product.authId = Optional.ofNullable((object)value);
			}

			internal static void setTaxYear(string value, FsmlFilings product)
			{
				product.taxYear = Optional.ofNullable((object)value);
			}

			internal static void addFiling(FsmlFiling filing, FsmlFilings product)
			{
				// add returns the container to keep, so the field is reassigned rather than
				// relying on the old reference.
				product.filings = product.filings.add((object)filing);
			}

			internal static void freezeFilings(FsmlFilings product)
			{
				// Swaps the list for its immutable form.
				product.filings = product.filings.immutable();
			}

			/// <summary>
			/// Keeps the product given by FsmlFilings.builder(); the base class holds it.
			/// </summary>
			protected internal Builder(FsmlFilings product)
				: base(product)
			{
			}

			/// <summary>
			/// Returns the whole Optional, not the bare string, to the attribute machinery.
			/// </summary>
			internal sealed class AuthIdGetter : Supplier
			{
				private readonly FsmlFilings product;

				internal AuthIdGetter(FsmlFilings product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getAuthId();
				}
			}

			/// <summary>
			/// Casts the incoming parsed value to string and forwards it to authId(string).
			/// </summary>
			internal sealed class AuthIdSetter : Consumer
			{
				private readonly FsmlFilings.Builder builder;

				internal AuthIdSetter(FsmlFilings.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.authId((string)value);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			internal sealed class TaxYearGetter : Supplier
			{
				private readonly FsmlFilings product;

				internal TaxYearGetter(FsmlFilings product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getTaxYear();
				}
			}

			/// <summary>
			/// Casts the incoming parsed value to string and forwards it to taxYear(string).
			/// </summary>
			internal sealed class TaxYearSetter : Consumer
			{
				private readonly FsmlFilings.Builder builder;

				internal TaxYearSetter(FsmlFilings.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.taxYear((string)value);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			/// <summary>
			/// A new FsmlFiling builder per call keeps the state of one parsed filing apart from
			/// the next.
			/// </summary>
			internal sealed class FilingBuilderSupplier : Supplier
			{
				internal FilingBuilderSupplier()
				{
				}

				public object get()
				{
					return (ContentHandler)(object)FsmlFiling.builder();
				}
			}

			/// <summary>
			/// Receives the filled child handler and hands it to the private filing(ContentHandler)
			/// overload.
			/// </summary>
			internal sealed class FilingHandlerConsumer : Consumer
			{
				private readonly FsmlFilings.Builder builder;

				internal FilingHandlerConsumer(FsmlFilings.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object handler)
				{
					builder.filing((ContentHandler)handler);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			/// <summary>
			/// Captures the authId value when authId(string) is called and writes it when accepted
			/// with the product.
			/// </summary>
			internal sealed class ApplyAuthId : Consumer
			{
				private readonly string value;

				internal ApplyAuthId(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FsmlFilings.Builder.setAuthId(value, (FsmlFilings)product);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			/// <summary>
			/// Captures the taxYear value and writes it when accepted with the product.
			/// </summary>
			internal sealed class ApplyTaxYear : Consumer
			{
				private readonly string value;

				internal ApplyTaxYear(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FsmlFilings.Builder.setTaxYear(value, (FsmlFilings)product);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			/// <summary>
			/// Holds one built filing and appends it to the product's container when accepted.
			/// </summary>
			internal sealed class AddFiling : Consumer
			{
				private readonly FsmlFiling filing;

				internal AddFiling(FsmlFiling filing)
				{
					this.filing = filing;
				}

				public void accept(object product)
				{
					FsmlFilings.Builder.addFiling(filing, (FsmlFilings)product);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			/// <summary>
			/// Carries no value; when accepted, it makes the product's filing list immutable.
			/// </summary>
			internal sealed class FreezeFilings : Consumer
			{
				internal FreezeFilings()
				{
				}

				public void accept(object product)
				{
					FsmlFilings.Builder.freezeFilings((FsmlFilings)product);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}
		}
		// Same tag string that the constructor passes to the base class.
		public const string TAG = "filings";

		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private Optional authId;

		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private Optional taxYear;

		[Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/filing/FsmlFiling;>;")]
		private Container filings;

		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public Optional getAuthId()
		{
			return authId;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public Optional getTaxYear()
		{
			return taxYear;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private FsmlFilings()
			: base("filings")
		{
			// Optional.empty() defaults mean a product built without attributes reports them as
			// absent rather than null.
			authId = Optional.empty();
			taxYear = Optional.empty();
			filings = Containers.list();
		}

		[HideFromJava]
		public string toXml()
		{
			return XmlElement.__DefaultMethods.toXml(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FsmlFilings.Builder builder()
		{
			return new FsmlFilings.Builder(new FsmlFilings());
		}

		// Builds a new list on each call and copies every filing into it, so the child elements
		// are exactly the filings; authId and taxYear appear as attributes, not children.
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Container getChildElements()
		{
			Container container = Containers.list();
			container = container.addAll(filings);
			return container;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override string generateToStringRepresentation()
		{
			return toXml();
		}

		// Namespace, processing instruction and text content queries use the shared XmlElement
		// defaults.
		[HideFromJava]
		public override Optional getPrefixNamespace()
		{
			return XmlElement.__DefaultMethods.getPrefixNamespace(this);
		}

		[HideFromJava]
		public override Optional getDefaultNamespace()
		{
			return XmlElement.__DefaultMethods.getDefaultNamespace(this);
		}

		[HideFromJava]
		public override Container getNamespaces()
		{
			return XmlElement.__DefaultMethods.getNamespaces(this);
		}

		[HideFromJava]
		public override Container getProcessingInstructions()
		{
			return XmlElement.__DefaultMethods.getProcessingInstructions(this);
		}

		[HideFromJava]
		public override Optional getTextContent()
		{
			return XmlElement.__DefaultMethods.getTextContent(this);
		}

		// Attribute lookup and collection use the Content defaults.
		[HideFromJava]
		public override Optional getSuppliedAttribute(string name)
		{
			return Content.__DefaultMethods.getSuppliedAttribute(this, name);
		}

		[HideFromJava]
		public override void collectAttributes(AttributeCollector attributeCollector)
		{
			Content.__DefaultMethods.collectAttributes(this, attributeCollector);
		}

		[HideFromJava]
		public override bool isImmutable()
		{
			return Content.__DefaultMethods.isImmutable(this);
		}

		[HideFromJava]
		public Optional getChildElement(string tag)
		{
			return XmlElement.__DefaultMethods.getChildElement(this, tag);
		}

		[HideFromJava]
		public bool accept(XmlVisitor visitor)
		{
			return XmlElement.__DefaultMethods.accept(this, visitor);
		}

		[HideFromJava]
		public void serialize(XmlStreamHandler xmlHandler)
		{
			XmlElement.__DefaultMethods.serialize(this, xmlHandler);
		}

		[HideFromJava]
		public void serializeTextContent(XmlStreamHandler xmlHandler)
		{
			XmlElement.__DefaultMethods.serializeTextContent(this, xmlHandler);
		}

		[HideFromJava]
		public void serializeChildren(XmlStreamHandler xmlHandler)
		{
			XmlElement.__DefaultMethods.serializeChildren(this, xmlHandler);
		}

		// Whether the stream is closed afterwards is decided by the closeOutputStream flag passed
		// through.
		[HideFromJava]
		public void writeXml(OutputStream os, bool closeOutputStream)
		{
			XmlElement.__DefaultMethods.writeXml(this, os, closeOutputStream);
		}

		[HideFromJava]
		public XmlStreamHandler createWriteHandler(OutputStream output, bool autoClose)
		{
			return XmlElement.__DefaultMethods.createWriteHandler(this, output, autoClose);
		}
	}
}
