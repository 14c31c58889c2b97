/*
 * Models an XML element named "header" that has two optional attributes, forceFill and occurrence,
 * and can only be created through its nested Builder. The Builder starts from a fresh element
 * whose attributes are empty Optionals. Each Builder setter wraps its value in a small Consumer
 * and passes it to the inherited with(); that Consumer then writes the field on the element it
 * receives. registerSupportedElementsAndAttributes links each attribute name to a Supplier that
 * reads the element's getter and to a Consumer that feeds a string back into the matching Builder
 * setter. Serialization, namespaces, child elements and attribute collection are delegated to the
 * XmlElement and Content default-method helpers.
 */
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;
using java.@io;
using java.util;
using java.util.function;
using System.ComponentModel;

namespace com.intuit.cg.fs.fps.ml.pdfinfo
{
	public sealed class PdfInfoFieldHeader : DefaultContent, XmlElement, Content
	{
		/// <summary>
		/// Must match the literal passed to the base constructor in the private constructor, so a
		/// rename has to change both.
		/// </summary>
		public const string TAG = "header";

		public const string ATTR_FORCE_FILL = "forceFill";

		public const string ATTR_OCCURRENCE = "occurrence";

		/// <summary>
		/// Either empty or holding a string; besides the constructor, only assignForceFill writes
		/// it.
		/// </summary>
		private Optional forceFill;

		/// <summary>
		/// Written by both assignOccurrenceText and assignOccurrence, so whichever assignment is
		/// applied last decides the value.
		/// </summary>
		private Optional occurrence;

		public class Builder : DefaultContent.DefaultBuilder
		{
			/// <summary>
			/// Reads the product's forceFill each time get() is called, so registration sees the
			/// current value rather than a value captured at construction.
			/// </summary>
			internal sealed class ForceFillSupplier : Supplier
			{
				private readonly PdfInfoFieldHeader product;

				internal ForceFillSupplier(PdfInfoFieldHeader product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getForceFill();
				}
			}

			/// <summary>
			/// Holds the string until accept runs on the target that with() supplies; a target that
			/// is not a PdfInfoFieldHeader fails the cast.
			/// </summary>
			internal sealed class ForceFillAssignment : Consumer
			{
				private readonly string value;

				internal ForceFillAssignment(string value)
				{
					this.value = value;
				}

