namespace com.intuit.cg.fs.fps.ml.form
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DocumentHandler = com.intuit.cg.fs.fps.ml.common.DocumentHandler;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// Root of a FormML document: the values of the forms to print, by formset, with the versions
	/// of the service and content that wrote them. A converted document was made from another
	/// input (custom XML) rather than entered as FormML.
	/// </summary>
	public sealed class FmlRoot : FmlBase
	{
		public const string TAG = "FormML";

		public const string ATTR_COMPATIBILITY_VERSION = "compatibilityVersion";

		public const string ATTR_SERVICE_NAME = "serviceName";

		public const string ATTR_SERVICE_API_VERSION = "serviceAPIVersion";

		public const string ATTR_SERVICE_IMPLEMENTATION_VERSION = "serviceImplementationVersion";

		public const string ATTR_CONTENT_API_VERSION = "contentAPIVersion";

		public const string ATTR_CONTENT_IMPLEMENTATION_VERSION = "contentImplementationVersion";

		public const string ATTR_CONVERTED = "converted";

		private string compatibilityVersion;

		private string serviceName;

		private string serviceAPIVersion;

		private string serviceImplementationVersion;

		private string contentAPIVersion;

		private string contentImplementationVersion;

		private bool converted;

		/// <summary>
		/// The root has no full id, so getId and getFormsetId return null. Formsets below it are
		/// identified by their own ids.
		/// </summary>
		private FmlRoot()
			: base(TAG, (Item.FullId)null)
		{
		}

		public static Builder builder()
		{
			return new Builder();
		}

		/// <summary>
		/// Parses a FormML document. A parse failure comes as a DomainException caused by the
		/// SAXException, which FormML's parse retries after stripping bad characters.
		/// </summary>
		public static FmlRoot create(java.io.InputStream input)
		{
			Builder builder = FmlRoot.builder();
			DocumentHandler documentHandler = new DocumentHandler(builder);
			// This is the platform's default SAX reader. The two features below are set on it
			// before parsing starts.
			org.xml.sax.XMLReader reader = org.xml.sax.helpers.XMLReaderFactory.createXMLReader();
			// External entities are never fetched.
			reader.setFeature("http://xml.org/sax/features/external-general-entities", false);
			reader.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
			// The handler feeds every element to the root builder, which creates the formsets and
			// their children.
			reader.setContentHandler(documentHandler);
			try
			{
				reader.parse(new org.xml.sax.InputSource(input));
			}
			catch (org.xml.sax.SAXException e)
			{
				// Only a SAXException is wrapped. Other exceptions from reading the stream pass
				// through unchanged.
				throw new com.intuit.services.fs.common.exception.DomainException(e);
			}
			// The root is built only after the whole document has parsed. On failure no root is
			// returned.
			return builder.build();
		}

		public override string getId()
		{
			return null;
		}

		public override string getFormsetId()
		{
			return null;
		}

		public override FmlRoot getRoot()
		{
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

		public bool isConverted()
		{
			return converted;
		}

		public FmlFormset getFormset(string formsetId)
		{
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				// Only formset children are compared. A null id never matches and gives null. When
				// ids repeat, the first formset in document order wins.
				if (child is FmlFormset && formsetId != null && formsetId.Equals(((FmlFormset)child).getId()))
				{
					return (FmlFormset)child;
				}
			}
			return null;
		}

		public FmlFormset getFormset(Item.FullId fullId)
		{
			// A null full id returns null rather than failing.
			return fullId == null ? null : getFormset(fullId.getValue());
		}

		public string[] getFormsetIds()
		{
			java.util.List ids = new java.util.ArrayList();
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				if (child is FmlFormset)
				{
					ids.add(((FmlFormset)child).getId());
				}
			}
			// toArray fills the array sized to the list and returns it, so the cast holds. Ids
			// come in document order, duplicates kept.
			return (string[])ids.toArray(new string[ids.size()]);
		}

		/// <summary>
		/// Every form of the document, nested forms included, listed under its form map key; the
		/// copies of one form share a key, in document order.
		/// </summary>
		public java.util.Map getFormMap()
		{
			// LinkedHashMap keeps keys in the order first seen, so the map follows document order.
			java.util.Map map = new java.util.LinkedHashMap();
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				if (child is FmlFormset)
				{
					addForms(((FmlFormset)child).getChildren(), map);
				}
			}
			return map;
		}

		private static void addForms(java.lang.Iterable children, java.util.Map map)
		{
			java.util.Iterator iterator = children.iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				// Children that are not forms are skipped along with everything under them. Only
				// forms nested directly in forms are reached.
				if (child is FmlForm)
				{
					FmlForm form = (FmlForm)child;
					java.lang.StringBuilder key = new java.lang.StringBuilder();
					// Two forms that produce the same key share one list, so copies of a form
					// collect together.
					form.getFullId().makeFormMapKey(key);
					java.util.List copies = (java.util.List)map.get(key.toString());
					if (copies == null)
					{
						copies = new java.util.ArrayList();
						map.put(key.toString(), copies);
					}
					copies.add(form);
					// The form is listed before its nested forms are walked, so keys appear in a
					// pre-order of the document.
					addForms(form.getChildren(), map);
				}
			}
		}

		public override bool accept(FmlVisitor visitor)
		{
			if (visitor.enterRoot(this))
			{
				java.util.Iterator iterator = getChildren().iterator();
				while (iterator.hasNext())
				{
					if (!((FmlElement)iterator.next()).accept(visitor))
					{
						break;
					}
				}
			}
			return visitor.exitRoot(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttributeIfNotEmpty(ATTR_COMPATIBILITY_VERSION, compatibilityVersion);
			attributes.addAttributeIfNotEmpty(ATTR_SERVICE_NAME, serviceName);
			attributes.addAttributeIfNotEmpty(ATTR_SERVICE_API_VERSION, serviceAPIVersion);
			attributes.addAttributeIfNotEmpty(ATTR_SERVICE_IMPLEMENTATION_VERSION, serviceImplementationVersion);
			attributes.addAttributeIfNotEmpty(ATTR_CONTENT_API_VERSION, contentAPIVersion);
			attributes.addAttributeIfNotEmpty(ATTR_CONTENT_IMPLEMENTATION_VERSION, contentImplementationVersion);
			// converted is written only when true, since false is its default.
			attributes.addAttributeIfNotDefault(ATTR_CONVERTED, java.lang.Boolean.valueOf(converted), java.lang.Boolean.valueOf(false));
		}

		public class Builder : BaseBuilder<FmlRoot>
		{
			public Builder()
				: base(new FmlRoot())
			{
			}

			private FmlRoot product()
			{
				return (FmlRoot)getProduct();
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
				// Each setter overwrites, so values set on the builder before parsing are
				// replaced, with null where the attribute is absent.
				compatibilityVersion(atts.getValue(ATTR_COMPATIBILITY_VERSION));
				serviceName(atts.getValue(ATTR_SERVICE_NAME));
				serviceAPIVersion(atts.getValue(ATTR_SERVICE_API_VERSION));
				serviceImplementationVersion(atts.getValue(ATTR_SERVICE_IMPLEMENTATION_VERSION));
				contentAPIVersion(atts.getValue(ATTR_CONTENT_API_VERSION));
				contentImplementationVersion(atts.getValue(ATTR_CONTENT_IMPLEMENTATION_VERSION));
				// parseBoolean gives true only for "true" in any case. An absent or other value
				// gives false.
				converted(java.lang.Boolean.parseBoolean(atts.getValue(ATTR_CONVERTED)));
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

			public virtual Builder converted(bool value)
			{
				product().converted = value;
				return this;
			}

			public virtual FmlFormset.Builder formset(string idValue)
			{
				// The formset's id has no parent id: the root adds nothing to the ids below it.
				return new FmlFormset.Builder(idValue).parent(product());
			}

			public virtual FmlRoot build()
			{
				return (FmlRoot)base.build();
			}

			public override com.intuit.cg.fs.fps.ml.common.Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				if (FmlFormset.TAG.Equals(name))
				{
					// The formset id is read from the element's id attribute.
					return formset(atts.getValue(ATTR_ID)).supplyAttributes(atts);
				}
				return new FmlAnyOther.Builder(name).parent(product()).supplyAttributes(atts);
			}

			public override void endChildElement(com.intuit.cg.fs.fps.ml.common.Content.Handler childHandler)
			{
				// Children are added as their elements close, so formsets keep document order.
				add((FmlElement)childHandler.build());
			}
		}
	}
}
