namespace com.intuit.cg.fs.fps.ml.printlist
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using ContentBuilder = com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using Depth = com.intuit.cg.fs.fps.ml.common.Depth;
	using DocumentHandler = com.intuit.cg.fs.fps.ml.common.DocumentHandler;
	using Item = com.intuit.cg.fs.fps.identity.Item;
	using JsonArray = com.intuit.cg.fs.fps.ml.json.JsonArray;
	using JsonMember = com.intuit.cg.fs.fps.ml.json.JsonMember;
	using JsonObject = com.intuit.cg.fs.fps.ml.json.JsonObject;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using Containers = com.intuit.cg.fs.fps.util.Containers;
	using Optional = java.util.Optional;

	/// <summary>
	/// Root of a print list (PrintListML): the formsets to print, in order. With leafFormsOnly
	/// set, only the forms that have no nested forms are printed.
	/// </summary>
	public sealed class PlmlRoot : CompositeElement, PlmlElement, com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "PrintListML";

		public const string ATTR_LEAF_FORMS_ONLY = "leafFormsOnly";

		public const string JSON_FORMSETS = "formsets";

		public const string JSON_FORMS = "forms";

		/// <summary>
		/// Shared instance with no formsets and leafFormsOnly false.
		/// </summary>
		public static readonly PlmlRoot EMPTY = PlmlRoot.builder().build();

		private bool leafFormsOnly;

		private PlmlRoot()
			: base(TAG, (Item.FullId)null)
		{
		}

		public static Builder builder()
		{
			return new Builder();
		}

		/// <summary>
		/// A builder holding the source's attributes; its formsets come along for every depth but
		/// the shallow ones.
		/// </summary>
		public static Builder builder(PlmlRoot source, Depth depth)
		{
			Builder builder = new Builder();
			builder.leafFormsOnly(source.isLeaformsOnly());
			// Any depth other than DEEP leaves the builder without children.
			if (depth == Depth.DEEP)
			{
				builder.addAll(source.getChildren());
			}
			return builder;
		}

		public static PlmlRoot create(java.io.InputStream input)
		{
			return PlmlRoot.create((java.io.File)null, input);
		}

		public static PlmlRoot create(string xml)
		{
			// The string is encoded as UTF-8 and parsed as bytes.
			return PlmlRoot.create(new java.io.ByteArrayInputStream(java.lang.String.instancehelper_getBytes(xml, java.nio.charset.StandardCharsets.UTF_8)));
		}

		/// <summary>
		/// Parses a print list read from a formset folder. The document handler takes no folder, so
		/// the folder does not change the parse.
		/// </summary>
		public static PlmlRoot create(java.io.File directory, java.io.InputStream input)
		{
			Builder builder = PlmlRoot.builder();
			DocumentHandler documentHandler = new DocumentHandler(builder);
			// A parse failure throws before build runs, so no partial root is returned.
			org.xml.sax.XMLReader reader = org.xml.sax.helpers.XMLReaderFactory.createXMLReader();
			// External entities are never fetched.
			reader.setFeature("http://xml.org/sax/features/external-general-entities", false);
			reader.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
			reader.setContentHandler(documentHandler);
			reader.parse(new org.xml.sax.InputSource(input));
			return builder.build();
		}

		/// <summary>
		/// A print list may come as JSON or as XML: an opening brace as the first character that
		/// is not white space means JSON.
		/// </summary>
		public static PlmlRoot parseXmlOrJson(java.io.InputStream input)
		{
			// One buffered stream serves both the JSON check and whichever parser follows.
			java.io.BufferedInputStream buffered = new java.io.BufferedInputStream(input);
			if (com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.isJson(buffered))
			{
				com.intuit.cg.fs.fps.ml.json.JsonParser parser = new com.intuit.cg.fs.fps.ml.json.JsonParser(buffered);
				// The top-level JSON value must be an object; anything else fails the cast.
				return PlmlRoot.fromJson((JsonObject)parser.parse());
			}
			return PlmlRoot.create(buffered);
		}

		/// <summary>
		/// Reads the JSON form that toJsonObject writes, either bare or wrapped in a PrintListML
		/// member.
		/// </summary>
		public static PlmlRoot fromJson(JsonObject json)
		{
			// Accepts both {"PrintListML": {...}} and the bare object.
			JsonObject root = (JsonObject)json.getAsObject(TAG).orElse(json);
			Builder builder = PlmlRoot.builder();
			// A missing or unparseable leafFormsOnly counts as false.
			builder.leafFormsOnly(((java.lang.Boolean)ContentBuilder.parseBoolean((string)root.getAsString(ATTR_LEAF_FORMS_ONLY).orElse(null)).orElse(java.lang.Boolean.valueOf(false))).booleanValue());
			// Formsets are added in array order.
			root.getAsArrayAndStreamElementsAsObject(JSON_FORMSETS).forEachOrdered(new FormsetFromJson(builder));
			return builder.build();
		}

		public JsonObject toJsonObject()
		{
			Container members = Containers.mutableList();
			// Written only when true, matching the XML default of false.
			if (leafFormsOnly)
			{
				members.add(new JsonMember(ATTR_LEAF_FORMS_ONLY, java.lang.Boolean.valueOf(true)));
			}
			Container formsets = Containers.mutableList();
			java.util.Iterator iterator = getFormsetContainer().iterator();
			while (iterator.hasNext())
			{
				PlmlFormset formset = (PlmlFormset)iterator.next();
				Container formsetMembers = Containers.mutableList();
				formsetMembers.add(new JsonMember(PlmlItem.ATTR_ID, formset.getId()));
				// Version and select are written only when present, attach only when not null.
				if (formset.getVersion().isPresent())
				{
					formsetMembers.add(new JsonMember(PlmlFormset.ATTR_VERSION, (string)formset.getVersion().get()));
				}
				if (formset.getSelect().isPresent())
				{
					formsetMembers.add(new JsonMember(PlmlFormset.ATTR_SELECT, (string)formset.getSelect().get()));
				}
				if (formset.getAttach() != null)
				{
					formsetMembers.add(new JsonMember(PlmlFormset.ATTR_ATTACH, formset.getAttach()));
				}
				Container forms = Containers.mutableList();
				java.util.Iterator formIterator = formset.getForms().iterator();
				while (formIterator.hasNext())
				{
					forms.add(((PlmlForm)formIterator.next()).toJsonObject());
				}
				// The forms array is always written, even when empty.
				formsetMembers.add(new JsonMember(JSON_FORMS, new JsonArray(forms)));
				formsets.add(new JsonObject(formsetMembers));
			}
			// An empty root gives {"formsets": []}.
			members.add(new JsonMember(JSON_FORMSETS, new JsonArray(formsets)));
			return new JsonObject(members);
		}

		public bool isLeaformsOnly()
		{
			return leafFormsOnly;
		}

		public int getChildCount()
		{
			return getChildren().size();
		}

		public Container getFormsetContainer()
		{
			// Children that are not formsets are left out; the result cannot be changed.
			Container formsets = Containers.mutableList();
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				if (child is PlmlFormset)
				{
					// add returns the container to keep using, so the result is reassigned.
					formsets = formsets.add(child);
				}
			}
			return formsets.immutable();
		}

		public Optional getFormset(string formsetId)
		{
			java.util.Iterator iterator = getFormsetContainer().iterator();
			while (iterator.hasNext())
			{
				PlmlFormset formset = (PlmlFormset)iterator.next();
				// A null id never matches; when ids repeat, the first formset wins.
				if (formsetId != null && formsetId.Equals(formset.getId()))
				{
					return Optional.of(formset);
				}
			}
			return Optional.empty();
		}

		/// <summary>
		/// This list followed by the other's formsets. A formset present in both keeps this list's
		/// attributes and gets the other's forms after its own.
		/// </summary>
		public PlmlRoot combine(PlmlRoot other)
		{
			// SHALLOW takes only the attributes; formsets are added below.
			Builder builder = PlmlRoot.builder(this, Depth.SHALLOW);
			// Leaf-only printing holds if either list asks for it.
			builder.leafFormsOnly(leafFormsOnly || other.leafFormsOnly);
			java.util.Iterator iterator = getFormsetContainer().iterator();
			while (iterator.hasNext())
			{
				PlmlFormset formset = (PlmlFormset)iterator.next();
				// Formsets are matched by id alone; version and select are not compared.
				Optional same = other.getFormset(formset.getId());
				if (same.isPresent())
				{
					// The merged formset keeps this one's attributes and forms, then gets the
					// other's forms appended.
					PlmlFormset.Builder merged = PlmlFormset.builder(formset, Depth.DEEP);
					merged.addAll(((PlmlFormset)same.get()).getChildren());
					builder.add(merged.build());
				}
				else
				{
					builder.add(formset);
				}
			}
			java.util.Iterator otherIterator = other.getFormsetContainer().iterator();
			while (otherIterator.hasNext())
			{
				PlmlFormset formset = (PlmlFormset)otherIterator.next();
				// Formsets only in the other list come last, in the other's order.
				if (!getFormset(formset.getId()).isPresent())
				{
					builder.add(formset);
				}
			}
			return builder.build();
		}

		/// <summary>
		/// The print list for a test client of one form: the formset with the given id holding
		/// only the copies of that form (with the forms nested in them).
		/// </summary>
		public PlmlRoot filterForTestClient(Item.FullId formsetId, string formId)
		{
			Builder builder = PlmlRoot.builder(this, Depth.SHALLOW);
			java.util.Iterator iterator = getFormsetContainer().iterator();
			while (iterator.hasNext())
			{
				PlmlFormset formset = (PlmlFormset)iterator.next();
				// A null formsetId keeps every formset.
				if (formsetId != null && !formsetId.getValue().Equals(formset.getId()))
				{
					continue;
				}
				PlmlFormset.Builder formsetBuilder = PlmlFormset.builder(formset, Depth.SHALLOW);
				java.util.Iterator forms = formset.getForms().iterator();
				while (forms.hasNext())
				{
					PlmlForm form = (PlmlForm)forms.next();
					// A null formId matches no form, leaving the formset empty.
					if (formId != null && formId.Equals(form.getId()))
					{
						formsetBuilder.form(form);
					}
				}
				// A kept formset is added even when none of its forms matched.
				builder.add(formsetBuilder.build());
			}
			return builder.build();
		}

		public bool accept(PlmlVisitor visitor)
		{
			// A false enter skips the children, but exitRoot still runs; a child answering false
			// stops its later siblings.
			if (visitor.enterRoot(this))
			{
				java.util.Iterator iterator = getChildren().iterator();
				while (iterator.hasNext())
				{
					if (!((PlmlElement)iterator.next()).accept(visitor))
					{
						break;
					}
				}
			}
			return visitor.exitRoot(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			// Written only when true.
			attributes.addAttributeIfNotDefault(ATTR_LEAF_FORMS_ONLY, java.lang.Boolean.valueOf(leafFormsOnly), java.lang.Boolean.valueOf(false));
		}

		private sealed class FormsetFromJson : java.util.function.Consumer
		{
			private readonly Builder builder;

			internal FormsetFromJson(Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object value)
			{
				JsonObject json = (JsonObject)value;
				// A missing id gives the formset a null id.
				PlmlFormset.Builder formset = builder.formset((string)json.getAsString(PlmlItem.ATTR_ID).orElse(null));
				formset.version((string)json.getAsString(PlmlFormset.ATTR_VERSION).orElse(null));
				formset.select((string)json.getAsString(PlmlFormset.ATTR_SELECT).orElse(null));
				formset.attach((string)json.getAsString(PlmlFormset.ATTR_ATTACH).orElse(null));
				json.getAsArrayAndStreamElementsAsObject(JSON_FORMS).forEachOrdered(new FormFromJson(formset));
				builder.add(formset.build());
			}
		}

		private sealed class FormFromJson : java.util.function.Consumer
		{
			private readonly PlmlFormset.Builder formset;

			internal FormFromJson(PlmlFormset.Builder formset)
			{
				this.formset = formset;
			}

			public void accept(object value)
			{
				// Each form is read with the formset's full id.
				formset.form(PlmlForm.fromJson(formset.getFullId(), (JsonObject)value));
			}
		}

		public class Builder : CompositeElement.Builder
		{
			public Builder()
				: base(new PlmlRoot())
			{
			}

			public virtual Builder leafFormsOnly(bool value)
			{
				((PlmlRoot)access()).leafFormsOnly = value;
				return this;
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
				leafFormsOnly(((java.lang.Boolean)ContentBuilder.parseBoolean(atts.getValue(ATTR_LEAF_FORMS_ONLY)).orElse(java.lang.Boolean.valueOf(false))).booleanValue());
				return this;
			}

			public virtual PlmlFormset.Builder formset(string idValue)
			{
				// Only starts the formset; it is not added to this root.
				return PlmlFormset.builder(idValue);
			}

			/// <summary>Adds a built formset.</summary>
			public virtual Builder formset(PlmlFormset formset)
			{
				// A null formset is ignored.
				if (formset != null)
				{
					add(formset);
				}
				return this;
			}

			public virtual PlmlRoot build()
			{
				return (PlmlRoot)base.build();
			}

			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				if (PlmlFormset.TAG.Equals(name))
				{
					// The formset's id comes from its own id attribute.
					return formset(atts.getValue(PlmlItem.ATTR_ID)).supplyAttributes(atts);
				}
				// Any other tag is kept as read.
				return PlmlAnyOther.builder(name).supplyAttributes(atts);
			}
		}
	}
}
