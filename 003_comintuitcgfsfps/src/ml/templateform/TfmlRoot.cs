namespace com.intuit.cg.fs.fps.ml.templateform
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using Item = com.intuit.cg.fs.fps.identity.Item;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using Containers = com.intuit.cg.fs.fps.util.Containers;
	using DocumentHandler = com.intuit.cg.fs.fps.ml.common.DocumentHandler;

	/// <summary>
	/// Root of a TemplateFormML document: the formsets the engine reports, stamped with the
	/// service that wrote the document.
	/// </summary>
	public sealed class TfmlRoot : CompositeElement, TfmlElement, com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "TemplateFormML";

		public const string ATTR_COMPATIBILITY_VERSION = "compatibilityVersion";

		public const string ATTR_SERVICE_NAME = "serviceName";

		public const string ATTR_SERVICE_API_VERSION = "serviceAPIVersion";

		public const string ATTR_SERVICE_IMPLEMENTATION_VERSION = "serviceImplementationVersion";

		public const string ATTR_CONTENT_API_VERSION = "contentAPIVersion";

		public const string ATTR_CONTENT_IMPLEMENTATION_VERSION = "contentImplementationVersion";

		private string compatibilityVersion;

		private string serviceName;

		private string serviceAPIVersion;

		private string serviceImplementationVersion;

		private string contentAPIVersion;

		private string contentImplementationVersion;

		/// <summary>
		/// The root has no full id and sits above every id chain.
		/// </summary>
		private TfmlRoot()
			: base(TAG, (Item.FullId)null)
		{
		}

		public static Builder builder()
		{
			return new Builder();
		}

		/// <summary>
		/// Parses a TemplateFormML document.
		/// </summary>
		public static TfmlRoot create(java.io.InputStream input)
		{
			Builder builder = TfmlRoot.builder();
			DocumentHandler documentHandler = new DocumentHandler(builder);
			org.xml.sax.XMLReader reader = org.xml.sax.helpers.XMLReaderFactory.createXMLReader();
			// External general and parameter entities are switched off, so the parser does not
			// load content that the document names from outside the stream.
			reader.setFeature("http://xml.org/sax/features/external-general-entities", false);
			reader.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
			reader.setContentHandler(documentHandler);
			reader.parse(new org.xml.sax.InputSource(input));
			// The document handler fills the builder during parse, so build runs only after the
			// whole document has been read.
			return builder.build();
		}

		/// <summary>
		/// The children of the given type, in document order.
		/// </summary>
		internal static Container childrenOf(java.lang.Iterable children, System.Type type)
		{
			// Matches keep document order. Subtypes of the type match too. An empty input gives an
			// empty container. add returns the container to keep, so its result is reassigned.
			Container found = Containers.mutableList();
			java.util.Iterator iterator = children.iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				if (type.IsInstanceOfType(child))
				{
					found = found.add(child);
				}
			}
			return found.immutable();
		}

		public TfmlRoot getRoot()
		{
			// The root ends every getRoot chain, so any element wired to it through parent() finds
			// it.
			return this;
		}

		public string getCompatibilityVersion()
		{
			return compatibilityVersion;
		}

		public string getServiceName()
		{
			return serviceName;
		}

		public string getServiceAPIVersion()
		{
			return serviceAPIVersion;
		}

		public string getServiceImplementationVersion()
		{
			return serviceImplementationVersion;
		}

		public string getContentAPIVersion()
		{
			return contentAPIVersion;
		}

		public string getContentImplementationVersion()
		{
			return contentImplementationVersion;
		}

		public Container getFormsets()
		{
			return TfmlRoot.childrenOf(getChildren(), typeof(TfmlFormset));
		}

		public bool accept(TfmlVisitor visitor)
		{
			// When enterRoot returns false no formset is visited, but exitRoot still runs and its
			// result is the result of the whole walk.
			if (visitor.enterRoot(this))
			{
				java.util.Iterator iterator = getChildren().iterator();
				while (iterator.hasNext())
				{
					if (!((TfmlElement)iterator.next()).accept(visitor))
					{
						break;
					}
				}
			}
			return visitor.exitRoot(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			// The root writes no id, and each of its attributes is written only when it is not
			// empty.
			attributes.addAttributeIfNotEmpty(ATTR_COMPATIBILITY_VERSION, compatibilityVersion);
			attributes.addAttributeIfNotEmpty(ATTR_SERVICE_NAME, serviceName);
			attributes.addAttributeIfNotEmpty(ATTR_SERVICE_API_VERSION, serviceAPIVersion);
			attributes.addAttributeIfNotEmpty(ATTR_SERVICE_IMPLEMENTATION_VERSION, serviceImplementationVersion);
			attributes.addAttributeIfNotEmpty(ATTR_CONTENT_API_VERSION, contentAPIVersion);
			attributes.addAttributeIfNotEmpty(ATTR_CONTENT_IMPLEMENTATION_VERSION, contentImplementationVersion);
		}

		public class Builder : CompositeElement.Builder
		{
			public Builder()
				: base(new TfmlRoot())
			{
			}

			private TfmlRoot product()
			{
				return (TfmlRoot)access();
			}

			/// <summary>
			/// The parse reaches the attributes through the handler interface.
			/// </summary>
			public override com.intuit.cg.fs.fps.ml.common.Content.Handler __n2662c1e7c048a17f51898627(AttributeSupplier atts)
			{
				return supplyAttributes(atts);
			}

			public virtual Builder supplyAttributes(AttributeSupplier atts)
			{
				// Every attribute is read, so a missing one resets that value to null, even if it
				// was set before.
				compatibilityVersion(atts.getValue(ATTR_COMPATIBILITY_VERSION));
				serviceName(atts.getValue(ATTR_SERVICE_NAME));
				serviceAPIVersion(atts.getValue(ATTR_SERVICE_API_VERSION));
				serviceImplementationVersion(atts.getValue(ATTR_SERVICE_IMPLEMENTATION_VERSION));
				contentAPIVersion(atts.getValue(ATTR_CONTENT_API_VERSION));
				contentImplementationVersion(atts.getValue(ATTR_CONTENT_IMPLEMENTATION_VERSION));
				return this;
			}

			public virtual Builder compatibilityVersion(string value)
			{
				product().compatibilityVersion = value;
				return this;
			}

			public virtual Builder serviceName(string value)
			{
				product().serviceName = value;
				return this;
			}

			public virtual Builder serviceAPIVersion(string value)
			{
				product().serviceAPIVersion = value;
				return this;
			}

			public virtual Builder serviceImplementationVersion(string value)
			{
				product().serviceImplementationVersion = value;
				return this;
			}

			public virtual Builder contentAPIVersion(string value)
			{
				product().contentAPIVersion = value;
				return this;
			}

			public virtual Builder contentImplementationVersion(string value)
			{
				product().contentImplementationVersion = value;
				return this;
			}

			public virtual TfmlFormset.Builder formset(string idValue)
			{
				// The formset's parent is the root under construction, which its getRoot then
				// returns.
				return new TfmlFormset.Builder(idValue).parent(product());
			}

			/// <summary>
			/// Adds an already built child directly, without a parse.
			/// </summary>
			public virtual Builder add(TfmlElement child)
			{
				base.add((com.intuit.cg.fs.fps.ml.common.Element)child);
				return this;
			}

			public virtual int getChildCount()
			{
				return product().getChildren().size();
			}

			public virtual TfmlRoot build()
			{
				return (TfmlRoot)base.build();
			}

			private Content.Handler childBuilder(string name, AttributeSupplier atts)
			{
				// Only formset children are handled; any other tag gets no handler.
				return TfmlFormset.TAG.Equals(name) ? formset(atts.getValue(TfmlFormset.ATTR_ID)).supplyAttributes(atts) : null;
			}

			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				return childBuilder(name, atts);
			}

			public override void endChildElement(Content.Handler childHandler)
			{
				add((com.intuit.cg.fs.fps.ml.common.Element)childHandler.build());
			}
		}
	}
}
