using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The base of every formatter element. A formatter turns an input value, read in an input
	/// context and written in an output context, into an FmtResult: text, a number, a boolean, a
	/// blank or a failure.
	/// </summary>
	public abstract class FmtBase : DefaultContent, XmlElement
	{
		protected FmtBase()
		{
		}

		protected FmtBase(string tagName) : base(tagName)
		{
		}

		public abstract FmtResult format(string input, InputContext inCtx, OutputContext outCtx);

		/// <summary>
		/// Formats without an input value; the formatters take what they need from the contexts.
		/// </summary>
		public virtual FmtResult format(InputContext inCtx, OutputContext outCtx)
		{
			return format(null, inCtx, outCtx);
		}

		/// <summary>
		/// The XML element members, overridable by the formatters; their bodies are the
		/// XmlElement defaults.
		/// </summary>
		public virtual com.intuit.cg.fs.fps.util.Container getChildElements()
		{
			return XmlElement.__DefaultMethods.getChildElements(this);
		}

		public override java.util.Optional getTextContent()
		{
			return XmlElement.__DefaultMethods.getTextContent(this);
		}

		public override java.util.Optional getPrefixNamespace()
		{
			return XmlElement.__DefaultMethods.getPrefixNamespace(this);
		}

		public override java.util.Optional getDefaultNamespace()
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

		public virtual java.util.Optional getChildElement(string name)
		{
			return XmlElement.__DefaultMethods.getChildElement(this, name);
		}

		public virtual bool accept(com.intuit.cg.fs.fps.ml.xml.XmlVisitor visitor)
		{
			return XmlElement.__DefaultMethods.accept(this, visitor);
		}

		public virtual void serialize(XmlStreamHandler handler)
		{
			XmlElement.__DefaultMethods.serialize(this, handler);
		}

		public virtual void serializeTextContent(XmlStreamHandler handler)
		{
			XmlElement.__DefaultMethods.serializeTextContent(this, handler);
		}

		public virtual void serializeChildren(XmlStreamHandler handler)
		{
			XmlElement.__DefaultMethods.serializeChildren(this, handler);
		}

		public virtual string toXml()
		{
			return XmlElement.__DefaultMethods.toXml(this);
		}

		public virtual void writeXml(java.io.OutputStream output, bool indent)
		{
			XmlElement.__DefaultMethods.writeXml(this, output, indent);
		}

		public virtual XmlStreamHandler createWriteHandler(java.io.OutputStream output, bool indent)
		{
			return XmlElement.__DefaultMethods.createWriteHandler(this, output, indent);
		}

		/// <summary>
		/// Enters this node, visits its children, then exits. A false return from any visit stops
		/// the walk.
		/// </summary>
		public virtual bool accept(FmtVisitor visitor)
		{
			if (!FmtBase.enter(visitor, this))
			{
				return false;
			}
			if (!visitChildElements(visitor))
			{
				return false;
			}
			return FmtBase.exit(visitor, this);
		}

		/// <summary>
		/// Visits the child formatters; a formatter without children has nothing to visit.
		/// </summary>
		public virtual bool visitChildElements(FmtVisitor visitor)
		{
			return true;
		}

		/// <summary>
		/// Calls the visitor's enter for the node's own type, so that a node whose class does not
		/// override accept still reaches its typed visitor hook.
		/// </summary>
		internal static bool enter(FmtVisitor visitor, FmtBase node)
		{
			switch (node)
			{
				case FmtAdd n: return visitor.enter(n);
				case FmtMultiply n: return visitor.enter(n);
				case FmtAnd n: return visitor.enter(n);
				case FmtOr n: return visitor.enter(n);
				case FmtBoolean n: return visitor.enter(n);
				case FmtNumeric n: return visitor.enter(n);
				case FmtText n: return visitor.enter(n);
				default: return visitor.enterElement(node);
			}
		}

		internal static bool exit(FmtVisitor visitor, FmtBase node)
		{
			switch (node)
			{
				case FmtAdd n: return visitor.exit(n);
				case FmtMultiply n: return visitor.exit(n);
				case FmtAnd n: return visitor.exit(n);
				case FmtOr n: return visitor.exit(n);
				case FmtBoolean n: return visitor.exit(n);
				case FmtNumeric n: return visitor.exit(n);
				case FmtText n: return visitor.exit(n);
				default: return visitor.exitElement(node);
			}
		}

		public const string ATTR_COMMENT = "comment";

		protected internal string comment;

		/// <summary>
		/// Sets a field of the product when the builder's queued steps run.
		/// </summary>
		protected internal sealed class Assign : java.util.function.Consumer
		{
			private readonly System.Action<object> assign;

			public Assign(System.Action<object> assign)
			{
				this.assign = assign;
			}

			public void accept(object product)
			{
				assign(product);
			}
		}

		/// <summary>
		/// Reads a field of the product, for serializing an attribute.
		/// </summary>
		protected internal sealed class Read : java.util.function.Supplier
		{
			private readonly System.Func<object> read;

			public Read(System.Func<object> read)
			{
				this.read = read;
			}

			public object get()
			{
				return read();
			}
		}

		/// <summary>
		/// Builds a formatter from code or from its XML element.
		/// </summary>
		public abstract class BaseBuilder : DefaultContent.DefaultBuilder
		{
			protected BaseBuilder() : base(null)
			{
			}

			protected BaseBuilder(FmtBase product) : base(product)
			{
			}

			/// <summary>
			/// The built formatter, typed as a formatter.
			/// </summary>
			public new virtual FmtBase build()
			{
				return (FmtBase)base.build();
			}

			public virtual BaseBuilder comment(string value)
			{
				return (BaseBuilder)with(new Assign(product => ((FmtBase)product).comment = value));
			}

			public virtual void registerSupportedElementsAndAttributes(FmtBase content)
			{
				supportOptionalAttribute(ATTR_COMMENT, new Read(() => java.util.Optional.ofNullable(content.comment)), new Assign(value => comment((string)value)));
				base.registerSupportedElementsAndAttributes((DefaultContent)content);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent content)
			{
				registerSupportedElementsAndAttributes((FmtBase)content);
			}
		}
	}
}
