namespace com.intuit.cg.fs.fps.ml.form
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using Depth = com.intuit.cg.fs.fps.ml.common.Depth;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// One copy of a form in a FormML document: its fields, tables and nested forms (smart
	/// worksheets). The status values say how far the form is (active, por, doNotFile, ...).
	/// </summary>
	public sealed class FmlForm : FmlBase, FmlFieldContainer
	{
		public const string TAG = "form";

		public const string ATTR_COPY = "copy";

		public const string ATTR_STATUS = "status";

		public const string ATTR_VERSION = "version";

		/// <summary>
		/// 0 is the default copy, and collectAttributes does not write it.
		/// </summary>
		private int copy;

		private string version;

		/// <summary>
		/// Can be added to while building; build() replaces it with an unmodifiable view.
		/// </summary>
		private java.util.List status;

		private FmlForm(Item.FullId fullId, int copy)
			: base(TAG, fullId)
		{
			this.copy = copy;
			this.status = new java.util.ArrayList();
		}

		public static Builder builder(Item.FullId parentId, string idValue)
		{
			return new Builder(parentId, idValue);
		}

		/// <summary>
		/// True when both forms, and each pair of the forms they are nested in, are the same copy.
		/// </summary>
		public static bool allFormCopiesMatch(FmlForm first, FmlForm second)
		{
			FmlElement a = first;
			FmlElement b = second;
			// Walks both parent chains together. For example, form A copy 1 under form B copy 0
			// against A copy 1 under B copy 2 gives false at the second step.
			while (a is FmlForm && b is FmlForm)
			{
				if (((FmlForm)a).getCopy() != ((FmlForm)b).getCopy())
				{
					return false;
				}
				a = a.getParent();
				b = b.getParent();
			}
			// True only when both chains run out of forms at the same depth; nestings of different
			// depth give false.
			return !(a is FmlForm) && !(b is FmlForm);
		}

		public override string getId()
		{
			return getFullId().getValue();
		}

		public int getCopy()
		{
			return copy;
		}

		public string getVersion()
		{
			return version;
		}

		public java.util.List getStatusValues()
		{
			return status;
		}

		public bool isStatus(string name)
		{
			return status.contains(name);
		}

		public bool isActive()
		{
			return isStatus("active");
		}

		/// <summary>The form's cid attribute, or null.</summary>
		public string getCID()
		{
			java.util.Optional cid = com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getAttribute(this, "cid");
			return cid.isPresent() ? ((com.intuit.cg.fs.fps.ml.common.Attribute)cid.get()).getValue() : null;
		}

		/// <summary>
		/// The forms nested in this form.
		/// </summary>
		public java.util.List getSmartWorksheets()
		{
			java.util.List forms = new java.util.ArrayList();
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				// Only direct children that are forms; a new list is built on each call.
				if (child is FmlForm)
				{
					forms.add(child);
				}
			}
			return forms;
		}

		public override bool isForm()
		{
			return true;
		}

		public override bool accept(FmlVisitor visitor)
		{
			if (visitor.enterForm(this))
			{
				java.util.Iterator iterator = getChildren().iterator();
				while (iterator.hasNext())
				{
					// A child answering false stops the rest of the children; exitForm still runs.
					if (!((FmlElement)iterator.next()).accept(visitor))
					{
						break;
					}
				}
			}
			return visitor.exitForm(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			// Copy 0 is left out. Status values are joined with single spaces, e.g. ["active",
			// "por"] gives "active por", which supplyAttributes splits back.
			attributes.addAttributeIfNotDefault(ATTR_COPY, java.lang.Integer.valueOf(copy), java.lang.Integer.valueOf(0));
			attributes.addAttributeIfNotEmpty(ATTR_VERSION, version);
			if (!status.isEmpty())
			{
				attributes.addAttribute(ATTR_STATUS, java.lang.String.join(" ", status));
			}
		}

		public class Builder : BaseBuilder<FmlForm>
		{
			public Builder(Item.FullId parentId, string idValue)
				: base(new FmlForm(Item.Type.FORM.createId(parentId, idValue), 0))
			{
			}

			/// <summary>
			/// A copy of the source form's attributes; its children come along for the deep and
			/// children depths.
			/// </summary>
			public Builder(FmlForm source, Depth depth)
				: base(new FmlForm(source.getFullId(), source.getCopy()))
			{
				attributes(source);
				parent(source.getParent());
				if (depth == Depth.DEEP || depth == Depth.JUST_CHILDREN || depth == Depth.JUST_CHILDREN)
				{
					addAll(source.getChildren());
				}
			}

			private FmlForm product()
			{
				return (FmlForm)getProduct();
			}

			public new virtual Builder parent(FmlElement parent)
			{
				base.parent(parent);
				return this;
			}

			public virtual Builder attributes(FmlForm source)
			{
				product().copy = source.copy;
				product().version = source.version;
				java.util.Iterator iterator = source.status.iterator();
				while (iterator.hasNext())
				{
					// Goes through status(), so nulls and repeats are dropped here as in the
					// parse.
					status((string)iterator.next());
				}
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
				// Read with 0 as default, the same value collectAttributes leaves out.
				copy(com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseInt(atts.getValue(ATTR_COPY), 0));
				version(atts.getValue(ATTR_VERSION));
				string values = atts.getValue(ATTR_STATUS);
				if (values != null)
				{
					// Trimmed, then split on runs of white space: " active  por " gives "active"
					// and "por". An all-blank value splits to one empty string, which the length
					// check skips.
					foreach (string value in java.lang.String.instancehelper_split(java.lang.String.instancehelper_trim(values), "\\s+"))
					{
						if (value.Length > 0)
						{
							status(value);
						}
					}
				}
				return this;
			}

			public virtual Builder copy(int value)
			{
				product().copy = value;
				return this;
			}

			public virtual Builder version(string value)
			{
				product().version = value;
				return this;
			}

			/// <summary>
			/// Adds a status value; a value given twice is kept once.
			/// </summary>
			public virtual Builder status(string value)
			{
				// A repeat keeps its first place in the list.
				if (value != null && !product().status.contains(value))
				{
					product().status.add(value);
				}
				return this;
			}

			public virtual FmlField.Builder field(string idValue)
			{
				// The child gets this form's full id as parent id and this form as parent; the
				// caller adds the built child.
				return new FmlField.Builder(getFullId(), idValue).parent(product());
			}

			public virtual FmlTable.Builder table(string idValue)
			{
				return new FmlTable.Builder(getFullId(), idValue).parent(product());
			}

			public virtual Builder form(string idValue)
			{
				return new Builder(getFullId(), idValue).parent(product());
			}

			public virtual FmlForm build()
			{
				// After build() the status list is unmodifiable, so adding a new status through
				// this builder then fails.
				product().status = java.util.Collections.unmodifiableList(product().status);
				return (FmlForm)base.build();
			}

			public override com.intuit.cg.fs.fps.ml.common.Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				if (FmlField.TAG.Equals(name))
				{
					return field(atts.getValue(ATTR_ID)).supplyAttributes(atts);
				}
				if (FmlTable.TAG.Equals(name))
				{
					return table(atts.getValue(ATTR_ID)).supplyAttributes(atts);
				}
				if (TAG.Equals(name))
				{
					// A nested form, one of the smart worksheets.
					return form(atts.getValue(ATTR_ID)).supplyAttributes(atts);
				}
				if (FmlExplanation.TAG.Equals(name))
				{
					// An explanation takes no attributes from the markup.
					return new FmlExplanation.Builder(getFullId()).parent(product());
				}
				return new FmlAnyOther.Builder(name).parent(product()).supplyAttributes(atts);
			}

			public override void endChildElement(com.intuit.cg.fs.fps.ml.common.Content.Handler childHandler)
			{
				add((FmlElement)childHandler.build());
			}
		}
	}
}
