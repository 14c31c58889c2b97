/*
 * Gives form-markup elements a shared base that joins a composite child tree, a link up to a
 * parent, and XML output. A nested builder fills in the product, including its parent link.
 * Lookups go both ways: get scans the children downward, while getRoot and getFormsetId climb
 * through parent. The id is the one attribute this class supplies. Nearly all XML, content and
 * type-test members simply hand this element to static helpers on XmlElement, Content or
 * FmlElement.
 */
namespace com.intuit.cg.fs.fps.ml.form
{
	using Attribute = com.intuit.cg.fs.fps.ml.common.Attribute;
	using AttributeCollection = com.intuit.cg.fs.fps.ml.common.AttributeCollection;
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using Element = com.intuit.cg.fs.fps.ml.common.Element;
	using XmlStreamHandler = com.intuit.cg.fs.fps.ml.common.XmlStreamHandler;
	using Identifiable = com.intuit.cg.fs.fps.identity.Identifiable;
	using Item = com.intuit.cg.fs.fps.identity.Item;
	using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;
	using XmlVisitor = com.intuit.cg.fs.fps.ml.xml.XmlVisitor;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using OutputStream = java.io.OutputStream;
	using Optional = java.util.Optional;
	using Stream = java.util.stream.Stream;

	public abstract class FmlBase : CompositeElement, FmlElement, XmlElement
	{
		/// <summary>
		/// Typed builder over CompositeBuilder, where P fixes the product type so callers get the
		/// concrete element back without casting.
		/// </summary>
		public class BaseBuilder<P> : CompositeElement.CompositeBuilder where P : FmlBase
		{
			/// <summary>
			/// Writes the parent link straight into the product being built and returns this so
			/// calls can be chained.
			/// </summary>
			public virtual BaseBuilder<P> parent(FmlElement parent)
			{
				getProduct().parent = parent;
				return this;
			}

			protected internal BaseBuilder(P item) : base(item)
			{
			}

			/// <summary>
			/// Both getProduct and access cast the base result to P, which relies on the base
			/// builder handing back the P item given to the constructor.
			/// </summary>
			public new virtual P getProduct()
			{
				return (P)base.getProduct();
			}

			public new virtual P access()
			{
				return (P)base.access();
			}
		}

		/// <summary>
		/// Attribute name under which collectAttributes writes the element id.
		/// </summary>
		public const string ATTR_ID = "id";

		/// <summary>
		/// Link up the tree, set through the builder; when it is null, getRoot treats the element
		/// as having no root.
		/// </summary>
		protected internal FmlElement parent;

		public abstract bool accept(FmlVisitor fmlVisitor);

		public virtual FmlElement getParent()
		{
			return parent;
		}

		/// <summary>
		/// The child with the given full id, or null when there is none.
		/// </summary>
		public virtual FmlElement get(Item.FullId fullId)
		{
			// Linear scan that returns the first child whose full id equals fullId, so with
			// duplicate ids the earliest child wins. A null fullId never matches and yields null
			// after the scan. Every child must be an FmlElement or the cast throws.
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				FmlElement child = (FmlElement)iterator.next();
				if (fullId != null && fullId.equals(child.getFullId()))
				{
					return child;
				}
			}
			return null;
		}

		public virtual string getFormsetId()
		{
			// Delegates up the parent chain. Unlike getRoot it does not check for a missing
			// parent, so parent must be set before this is called.
			return getParent().getFormsetId();
		}

		public virtual FmlRoot getRoot()
		{
			// Climbs one level and lets the parent continue the walk; an element whose parent is
			// null returns null here.
			FmlElement elem = getParent();
			return elem == null ? null : elem.getRoot();
		}

		public virtual Container getSuppliedAttributes()
		{
			return AttributeCollection.create(this).getAttributes();
		}

