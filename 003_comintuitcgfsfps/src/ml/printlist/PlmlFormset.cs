namespace com.intuit.cg.fs.fps.ml.printlist
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using ContentBuilder = com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using Depth = com.intuit.cg.fs.fps.ml.common.Depth;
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
	/// One formset of a print list: its forms in print order, the formset's texts and watermarks,
	/// and, for an attachment formset, the id of the formset it is attached to.
	/// </summary>
	public sealed class PlmlFormset : PlmlItem
	{
		public const string TAG = "formset";

		public const string ATTR_VERSION = "version";

		public const string ATTR_SELECT = "select";

		public const string ATTR_ATTACH = "attach";

		public const string ATTR_CONTENT_FINAL = "contentFinal";

		private string version;

		private Optional select;

		private string attach;

		private Optional contentFinal;

		private Optional descriptionNode;

		private Optional filename;

		private Optional information;

		private Optional continuation;

		private Optional see;

		private Optional additional;

		private Container watermarks;

		private Container annotations;

		/// <summary>
		/// The id has a null parent. Optional fields start empty rather than null, and the
		/// watermark and annotation lists start mutable until build.
		/// </summary>
		private PlmlFormset(string idValue)
			: base(TAG, Item.Type.FORMSET.createId(null, idValue))
		{
			select = Optional.empty();
			contentFinal = Optional.empty();
			descriptionNode = Optional.empty();
			filename = Optional.empty();
			information = Optional.empty();
			continuation = Optional.empty();
			see = Optional.empty();
			additional = Optional.empty();
			watermarks = Containers.list();
			annotations = Containers.list();
		}

		public static Builder builder(string idValue)
		{
			return new Builder(idValue);
		}

		public static Builder builder(PlmlFormset source, Depth depth)
		{
			return new Builder(source, depth);
		}

		/// <summary>The formset version (String), when given.</summary>
		public java.util.Optional getVersion()
		{
			return java.util.Optional.ofNullable(version);
		}

		public Optional getSelect()
		{
			return select;
		}

		public string getAttach()
		{
			return attach;
		}

		/// <summary>
		/// A print list holds one formset per id (and attach), so formsets are equal by those.
		/// </summary>
		public override bool equals(object other)
		{
			PlmlFormset that = other as PlmlFormset;
			// Two formsets with the same id but different attach values are different formsets.
			return that != null && java.util.Objects.equals(getId(), that.getId()) && java.util.Objects.equals(attach, that.attach);
		}

		public override int hashCode()
		{
			// Only the id is hashed, which stays consistent with equals because equal formsets
			// share an id; a null id hashes to 0.
			return getId() == null ? 0 : java.lang.String.instancehelper_hashCode(getId());
		}

		public bool isAttachment()
		{
			return attach != null;
		}

		public Optional getContentFinal()
		{
			return contentFinal;
		}

		/// <summary>
		/// The formset's description element, where the form's description is a plain text.
		/// </summary>
		public new Optional getDescription()
		{
			return descriptionNode;
		}

		public Optional getFilename()
		{
			return filename;
		}

		public Optional getInformation()
		{
			return information;
		}

		public Optional getContinuation()
		{
			return continuation;
		}

		public Optional getSee()
		{
			return see;
		}

		/// <summary>The report and watermarks of the formset's additional-information pages, when given.</summary>
		public Optional getAdditional()
		{
			return additional;
		}

		public Container getWatermarks()
		{
			return watermarks;
		}

		public Container getAnnotations()
		{
			return annotations;
		}

		/// <summary>
		/// Child elements in document order: the text nodes first, then watermarks, annotations
		/// and the forms.
		/// </summary>
		public override Container getChildElements()
		{
			Container elements = Containers.mutableList();
			// The order of this array fixes the output order of the text nodes; absent ones are
			// skipped.
			Optional[] nodes = new Optional[] { descriptionNode, filename, information, continuation, see, additional };
			foreach (Optional node in nodes)
			{
				if (node.isPresent())
				{
					elements = elements.add(node.get());
				}
			}
			return elements.addAll(watermarks).addAll(annotations).addAll(getChildren());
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
			// Only direct children are returned, so forms inside a combine group are missing here;
			// streamAllFormsInPreOrder includes them.
			return forms.immutable();
		}

		/// <summary>
		/// Every form of the formset, each before the forms nested in it, including the forms of
		/// combine groups.
		/// </summary>
		public java.util.stream.Stream streamAllFormsInPreOrder()
		{
			Container forms = Containers.mutableList();
			collectInPreOrder(getChildren(), forms);
			return forms.stream();
		}

		private static void collectInPreOrder(java.lang.Iterable children, Container forms)
		{
			java.util.Iterator iterator = children.iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				// A form is listed before its nested forms are collected, which gives pre-order.
				if (child is PlmlForm)
				{
					forms.add(child);
				}
				// Every item child is searched, not only forms, so the forms of a combine group
				// are found.
				if (child is PlmlItem)
				{
					collectInPreOrder(((PlmlItem)child).getChildren(), forms);
				}
			}
		}

		public Optional findFormInPreOrderSearch(string formId)
		{
			// When an id occurs more than once, the first form in pre-order wins; a null id
			// matches nothing.
			return streamAllFormsInPreOrder().filter(new FormIdIs(formId)).findFirst();
		}

		public override bool accept(PlmlVisitor visitor)
		{
			// Children are visited only when enterFormset returns true, but exitFormset is called
			// either way and decides the result.
			if (visitor.enterFormset(this))
			{
				java.util.Iterator iterator = getChildren().iterator();
				while (iterator.hasNext())
				{
					((PlmlElement)iterator.next()).accept(visitor);
				}
			}
			return visitor.exitFormset(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			// Version and attach are left out when empty; select and contentFinal are passed as
			// null when absent.
			attributes.addAttributeIfNotEmpty(ATTR_VERSION, version);
			attributes.addAttribute(ATTR_SELECT, select.orElse(null));
			attributes.addAttributeIfNotEmpty(ATTR_ATTACH, attach);
			// Lowercased so the attribute reads "true" or "false".
			attributes.addAttribute(ATTR_CONTENT_FINAL, contentFinal.isPresent() ? contentFinal.get().ToString().ToLowerInvariant() : null);
		}

		private sealed class FormIdIs : java.util.function.Predicate
		{
			private readonly string formId;

			internal FormIdIs(string formId)
			{
				this.formId = formId;
			}

			public bool test(object value)
			{
				// The cast assumes only forms reach this test, which streamAllFormsInPreOrder
				// ensures.
				return formId != null && formId.Equals(((PlmlForm)value).getId());
			}
		}

		public class Builder : PlmlItem.Builder
		{
			public Builder(string idValue)
				: base(new PlmlFormset(idValue))
			{
			}

			public Builder(PlmlFormset source, Depth depth)
				: this(source.getId())
			{
				attributes(source);
				if (depth == Depth.DEEP)
				{
					addAll(source.getChildren());
				}
			}

			private PlmlFormset product()
			{
				return (PlmlFormset)access();
			}

			public override PlmlItem.Builder attributes(PlmlItem source)
			{
				return attributes((PlmlFormset)source);
			}

			public Builder attributes(PlmlFormset source)
			{
				base.attributes(source);
				PlmlFormset p = product();
				// These fields are assigned, not copied, so source and product share the same
				// Optionals and watermark and annotation containers.
				p.version = source.version;
				p.select = source.select;
				p.attach = source.attach;
				p.contentFinal = source.contentFinal;
				p.descriptionNode = source.descriptionNode;
				p.filename = source.filename;
				p.information = source.information;
				p.continuation = source.continuation;
				p.see = source.see;
				p.additional = source.additional;
				p.watermarks = source.watermarks;
				p.annotations = source.annotations;
				return this;
			}

			public override PlmlItem.Builder supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				// Each attribute is always read, so a missing select or contentFinal overwrites an
				// earlier value.
				version(atts.getValue(ATTR_VERSION));
				select(atts.getValue(ATTR_SELECT));
				attach(atts.getValue(ATTR_ATTACH));
				contentFinal(atts.getValue(ATTR_CONTENT_FINAL));
				return this;
			}

			public virtual Builder version(string value)
			{
				product().version = value;
				return this;
			}

			public virtual Builder select(string value)
			{
				product().select = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder attach(string value)
			{
				product().attach = value;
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
				// Unlike the other overloads, this one always leaves contentFinal present.
				product().contentFinal = Optional.of(java.lang.Boolean.valueOf(value));
				return this;
			}

			public virtual Builder descriptionNode(FpsDescription value)
			{
				product().descriptionNode = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder filenameNode(FpsFilename value)
			{
				product().filename = Optional.ofNullable(value);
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

			public virtual Builder watermark(FpsWatermark value)
			{
				// The container returned by add is kept and used from then on.
				product().watermarks = product().watermarks.add(value);
				return this;
			}

			public virtual Builder annotation(FpsWatermark value)
			{
				product().annotations = product().annotations.add(value);
				return this;
			}

			/// <summary>
			/// A new form of this formset, inheriting the formset's base access and reference.
			/// </summary>
			public virtual PlmlForm.Builder form(string idValue, int copy)
			{
				// The form's id is built under this formset's full id. The base access and
				// reference are copied at this point, so later changes to the formset's base do
				// not reach the form.
				PlmlForm.Builder builder = new PlmlForm.Builder(getFullId(), idValue, copy);
				builder.baseRef(product().getBaseAccess(), product().getBaseRef());
				return builder;
			}

			public virtual Builder form(PlmlForm form)
			{
				add(form);
				return this;
			}

			public override PlmlFormset build()
			{
				PlmlFormset p = product();
				// The lists are frozen before base.build, so the built formset cannot gain
				// watermarks or annotations afterwards.
				p.watermarks = p.watermarks.immutable();
				p.annotations = p.annotations.immutable();
				PlmlFormset built = (PlmlFormset)base.build();
				// Runs on the built formset, after base.build.
				built.adoptChildren();
				return built;
			}

			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				ContentHandler handler;
				if ("form".Equals(name))
				{
					// Forms and combine groups return their own builders, which handle their
					// nested elements. A missing copy attribute gives 0.
					return form(atts.getValue(ATTR_ID), ContentBuilder.parseInt(atts.getValue(PlmlForm.ATTR_COPY), 0)).supplyAttributes(atts);
				}
				else if (PlmlCombine.TAG.Equals(name))
				{
					PlmlCombine.Builder combine = new PlmlCombine.Builder(getFullId());
					// A combine group gets the formset's full id and base reference, as a form
					// does.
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
				else if (PlmlForm.TAG_WATERMARK.Equals(name))
				{
					handler = (ContentHandler)FpsWatermark.builder();
				}
				else if (PlmlForm.TAG_ANNOTATION.Equals(name))
				{
					handler = (ContentHandler)FpsWatermark.annotationBuilder();
				}
				else
				{
					// Unknown elements are kept through PlmlAnyOther rather than dropped.
					return PlmlAnyOther.builder(name).supplyAttributes(atts);
				}
				return (Content.Handler)handler.supplyAttributes(atts);
			}

			public override void endChildElement(ContentHandler childHandler)
			{
				string name = childHandler.getTagName();
				object child = childHandler.build();
				// These names must match the branches in startChildElement. A repeated text
				// element replaces the earlier one, while watermarks and annotations add up.
				if ("description".Equals(name))
				{
					descriptionNode((FpsDescription)child);
				}
				else if ("filename".Equals(name))
				{
					filenameNode((FpsFilename)child);
				}
				else if ("information".Equals(name))
				{
					information((FpsInformation)child);
				}
				else if ("continuation".Equals(name))
				{
					continuation((FpsContinuation)child);
				}
				else if ("see".Equals(name))
				{
					see((FpsSee)child);
				}
				else if (FpsAdditional.TAG.Equals(name))
				{
					// Set directly on the product because the builder has no setter for it.
					product().additional = java.util.Optional.of(child);
				}
				else if (PlmlForm.TAG_WATERMARK.Equals(name))
				{
					watermark((FpsWatermark)child);
				}
				else if (PlmlForm.TAG_ANNOTATION.Equals(name))
				{
					annotation((FpsWatermark)child);
				}
				else
				{
					// Forms, combine groups and unknown elements all end up as children here.
					add((com.intuit.cg.fs.fps.ml.common.Element)child);
				}
			}
		}
	}
}
