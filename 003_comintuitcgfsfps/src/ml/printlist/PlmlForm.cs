namespace com.intuit.cg.fs.fps.ml.printlist
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using ContentBuilder = com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using Depth = com.intuit.cg.fs.fps.ml.common.Depth;
	using MutableListContainer = com.intuit.cg.fs.fps.ml.common.MutableListContainer;
	using Item = com.intuit.cg.fs.fps.identity.Item;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using Containers = com.intuit.cg.fs.fps.util.Containers;
	using FpsDescription = com.intuit.cg.fs.fps.ml.FpsDescription;
	using FpsFilename = com.intuit.cg.fs.fps.ml.FpsFilename;
	using FpsInformation = com.intuit.cg.fs.fps.ml.FpsInformation;
	using FpsContinuation = com.intuit.cg.fs.fps.ml.FpsContinuation;
	using FpsSee = com.intuit.cg.fs.fps.ml.FpsSee;
	using FpsAdditional = com.intuit.cg.fs.fps.ml.FpsAdditional;
	using FpsWatermark = com.intuit.cg.fs.fps.ml.FpsWatermark;
	using Optional = java.util.Optional;

	/// <summary>
	/// One form of a print list, printed "copy" times. Its attributes say how it is printed (type,
	/// compliance, location relative to its parent, page count, sequence); its children are the
	/// description, file name, information, continuation and see texts, watermarks, annotations
	/// and the forms nested under it (continuations, statements, combined forms).
	/// </summary>
	public sealed class PlmlForm : PlmlItem
	{
		public const string TAG = "form";

		public const string ATTR_COPY = "copy";

		public const string ATTR_SPECIAL = "special";

		public const string ATTR_APP_LOCATION = "appLocation";

		public const string TAG_WATERMARK = "watermark";

		public const string TAG_ANNOTATION = "annotation";

		private readonly string idValue;

		private int copy;

		private Container special;

		private PlmlAppLocation appLocation;

		private Container watermarks;

		private Container annotations;

		private Optional type;
		private Optional compliance;
		private Optional select;
		private Optional location;
		private Optional locationPredicate;
		private Optional @ref;
		private Optional rootName;
		private Optional sourceId;
		private Optional skipPageCounting;
		private Optional keepCopiesTogether;
		private Optional pageCount;
		private Optional printAfter;
		private Optional printSequence;
		private Optional md5;
		private Optional revisionMd5;
		private Optional timestamp;
		private Optional contentFinal;
		private Optional documentSelector;
		private Optional generateRequirePOR;
		private Optional descriptionNode;
		private Optional filenameNode;
		private Optional information;
		private Optional continuation;

		private Optional additional;
		private Optional see;

		private PlmlForm(Item.FullId parentId, string idValue, int copy)
			: base(TAG, Item.Type.FORM.createId(parentId, idValue))
		{
			this.idValue = idValue;
			this.copy = copy;
			this.special = Containers.list();
			this.watermarks = Containers.list();
			this.annotations = Containers.list();
			this.type = Optional.empty();
			this.compliance = Optional.empty();
			this.select = Optional.empty();
			this.location = Optional.empty();
			this.locationPredicate = Optional.empty();
			this.@ref = Optional.empty();
			this.rootName = Optional.empty();
			this.sourceId = Optional.empty();
			this.skipPageCounting = Optional.empty();
			this.keepCopiesTogether = Optional.empty();
			this.pageCount = Optional.empty();
			this.printAfter = Optional.empty();
			this.printSequence = Optional.empty();
			this.md5 = Optional.empty();
			this.revisionMd5 = Optional.empty();
			this.timestamp = Optional.empty();
			this.contentFinal = Optional.empty();
			this.documentSelector = Optional.empty();
			this.generateRequirePOR = Optional.empty();
			this.descriptionNode = Optional.empty();
			this.filenameNode = Optional.empty();
			this.information = Optional.empty();
			this.continuation = Optional.empty();
			this.see = Optional.empty();
			this.additional = Optional.empty();
		}

		public static Builder builder(string idValue)
		{
			return new Builder((Item.FullId)null, idValue, 0);
		}

		public override string getId()
		{
			return idValue;
		}

		public int getCopy()
		{
			return copy;
		}

		public Optional getType()
		{
			return this.type;
		}

		public Optional getCompliance()
		{
			return this.compliance;
		}

		public Optional getSelect()
		{
			return this.select;
		}

		public Optional getLocation()
		{
			return this.location;
		}

		public Optional getLocationPredicate()
		{
			return this.locationPredicate;
		}

		public Optional getRef()
		{
			return this.@ref;
		}

		public Optional getRootName()
		{
			return this.rootName;
		}

		public Optional getSourceId()
		{
			return this.sourceId;
		}

		public Optional getSkipPageCounting()
		{
			return this.skipPageCounting;
		}

		public Optional getKeepCopiesTogether()
		{
			return this.keepCopiesTogether;
		}

		public Optional getPageCount()
		{
			return this.pageCount;
		}

		public Optional getPrintAfter()
		{
			return this.printAfter;
		}

		public Optional getPrintSequence()
		{
			return this.printSequence;
		}

		public Optional getMd5()
		{
			return this.md5;
		}

		public Optional getRevisionMd5()
		{
			return this.revisionMd5;
		}

		public Optional getTimestamp()
		{
			return this.timestamp;
		}

		public Optional getContentFinal()
		{
			return this.contentFinal;
		}

		public Optional getDocumentSelector()
		{
			return this.documentSelector;
		}

		public Optional getGenerateRequirePOR()
		{
			return this.generateRequirePOR;
		}

		public Optional getDescriptionNode()
		{
			return this.descriptionNode;
		}

		public Optional getFilenameNode()
		{
			return this.filenameNode;
		}

		public Optional getInformation()
		{
			return this.information;
		}

		public Optional getContinuation()
		{
			return this.continuation;
		}

		/// <summary>The report and watermarks of the form's additional-information pages, when given.</summary>
		public Optional getAdditional()
		{
			return this.additional;
		}

		public Optional getSee()
		{
			return this.see;
		}

		public Container getSpecial()
		{
			return special;
		}

		public PlmlAppLocation getAppLocation()
		{
			return appLocation;
		}

		public Container getWatermarks()
		{
			return watermarks;
		}

		public Container getAnnotations()
		{
			return annotations;
		}

		public override string getDescription()
		{
			string text = base.getDescription();
			if (text == null && descriptionNode.isPresent() && ((FpsDescription)descriptionNode.get()).isSimple())
			{
				text = ((FpsDescription)descriptionNode.get()).getFormatter().toString();
			}
			return text;
		}

		public PlmlFormType getTypeOrDefault()
		{
			return (PlmlFormType)type.orElse(PlmlFormType.FORM);
		}

		public bool isGenerateRequirePOR()
		{
			return ((java.lang.Boolean)generateRequirePOR.orElse(java.lang.Boolean.valueOf(false))).booleanValue();
		}

		/// <summary>
		/// A form is filed unless its compliance says it is a record.
		/// </summary>
		public bool isForFiling()
		{
			return !(compliance.isPresent() && compliance.get() == (object)PlmlCompliance.RECORD);
		}

		/// <summary>
		/// A form the host application places itself (it has an appLocation).
		/// </summary>
		public bool isAppSpecific()
		{
			return appLocation != null;
		}

		public bool isLocationBefore()
		{
			return location.isPresent() && location.get() == (object)PlmlLocation.BEFORE;
		}

		/// <summary>
		/// A nested form without a location is printed after its parent.
		/// </summary>
		public bool isLocationAfterOrDefault()
		{
			return !isLocationBefore();
		}

		public string getSourceIdOrDefault()
		{
			return (string)sourceId.orElse(idValue);
		}

		public Item.FullId getFullSourceId()
		{
			Item.FullId fullId = getFullId();
			return Item.Type.FORM.createId(fullId == null ? null : fullId.getParent(), getSourceIdOrDefault());
		}

		/// <summary>
		/// Only forms and worksheets are rendered as pages of their own; the other types are
		/// merged into or stamped onto another form.
		/// </summary>
		public bool isRenderable()
		{
			return getTypeOrDefault().isFormOrWorksheet();
		}

		public bool isLeafForm()
		{
			return !hasForms();
		}

		public com.intuit.cg.fs.fps.ml.xpath.XPathExpression getDocumentSelectorAsExpression()
		{
			return documentSelector.isPresent() ? com.intuit.cg.fs.fps.ml.xpath.XPathParser.parseOrDefault((string)documentSelector.get()) : null;
		}

		public Container getForms()
		{
			Container forms = Containers.mutableList();
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				if (child is PlmlForm)
				{
					forms = forms.add(child);
				}
			}
			return forms.immutable();
		}

		private Container getFormsOfType(PlmlFormType formType)
		{
			Container forms = Containers.mutableList();
			java.util.Iterator iterator = getForms().iterator();
			while (iterator.hasNext())
			{
				PlmlForm form = (PlmlForm)iterator.next();
				if (form.getTypeOrDefault() == formType)
				{
					forms = forms.add(form);
				}
			}
			return forms.immutable();
		}

		public Container getAssociatedForms()
		{
			Container forms = Containers.mutableList();
			java.util.Iterator iterator = getForms().iterator();
			while (iterator.hasNext())
			{
				PlmlForm form = (PlmlForm)iterator.next();
				if (form.getTypeOrDefault().isFormOrWorksheet())
				{
					forms = forms.add(form);
				}
			}
			return forms.immutable();
		}

		public Container getZipCombinedForms()
		{
			return getFormsOfType(PlmlFormType.ZIP_COMBINED);
		}

		public Container getPageCombinedForms()
		{
			return getFormsOfType(PlmlFormType.PAGE_COMBINED);
		}

		public Container getOverflowStatementForms()
		{
			return getFormsOfType(PlmlFormType.OVERFLOW_STATEMENT);
		}

		public override bool accept(PlmlVisitor visitor)
		{
			// Children are visited only when enter says so; exit is always called.
			if (visitor.enterForm(this))
			{
				java.util.Iterator iterator = getChildren().iterator();
				while (iterator.hasNext())
				{
					((PlmlElement)iterator.next()).accept(visitor);
				}
			}
			return visitor.exitForm(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			attributes.addAttributeIfNotDefault(ATTR_COPY, java.lang.Integer.valueOf(copy), java.lang.Integer.valueOf(0));
			attributes.addAttribute("type", type.map(new ToText()).orElse(null));
			attributes.addAttribute("compliance", compliance.map(new ToText()).orElse(null));
			attributes.addAttribute("select", select.map(new ToText()).orElse(null));
			attributes.addAttribute("location", location.map(new ToText()).orElse(null));
			attributes.addAttribute("locationPredicate", locationPredicate.map(new ToText()).orElse(null));
			attributes.addAttribute("ref", @ref.map(new ToText()).orElse(null));
			attributes.addAttribute("rootName", rootName.map(new ToText()).orElse(null));
			attributes.addAttribute("sourceId", sourceId.map(new ToText()).orElse(null));
			attributes.addAttribute("skipPageCounting", skipPageCounting.map(new ToText()).orElse(null));
			attributes.addAttribute("keepCopiesTogether", keepCopiesTogether.map(new ToText()).orElse(null));
			attributes.addAttribute("pageCount", pageCount.map(new ToText()).orElse(null));
			attributes.addAttribute("printAfter", printAfter.map(new ToText()).orElse(null));
			attributes.addAttribute("printSequence", printSequence.map(new ToText()).orElse(null));
			attributes.addAttribute("md5", md5.map(new ToText()).orElse(null));
			attributes.addAttribute("revisionMd5", revisionMd5.map(new ToText()).orElse(null));
			attributes.addAttribute("timestamp", timestamp.map(new ToText()).orElse(null));
			attributes.addAttribute("contentFinal", contentFinal.map(new ToText()).orElse(null));
			attributes.addAttribute("documentSelector", documentSelector.map(new ToText()).orElse(null));
			attributes.addAttribute("generateRequirePOR", generateRequirePOR.map(new ToText()).orElse(null));
			if (!special.isEmpty())
			{
				attributes.addAttribute(ATTR_SPECIAL, java.lang.String.join(" ", special));
			}
			attributes.addAttribute(ATTR_APP_LOCATION, appLocation == null ? null : appLocation.toString());
		}

		/// <summary>
		/// Child elements in document order: the text nodes first, then watermarks, annotations
		/// and the nested forms.
		/// </summary>
		public override Container getChildElements()
		{
			Container elements = Containers.mutableList();
			if (descriptionNode.isPresent())
			{
				elements = elements.add(descriptionNode.get());
			}
			if (filenameNode.isPresent())
			{
				elements = elements.add(filenameNode.get());
			}
			if (information.isPresent())
			{
				elements = elements.add(information.get());
			}
			if (continuation.isPresent())
			{
				elements = elements.add(continuation.get());
			}
			if (see.isPresent())
			{
				elements = elements.add(see.get());
			}
			if (additional.isPresent())
			{
				elements = elements.add(additional.get());
			}
			return elements.addAll(watermarks).addAll(annotations).addAll(getChildren());
		}


		/// <summary>
		/// JSON form of the form: its attributes as string members and its nested forms under
		/// "forms".
		/// </summary>
		public com.intuit.cg.fs.fps.ml.json.JsonObject toJsonObject()
		{
			Container members = Containers.mutableList();
			members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember(ATTR_ID, idValue));
			members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember(ATTR_COPY, java.lang.Integer.valueOf(copy)));
			if (base.getDescription() != null)
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember(ATTR_DESCRIPTION, base.getDescription()));
			}
			if (type.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("type", type.get().ToString()));
			}
			if (compliance.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("compliance", compliance.get().ToString()));
			}
			if (select.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("select", select.get().ToString()));
			}
			if (location.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("location", location.get().ToString()));
			}
			if (locationPredicate.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("locationPredicate", locationPredicate.get().ToString()));
			}
			if (@ref.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("ref", @ref.get().ToString()));
			}
			if (rootName.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("rootName", rootName.get().ToString()));
			}
			if (sourceId.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("sourceId", sourceId.get().ToString()));
			}
			if (skipPageCounting.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("skipPageCounting", skipPageCounting.get().ToString()));
			}
			if (keepCopiesTogether.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("keepCopiesTogether", keepCopiesTogether.get().ToString()));
			}
			if (pageCount.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("pageCount", pageCount.get().ToString()));
			}
			if (printAfter.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("printAfter", printAfter.get().ToString()));
			}
			if (printSequence.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("printSequence", printSequence.get().ToString()));
			}
			if (md5.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("md5", md5.get().ToString()));
			}
			if (revisionMd5.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("revisionMd5", revisionMd5.get().ToString()));
			}
			if (timestamp.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("timestamp", timestamp.get().ToString()));
			}
			if (contentFinal.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("contentFinal", contentFinal.get().ToString()));
			}
			if (documentSelector.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("documentSelector", documentSelector.get().ToString()));
			}
			if (generateRequirePOR.isPresent())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("generateRequirePOR", generateRequirePOR.get().ToString()));
			}
			if (!special.isEmpty())
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember(ATTR_SPECIAL, java.lang.String.join(" ", special)));
			}
			if (appLocation != null)
			{
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember(ATTR_APP_LOCATION, appLocation.toString()));
			}
			Container forms = getForms();
			if (!forms.isEmpty())
			{
				Container array = Containers.mutableList();
				java.util.Iterator iterator = forms.iterator();
				while (iterator.hasNext())
				{
					array.add(((PlmlForm)iterator.next()).toJsonObject());
				}
				members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("forms", new com.intuit.cg.fs.fps.ml.json.JsonArray(array)));
			}
			return new com.intuit.cg.fs.fps.ml.json.JsonObject(members);
		}

		/// <summary>
		/// Reads a form written by toJsonObject, with its nested forms, under the given parent.
		/// </summary>
		public static PlmlForm fromJson(Item.FullId parentId, com.intuit.cg.fs.fps.ml.json.JsonObject json)
		{
			string idValue = (string)json.getAsString(ATTR_ID).orElse(null);
			int copyValue = ContentBuilder.parseInt((string)json.getAsString(ATTR_COPY).orElse(null), 0);
			Builder builder = new Builder(parentId, idValue, copyValue);
			builder.description((string)json.getAsString(ATTR_DESCRIPTION).orElse(null));
			builder.special((string)json.getAsString(ATTR_SPECIAL).orElse(null));
			builder.appLocation(PlmlAppLocation.fromString((string)json.getAsString(ATTR_APP_LOCATION).orElse(null)));
			if (json.getAsString("type").isPresent())
			{
				builder.type((string)json.getAsString("type").get());
			}
			if (json.getAsString("compliance").isPresent())
			{
				builder.compliance((string)json.getAsString("compliance").get());
			}
			if (json.getAsString("select").isPresent())
			{
				builder.select((string)json.getAsString("select").get());
			}
			if (json.getAsString("location").isPresent())
			{
				builder.location((string)json.getAsString("location").get());
			}
			if (json.getAsString("locationPredicate").isPresent())
			{
				builder.locationPredicate((string)json.getAsString("locationPredicate").get());
			}
			if (json.getAsString("ref").isPresent())
			{
				builder.@ref((string)json.getAsString("ref").get());
			}
			if (json.getAsString("rootName").isPresent())
			{
				builder.rootName((string)json.getAsString("rootName").get());
			}
			if (json.getAsString("sourceId").isPresent())
			{
				builder.sourceId((string)json.getAsString("sourceId").get());
			}
			if (json.getAsString("skipPageCounting").isPresent())
			{
				builder.skipPageCounting((string)json.getAsString("skipPageCounting").get());
			}
			if (json.getAsString("keepCopiesTogether").isPresent())
			{
				builder.keepCopiesTogether((string)json.getAsString("keepCopiesTogether").get());
			}
			if (json.getAsString("pageCount").isPresent())
			{
				builder.pageCount((string)json.getAsString("pageCount").get());
			}
			if (json.getAsString("printAfter").isPresent())
			{
				builder.printAfter((string)json.getAsString("printAfter").get());
			}
			if (json.getAsString("printSequence").isPresent())
			{
				builder.printSequence((string)json.getAsString("printSequence").get());
			}
			if (json.getAsString("md5").isPresent())
			{
				builder.md5((string)json.getAsString("md5").get());
			}
			if (json.getAsString("revisionMd5").isPresent())
			{
				builder.revisionMd5((string)json.getAsString("revisionMd5").get());
			}
			if (json.getAsString("timestamp").isPresent())
			{
				builder.timestamp((string)json.getAsString("timestamp").get());
			}
			if (json.getAsString("contentFinal").isPresent())
			{
				builder.contentFinal((string)json.getAsString("contentFinal").get());
			}
			if (json.getAsString("documentSelector").isPresent())
			{
				builder.documentSelector((string)json.getAsString("documentSelector").get());
			}
			if (json.getAsString("generateRequirePOR").isPresent())
			{
				builder.generateRequirePOR((string)json.getAsString("generateRequirePOR").get());
			}
			Item.FullId fullId = Item.Type.FORM.createId(parentId, idValue);
			json.getAsArrayAndStreamElementsAsObject("forms").forEachOrdered(new FormFromJson(builder, fullId));
			return builder.build();
		}

		private sealed class FormFromJson : java.util.function.Consumer
		{
			private readonly Builder builder;
			private readonly Item.FullId parentId;

			internal FormFromJson(Builder builder, Item.FullId parentId)
			{
				this.builder = builder;
				this.parentId = parentId;
			}

			public void accept(object value)
			{
				builder.form(PlmlForm.fromJson(parentId, (com.intuit.cg.fs.fps.ml.json.JsonObject)value));
			}
		}

		private sealed class ToText : java.util.function.Function
		{
			public object apply(object value)
			{
				return value is java.lang.Object ? ((java.lang.Object)value).toString() : value.ToString();
			}
		}

		public class Builder : PlmlItem.Builder
		{
			public Builder(Item.FullId parentId, string idValue, int copy)
				: base(new PlmlForm(parentId, idValue, copy))
			{
			}

			public Builder(Item.FullId parentId, string idValue)
				: this(parentId, idValue, 0)
			{
			}

			/// <summary>
			/// Copies the source form's attributes; its children come along only for a deep copy.
			/// </summary>
			public Builder(PlmlForm source, Depth depth)
				: base(new PlmlForm(source.getFullId() == null ? null : source.getFullId().getParent(), source.getId(), source.getCopy()))
			{
				attributes(source);
				if (depth == Depth.DEEP)
				{
					addAll(source.getChildren());
				}
			}

			private PlmlForm product()
			{
				return (PlmlForm)access();
			}

			public override PlmlItem.Builder attributes(PlmlItem source)
			{
				return attributes((PlmlForm)source);
			}

			public Builder attributes(PlmlForm source)
			{
				base.attributes(source);
				PlmlForm p = product();
				p.type = source.type;
				p.compliance = source.compliance;
				p.select = source.select;
				p.location = source.location;
				p.locationPredicate = source.locationPredicate;
				p.@ref = source.@ref;
				p.rootName = source.rootName;
				p.sourceId = source.sourceId;
				p.skipPageCounting = source.skipPageCounting;
				p.keepCopiesTogether = source.keepCopiesTogether;
				p.pageCount = source.pageCount;
				p.printAfter = source.printAfter;
				p.printSequence = source.printSequence;
				p.md5 = source.md5;
				p.revisionMd5 = source.revisionMd5;
				p.timestamp = source.timestamp;
				p.contentFinal = source.contentFinal;
				p.documentSelector = source.documentSelector;
				p.generateRequirePOR = source.generateRequirePOR;
				p.descriptionNode = source.descriptionNode;
				p.filenameNode = source.filenameNode;
				p.information = source.information;
				p.continuation = source.continuation;
				p.see = source.see;
				p.additional = source.additional;
				p.special = source.special;
				p.appLocation = source.appLocation;
				p.watermarks = source.watermarks;
				p.annotations = source.annotations;
				return this;
			}

			public override PlmlItem.Builder supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				special(atts.getValue(ATTR_SPECIAL));
				appLocation(PlmlAppLocation.fromString(atts.getValue(ATTR_APP_LOCATION)));
				if (atts.getValue("type") != null)
				{
					type(atts.getValue("type"));
				}
				if (atts.getValue("compliance") != null)
				{
					compliance(atts.getValue("compliance"));
				}
				if (atts.getValue("select") != null)
				{
					select(atts.getValue("select"));
				}
				if (atts.getValue("location") != null)
				{
					location(atts.getValue("location"));
				}
				if (atts.getValue("locationPredicate") != null)
				{
					locationPredicate(atts.getValue("locationPredicate"));
				}
				if (atts.getValue("ref") != null)
				{
					@ref(atts.getValue("ref"));
				}
				if (atts.getValue("rootName") != null)
				{
					rootName(atts.getValue("rootName"));
				}
				if (atts.getValue("sourceId") != null)
				{
					sourceId(atts.getValue("sourceId"));
				}
				if (atts.getValue("skipPageCounting") != null)
				{
					skipPageCounting(atts.getValue("skipPageCounting"));
				}
				if (atts.getValue("keepCopiesTogether") != null)
				{
					keepCopiesTogether(atts.getValue("keepCopiesTogether"));
				}
				if (atts.getValue("pageCount") != null)
				{
					pageCount(atts.getValue("pageCount"));
				}
				if (atts.getValue("printAfter") != null)
				{
					printAfter(atts.getValue("printAfter"));
				}
				if (atts.getValue("printSequence") != null)
				{
					printSequence(atts.getValue("printSequence"));
				}
				if (atts.getValue("md5") != null)
				{
					md5(atts.getValue("md5"));
				}
				if (atts.getValue("revisionMd5") != null)
				{
					revisionMd5(atts.getValue("revisionMd5"));
				}
				if (atts.getValue("timestamp") != null)
				{
					timestamp(atts.getValue("timestamp"));
				}
				if (atts.getValue("contentFinal") != null)
				{
					contentFinal(atts.getValue("contentFinal"));
				}
				if (atts.getValue("documentSelector") != null)
				{
					documentSelector(atts.getValue("documentSelector"));
				}
				if (atts.getValue("generateRequirePOR") != null)
				{
					generateRequirePOR(atts.getValue("generateRequirePOR"));
				}
				return this;
			}

			public virtual Builder copy(int value)
			{
				product().copy = value;
				return this;
			}

			public virtual Builder type(string value)
			{
				product().type = PlmlFormType.fromString(value);
				return this;
			}

			public virtual Builder type(PlmlFormType value)
			{
				product().type = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder compliance(string value)
			{
				product().compliance = PlmlCompliance.fromString(value);
				return this;
			}

			public virtual Builder compliance(PlmlCompliance value)
			{
				product().compliance = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder select(string value)
			{
				product().select = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder location(string value)
			{
				product().location = PlmlLocation.fromString(value);
				return this;
			}

			public virtual Builder location(PlmlLocation value)
			{
				product().location = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder locationPredicate(string value)
			{
				product().locationPredicate = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder @ref(string value)
			{
				product().@ref = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder rootName(string value)
			{
				product().rootName = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder sourceId(string value)
			{
				product().sourceId = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder skipPageCounting(string value)
			{
				product().skipPageCounting = ContentBuilder.parseBoolean(value);
				return this;
			}

			public virtual Builder skipPageCounting(java.lang.Boolean value)
			{
				product().skipPageCounting = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder skipPageCounting(bool value)
			{
				product().skipPageCounting = Optional.of(java.lang.Boolean.valueOf(value));
				return this;
			}

			public virtual Builder keepCopiesTogether(string value)
			{
				product().keepCopiesTogether = ContentBuilder.parseBoolean(value);
				return this;
			}

			public virtual Builder keepCopiesTogether(java.lang.Boolean value)
			{
				product().keepCopiesTogether = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder keepCopiesTogether(bool value)
			{
				product().keepCopiesTogether = Optional.of(java.lang.Boolean.valueOf(value));
				return this;
			}

			public virtual Builder pageCount(string value)
			{
				product().pageCount = ContentBuilder.parseInteger(value);
				return this;
			}

			public virtual Builder pageCount(java.lang.Integer value)
			{
				product().pageCount = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder pageCount(int value)
			{
				product().pageCount = Optional.of(java.lang.Integer.valueOf(value));
				return this;
			}

			public virtual Builder printAfter(string value)
			{
				product().printAfter = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder printSequence(string value)
			{
				product().printSequence = ContentBuilder.parseDouble(value);
				return this;
			}

			public virtual Builder printSequence(java.lang.Double value)
			{
				product().printSequence = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder md5(string value)
			{
				product().md5 = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder revisionMd5(string value)
			{
				product().revisionMd5 = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder timestamp(string value)
			{
				product().timestamp = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder contentFinal(string value)
			{
				product().contentFinal = ContentBuilder.parseBoolean(value);
				return this;
			}

			public virtual Builder contentFinal(java.lang.Boolean value)
			{
				product().contentFinal = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder contentFinal(bool value)
			{
				product().contentFinal = Optional.of(java.lang.Boolean.valueOf(value));
				return this;
			}

			public virtual Builder documentSelector(string value)
			{
				product().documentSelector = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder generateRequirePOR(string value)
			{
				product().generateRequirePOR = ContentBuilder.parseBoolean(value);
				return this;
			}

			public virtual Builder generateRequirePOR(java.lang.Boolean value)
			{
				product().generateRequirePOR = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder generateRequirePOR(bool value)
			{
				product().generateRequirePOR = Optional.of(java.lang.Boolean.valueOf(value));
				return this;
			}

			public virtual Builder descriptionNode(FpsDescription value)
			{
				product().descriptionNode = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder filenameNode(FpsFilename value)
			{
				product().filenameNode = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder information(FpsInformation value)
			{
				product().information = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder continuation(FpsContinuation value)
			{
				product().continuation = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder see(FpsSee value)
			{
				product().see = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder information(string simpleText)
			{
				return information((FpsInformation)((FpsInformation.Builder)FpsInformation.builder().formatter(com.intuit.cg.fs.fps.ml.formatter.FmtLiteral.create(simpleText))).build());
			}

			public virtual Builder continuation(string simpleText)
			{
				return continuation((FpsContinuation)((FpsContinuation.Builder)FpsContinuation.builder().formatter(com.intuit.cg.fs.fps.ml.formatter.FmtLiteral.create(simpleText))).build());
			}

			/// <summary>
			/// Space separated tags; each is added once more to the ones already given.
			/// </summary>
			public virtual Builder special(string values)
			{
				if (values != null)
				{
					foreach (string value in java.lang.String.instancehelper_split(java.lang.String.instancehelper_trim(values), "\\s+"))
					{
						if (!java.lang.String.instancehelper_isEmpty(value))
						{
							product().special = product().special.add(value);
						}
					}
				}
				return this;
			}

			public virtual Builder appLocation(PlmlAppLocation value)
			{
				product().appLocation = value;
				return this;
			}

			public virtual Builder watermark(FpsWatermark value)
			{
				product().watermarks = product().watermarks.add(value);
				return this;
			}

			public virtual Builder annotation(FpsWatermark value)
			{
				product().annotations = product().annotations.add(value);
				return this;
			}

			/// <summary>
			/// A nested form takes this form's full id as its parent and inherits its base access
			/// and base reference.
			/// </summary>
			public virtual Builder form(string idValue, int copy)
			{
				Builder builder = new Builder(getFullId(), idValue, copy);
				builder.baseRef(product().getBaseAccess(), product().getBaseRef());
				return builder;
			}

			public virtual Builder form(PlmlForm child)
			{
				add(child);
				return this;
			}

			public virtual Builder subform(string idValue, int copy)
			{
				return form(idValue, copy);
			}

			public override PlmlForm build()
			{
				PlmlForm p = product();
				ContentBuilder.checkLegalState(p.idValue != null, "PlmlForm can not be built without an id.");
				p.special = p.special.immutable();
				p.watermarks = p.watermarks.immutable();
				p.annotations = p.annotations.immutable();
				PlmlForm built = (PlmlForm)base.build();
				built.adoptChildren();
				return built;
			}

			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				ContentHandler handler = null;
				if ("form".Equals(name))
				{
					return form(atts.getValue(ATTR_ID), ContentBuilder.parseInt(atts.getValue(ATTR_COPY), 0)).supplyAttributes(atts);
				}
				else if ("combine".Equals(name))
				{
					PlmlCombine.Builder combine = new PlmlCombine.Builder(getFullId());
					combine.baseRef(product().getBaseAccess(), product().getBaseRef());
					return combine.supplyAttributes(atts);
				}
				else if ("description".Equals(name))
				{
					handler = (ContentHandler)FpsDescription.builder();
				}
				else if ("filename".Equals(name))
				{
					handler = (ContentHandler)FpsFilename.builder();
				}
				else if ("information".Equals(name))
				{
					handler = (ContentHandler)FpsInformation.builder();
				}
				else if ("continuation".Equals(name))
				{
					handler = (ContentHandler)FpsContinuation.builder();
				}
				else if ("see".Equals(name))
				{
					handler = (ContentHandler)FpsSee.builder();
				}
				else if (FpsAdditional.TAG.Equals(name))
				{
					handler = (ContentHandler)FpsAdditional.builder();
				}
				else if (TAG_WATERMARK.Equals(name))
				{
					handler = (ContentHandler)FpsWatermark.builder();
				}
				else if (TAG_ANNOTATION.Equals(name))
				{
					handler = (ContentHandler)FpsWatermark.annotationBuilder();
				}
				else
				{
					return PlmlAnyOther.builder(name).supplyAttributes(atts);
				}
				return (Content.Handler)handler.supplyAttributes(atts);
			}

			public override void endChildElement(ContentHandler childHandler)
			{
				string name = childHandler.getTagName();
				object child = childHandler.build();
				if ("description".Equals(name))
				{
					descriptionNode((FpsDescription)child);
					return;
				}
				if ("filename".Equals(name))
				{
					filenameNode((FpsFilename)child);
					return;
				}
				if ("information".Equals(name))
				{
					information((FpsInformation)child);
					return;
				}
				if ("continuation".Equals(name))
				{
					continuation((FpsContinuation)child);
					return;
				}
				if (FpsAdditional.TAG.Equals(name))
				{
					product().additional = Optional.of(child);
					return;
				}
				if ("see".Equals(name))
				{
					see((FpsSee)child);
					return;
				}
				if (TAG_WATERMARK.Equals(name))
				{
					watermark((FpsWatermark)child);
				}
				else if (TAG_ANNOTATION.Equals(name))
				{
					annotation((FpsWatermark)child);
				}
				else
				{
					add((com.intuit.cg.fs.fps.ml.common.Element)child);
				}
			}
		}
	}
}