		public virtual Container getChildElements()
		{
			return FmlElement.convertToXmlElements(getChildren());
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			// Contributes only the id, read from getId, under the ATTR_ID name.
			attributes.addAttribute(ATTR_ID, getId());
		}

		public override string toXml()
		{
			return XmlElement.toXml(this);
		}

		protected internal FmlBase(string tagName, Item.FullId identity) : base(tagName, identity)
		{
		}

		protected internal FmlBase(string tagName, Item.FullId identity, Container children) : base(tagName, identity, children)
		{
		}

		/// <summary>
		/// These overrides forward to static helpers on XmlElement and Content, passing this so the
		/// shared logic runs on this element.
		/// </summary>
		public override java.util.Optional getPrefixNamespace()
		{
			return XmlElement.__DefaultMethods.getPrefixNamespace(this);
		}

		public override java.util.Optional getDefaultNamespace()
		{
			return XmlElement.__DefaultMethods.getDefaultNamespace(this);
		}

		public override Container getNamespaces()
		{
			return XmlElement.__DefaultMethods.getNamespaces(this);
		}

		public override Container getProcessingInstructions()
		{
			return XmlElement.__DefaultMethods.getProcessingInstructions(this);
		}

		public override java.util.Optional getTextContent()
		{
			return XmlElement.__DefaultMethods.getTextContent(this);
		}

		public override java.util.Optional getSuppliedAttribute(string name)
		{
			return Content.getSuppliedAttribute(this, name);
		}

		public override Container.Mode getMode()
		{
			return Content.getMode(this);
		}

		public override bool isImmutable()
		{
			return Content.isImmutable(this);
		}

		/// <summary>
		/// The id is passed on unchanged to XmlElement's helper; this class does no lookup of its
		/// own here.
		/// </summary>
		public virtual java.util.Optional getChildElement(string id)
		{
			return XmlElement.__DefaultMethods.getChildElement(this, id);
		}

		public override bool accept(XmlVisitor visitor)
		{
			return XmlElement.accept(this, visitor);
		}

		public override void serialize(XmlStreamHandler handler)
		{
			XmlElement.serialize(this, handler);
		}

		public override void serializeTextContent(XmlStreamHandler handler)
		{
			XmlElement.serializeTextContent(this, handler);
		}

		public override void serializeChildren(XmlStreamHandler handler)
		{
			XmlElement.serializeChildren(this, handler);
		}

		public override void writeXml(OutputStream outputStream, bool @internal)
		{
			XmlElement.writeXml(this, outputStream, @internal);
		}

		public override XmlStreamHandler createWriteHandler(OutputStream outputStream, bool @internal)
		{
			return XmlElement.createWriteHandler(this, outputStream, @internal);
		}

		/// <summary>
		/// This and the type tests and casts below forward to FmlElement's static helpers, which
		/// decide from this element what kind it is.
		/// </summary>
		public virtual java.util.stream.Stream getChildFields()
		{
			return FmlElement.getChildFields(this);
		}

		public virtual bool isField()
		{
			return FmlElement.isField(this);
		}

		public virtual bool isItemization()
		{
			return FmlElement.isItemization(this);
		}

		public virtual bool isItem()
		{
			return FmlElement.isItem(this);
		}

		public virtual FmlField asField()
		{
			return FmlElement.asField(this);
		}

		public virtual java.util.stream.Stream getChildTables()
		{
			return FmlElement.getChildTables(this);
		}

		public virtual bool isTable()
		{
			return FmlElement.isTable(this);
		}

		public virtual FmlTable asTable()
		{
			return FmlElement.asTable(this);
		}

		public virtual bool isForm()
		{
			return FmlElement.isForm(this);
		}

		public virtual FmlForm asForm()
		{
			return FmlElement.asForm(this);
		}

		public virtual bool isFormset()
		{
			return FmlElement.isFormset(this);
		}

		public virtual FmlFormset asFormset()
		{
			return FmlElement.asFormset(this);
		}
	}

}