				public void accept(object target)
				{
					assignForceFill(value, (PdfInfoFieldHeader) target);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			/// <summary>
			/// Routes a raw attribute value into the Builder's string setter, so it goes through
			/// the same path as a direct forceFill call; a non-string value fails the cast.
			/// </summary>
			internal sealed class ForceFillConsumer : Consumer
			{
				private readonly PdfInfoFieldHeader.Builder builder;

				internal ForceFillConsumer(PdfInfoFieldHeader.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.forceFill((string) value);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			/// <summary>
			/// Reads the occurrence Optional through getOccurence each time it is asked.
			/// </summary>
			internal sealed class OccurrenceSupplier : Supplier
			{
				private readonly PdfInfoFieldHeader product;

				internal OccurrenceSupplier(PdfInfoFieldHeader product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getOccurence();
				}
			}

			/// <summary>
			/// The text is parsed only when accept runs, by assignOccurrenceText, not when the
			/// Builder setter is called.
			/// </summary>
			internal sealed class OccurrenceTextAssignment : Consumer
			{
				private readonly string value;

				internal OccurrenceTextAssignment(string value)
				{
					this.value = value;
				}

				public void accept(object target)
				{
					assignOccurrenceText(value, (PdfInfoFieldHeader) target);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			/// <summary>
			/// Sends attribute text to the string overload of occurrence, so text read as an
			/// attribute is parsed like text set directly.
			/// </summary>
			internal sealed class OccurrenceConsumer : Consumer
			{
				private readonly PdfInfoFieldHeader.Builder builder;

				internal OccurrenceConsumer(PdfInfoFieldHeader.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.occurrence((string) value);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			/// <summary>
			/// Typed counterpart of OccurrenceTextAssignment that skips parsing.
			/// </summary>
			internal sealed class OccurrenceAssignment : Consumer
			{
				private readonly FpsHeaderFieldOccurrence value;

				internal OccurrenceAssignment(FpsHeaderFieldOccurrence value)
				{
					this.value = value;
				}

				public void accept(object target)
				{
					assignOccurrence(value, (PdfInfoFieldHeader) target);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			public virtual void registerSupportedElementsAndAttributes(PdfInfoFieldHeader product)
			{
				// A null product throws here, before a Supplier captures it; the same check is
				// repeated before the occurrence Supplier is created.
				java.util.Objects.requireNonNull((object) product);
				supportOptionalAttribute(ATTR_FORCE_FILL, new ForceFillSupplier(product), new ForceFillConsumer(this));
				java.util.Objects.requireNonNull((object) product);
				supportOptionalAttribute(ATTR_OCCURRENCE, new OccurrenceSupplier(product), new OccurrenceConsumer(this));
			}

			public virtual PdfInfoFieldHeader.Builder forceFill(string value)
			{
				return (PdfInfoFieldHeader.Builder) with(new ForceFillAssignment(value));
			}

			public virtual PdfInfoFieldHeader.Builder occurrence(string value)
			{
				return (PdfInfoFieldHeader.Builder) with(new OccurrenceTextAssignment(value));
			}

			private static void assignForceFill(string value, PdfInfoFieldHeader product)
			{
				// ofNullable turns a null value into an empty Optional, so forceFill(null) clears
				// the attribute.
				product.forceFill = Optional.ofNullable((object) value);
			}

			private static void assignOccurrenceText(string value, PdfInfoFieldHeader product)
			{
				// The result of fromString is stored as it is, so it must itself be an Optional;
				// it replaces any earlier value, including one set through the typed overload.
				product.occurrence = FpsHeaderFieldOccurrence.fromString(value);
			}

			/// <summary>
			/// Each Builder creates its own element through the private constructor, so two
			/// Builders never share one instance.
			/// </summary>
			public Builder() : base(new PdfInfoFieldHeader())
			{
			}

			public virtual PdfInfoFieldHeader.Builder occurrence(FpsHeaderFieldOccurrence value)
			{
				return (PdfInfoFieldHeader.Builder) with(new OccurrenceAssignment(value));
			}

			private static void assignOccurrence(FpsHeaderFieldOccurrence value, PdfInfoFieldHeader product)
			{
				// A null value gives an empty Optional, just as in assignForceFill.
				product.occurrence = Optional.ofNullable((object) value);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				// Bridges the base class's generic registration call to the typed overload; a
				// DefaultContent of any other type throws InvalidCastException.
				registerSupportedElementsAndAttributes((PdfInfoFieldHeader) dc);
			}
		}

		public Optional getForceFill()
		{
			return forceFill;
		}

		public Optional getOccurence()
		{
			return occurrence;
		}

		/// <summary>
		/// Private, so instances come only from Builder; both attributes start empty, so the
		/// getters return empty Optionals until a setter is applied.
		/// </summary>
		private PdfInfoFieldHeader() : base("header")
		{
			forceFill = Optional.empty();
			occurrence = Optional.empty();
		}

		protected internal override string generateToStringRepresentation()
		{
			// The text comes from XmlStreamHandler running SerializeConsumer, so it shows the same
			// XML that serialize writes.
			return XmlStreamHandler.generateToStringRepresentation(new SerializeConsumer(this));
		}

		public override Optional getPrefixNamespace()
		{
			return XmlElement.__DefaultMethods.getPrefixNamespace(this);
		}

		public override Optional getDefaultNamespace()
		{
			return XmlElement.__DefaultMethods.getDefaultNamespace(this);
		}

		public override com.intuit.cg.fs.fps.util.Container getNamespaces()
		{
			return XmlElement.__DefaultMethods.getNamespaces(this);
		}

		public override com.intuit.cg.fs.fps.util.Container getProcessingInstructions()
		{
			return XmlElement.__DefaultMethods.getProcessingInstructions(this);
		}

		public override Optional getTextContent()
		{
			return XmlElement.__DefaultMethods.getTextContent(this);
		}

		public override Optional getSuppliedAttribute(string name)
		{
			return Content.__DefaultMethods.getSuppliedAttribute(this, name);
		}

		public override void collectAttributes(AttributeCollector visitor)
		{
			Content.__DefaultMethods.collectAttributes(this, visitor);
		}

		public override bool isImmutable()
		{
			return Content.__DefaultMethods.isImmutable(this);
		}

		public Optional getChildElement(string name)
		{
			return XmlElement.__DefaultMethods.getChildElement(this, name);
		}

		public com.intuit.cg.fs.fps.util.Container getChildElements()
		{
			return XmlElement.__DefaultMethods.getChildElements(this);
		}

		public bool accept(XmlVisitor visitor)
		{
			return XmlElement.__DefaultMethods.accept(this, visitor);
		}

		public void serialize(XmlStreamHandler handler)
		{
			XmlElement.__DefaultMethods.serialize(this, handler);
		}

		public void serializeTextContent(XmlStreamHandler handler)
		{
			XmlElement.__DefaultMethods.serializeTextContent(this, handler);
		}

		public void serializeChildren(XmlStreamHandler handler)
		{
			XmlElement.__DefaultMethods.serializeChildren(this, handler);
		}

		public string toXml()
		{
			return XmlElement.__DefaultMethods.toXml(this);
		}

		public void writeXml(OutputStream output, bool autoFlush)
		{
			XmlElement.__DefaultMethods.writeXml(this, output, autoFlush);
		}

		public XmlStreamHandler createWriteHandler(OutputStream stream, bool autoFlush)
		{
			return XmlElement.__DefaultMethods.createWriteHandler(this, stream, autoFlush);
		}

		/// <summary>
		/// Entry point for building a header; the same as calling new Builder().
		/// </summary>
		public static PdfInfoFieldHeader.Builder builder()
		{
			return new PdfInfoFieldHeader.Builder();
		}

		/// <summary>
		/// Gives XmlStreamHandler a callback that writes this element through its XmlElement
		/// serialize method.
		/// </summary>
		private sealed class SerializeConsumer : Consumer
		{
			private readonly PdfInfoFieldHeader element;

			internal SerializeConsumer(PdfInfoFieldHeader element)
			{
				this.element = element;
			}

			public void accept(object handler)
			{
				((XmlElement) element).serialize((XmlStreamHandler) handler);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
