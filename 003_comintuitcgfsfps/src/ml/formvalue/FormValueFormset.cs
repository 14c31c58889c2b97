namespace com.intuit.cg.fs.fps.ml.formvalue
{
	using System.Runtime.CompilerServices;

	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Container = com.intuit.cg.fs.fps.ml.common.Container;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using Element = com.intuit.cg.fs.fps.ml.common.Element;
	using MutableListContainer = com.intuit.cg.fs.fps.ml.common.MutableListContainer;
	using Identifiable = com.intuit.cg.fs.fps.identity.Identifiable;
	using Identity = com.intuit.cg.fs.fps.identity.Identity;
	using Item = com.intuit.cg.fs.fps.identity.Item;
	using Modifiers = IKVM.Attributes.Modifiers;
	using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
	using NameSigAttribute = IKVM.Attributes.NameSigAttribute;
	using SourceFileAttribute = IKVM.Attributes.SourceFileAttribute;
	using SignatureAttribute = IKVM.Attributes.SignatureAttribute;
	using ImplementsAttribute = IKVM.Attributes.ImplementsAttribute;
	using InnerClassAttribute = IKVM.Attributes.InnerClassAttribute;
	using EnclosingMethodAttribute = IKVM.Attributes.EnclosingMethodAttribute;
	using LineNumberTableAttribute = IKVM.Attributes.LineNumberTableAttribute;

	/// <summary>
	/// <pre>
	/// One or multiple formsets are used to separate the data for different modules.
	/// </pre>
	/// </summary>
	public sealed class FormValueFormset : CompositeElement, Content, Identifiable, Element, FormValueElement
	{
		private string version;
		private bool autoConsumed;

		public const string TAG = "formset";
		public const string ATTR_AUTO_CONSUMED = "autoConsumed";


		/// <summary>
		/// <pre>
		/// This is a special constructor used by the Builder.
		/// It is optimized to avoid unnecessary copying of data.
		/// </pre>
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FormValueFormset(FormValueFormset source, Container children) : base(TAG, source.getFullId(), children)
		{
		}

		/// <summary>
		/// <pre>
		/// This is a special constructor used by the Builder.
		/// It is optimized to avoid unnecessary copying of data.
		/// </pre>
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FormValueFormset(Item.FullId formsetId, Container children) : base(TAG, formsetId, children)
		{
		}

		public string getVersion()
		{
			return version;
		}

		public bool isAutoConsumed()
		{
			return autoConsumed;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public java.util.List findForms(Item.FullId fullId)
		{
			java.util.List finds = new java.util.ArrayList();
			for (java.util.Iterator it = getChildren().iterator(); it.hasNext();)
			{
				FormValueElement child = (FormValueElement) it.next();
				if (fullId.equals(child.getFullId()))
				{
					finds.add((FormValueForm) child);
				}
			}
			return finds;
		}

		public override void getAttributes(com.intuit.cg.fs.fps.ml.common.AttributeCollector attributes)
		{
			attributes.addAttribute("id", getFullId().getValue());
			attributes.addAttribute("interfaceVersion", version);
			attributes.addAttribute(ATTR_AUTO_CONSUMED, autoConsumed);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool accept(FormValueVisitor visitor)
		{
			if (visitor.enterFormset(this))
			{
				for (java.util.Iterator it = getChildren().iterator(); it.hasNext();)
				{
					FormValueElement child = (FormValueElement) it.next();
					if (!child.accept(visitor))
					{
						break;
					}
				}
			}
			return visitor.exitFormset(this);
		}

		public class Builder : CompositeElement.Builder
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder(string idValue) : base(new FormValueFormset(Item.Type.FORMSET.createId((Item.FullId) null, idValue), new MutableListContainer()))
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder(Item.FullId formsetId) : base(new FormValueFormset(formsetId, new MutableListContainer()))
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder(FormValueFormset source) : base(new FormValueFormset(source, new MutableListContainer()))
			{
				version(source.getVersion());
				autoConsumed(source.isAutoConsumed());
				// Copies go through this builder's add, so with auto-consumption copied from the
				// source, duplicates in the source may be merged during the copy.
				addAll(source.getChildren());
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal virtual Builder merge(FormValueFormset source)
			{
				// Merging only appends the other formset's children. Version and auto-consumption
				// stay as they are in this builder.
				addAll(source.getChildren());
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder attributes(org.xml.sax.Attributes atts)
			{
				// A missing interfaceVersion attribute leaves the version null.
				version(atts.getValue("", "interfaceVersion"));
				// A missing or non-"true" attribute parses to false, so auto-consumption is off
				// unless the attribute is explicitly "true" (case-insensitive).
				autoConsumed(java.lang.Boolean.parseBoolean(atts.getValue("", ATTR_AUTO_CONSUMED)));
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder version(string value)
			{
				((FormValueFormset) access()).version = value;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder autoConsumed(bool value)
			{
				((FormValueFormset) access()).autoConsumed = value;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private FormValueForm getExistingFormToMergeWith(FormValueForm child)
			{
				// Looks for an existing child with the same full id first. Only if none exists
				// does it fall back to a child whose id equals the new form's source.
				FormValueForm target = (FormValueForm) FormValueChildren.find(access().getChildren(), child.getFullId());
				if (target == null && child.getSource() != null)
				{
					/* If this form is duplicate of some other form,
					 * but the form id is different, then we merge against the new form which we have most
					 * resent version of, instead of merged on old form */
					string source = child.getSource();

					// Linear scan that stops at the first child whose id matches the source, so
					// when several children match, the earliest added one is the merge target.
					for (java.util.Iterator it = access().getChildren().iterator(); it.hasNext();)
					{
						FormValueElement existingChild = (FormValueElement) it.next();
						if (existingChild.getId().Equals(source))
						{
							target = (FormValueForm) existingChild;
							break;
						}
					}
				}
				return target;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual FormValueForm.Builder form(FormValueForm source)
			{
				return new FormValueForm.Builder(source);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual FormValueForm.Builder form(string idValue)
			{
				return new FormValueForm.Builder(getFullId(), idValue);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder add(FormValueElement child)
			{
				// Every child of a formset must be a form. Any other element type makes this cast
				// throw.
				FormValueForm newForm = (FormValueForm) child;
				FormValueForm target = getExistingFormToMergeWith(newForm);

				/* No duplicate, or no merge across forms, or autoConsumed is disabled. */
				if (target == null || !((FormValueFormset) access()).isAutoConsumed())
				{
					base.add((Element) child);
				}
				else
				{
					// Rebuilds the matched form with the new form's entries merged in, then adds
					// the result, so the new form ends up carrying the merged content.
					FormValueForm merged = form(target).merge(newForm).build();
					// The merged form has the matched form's id and takes its place.
					FormValueChildren.addOrReplace(access(), merged);
				}
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override Content.Handler startChildElement(string name, org.xml.sax.Attributes atts)
			{
				// Only "form" children are handled. For any other tag, null is returned.
				if ("form".Equals(name))
				{
					// The form id comes from the "id" attribute and is built under this formset's
					// full id.
					FormValueForm.Builder formBuilder = form(atts.getValue("", "id"));
					formBuilder.attributes(atts);
					return formBuilder;
				}
				else
				{
					return null;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override com.intuit.cg.fs.fps.ml.common.Element.Builder add(Element x0)
			{
				return add((FormValueElement) x0);
			}

		}
	}
}
