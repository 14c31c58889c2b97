using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.util;
using Container = com.intuit.cg.fs.fps.util.Container;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;sorter&gt; element of a form's information: the sort keys, in order, by which the
	/// form's repeated input is ordered.
	/// </summary>
	public sealed class FmtSorter : DefaultContent, com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "sorter";

		private Container sorts;

		private FmtSorter() : base(TAG)
		{
			// Starts empty; a sorter without <sort> children has no keys.
			sorts = Containers.list();
		}

		public static Builder builder()
		{
			return new Builder(new FmtSorter());
		}

		public Container getChildElements()
		{
			// Callers get an immutable view, so the keys can only be changed through the builder.
			return sorts.immutable();
		}

		public bool accept(FmtVisitor visitor)
		{
			if (!visitor.enter(this))
			{
				return false;
			}
			// Keys are visited in the order they were added, which is their sort priority. A false
			// from any key stops the walk before this sorter's exit.
			for (int i = 0; i < sorts.size(); i++)
			{
				if (!((Sort)sorts.get(i)).accept(visitor))
				{
					return false;
				}
			}
			return visitor.exit(this);
		}

		public sealed class Builder : DefaultContent.DefaultBuilder
		{
			internal Builder(FmtSorter product) : base(product)
			{
			}

			public Builder sort(Sort value)
			{
				// The list that add returns replaces the field. Keys are appended in document
				// order and duplicates are kept.
				return (Builder)with(new FmtBase.Assign(product => ((FmtSorter)product).sorts = ((FmtSorter)product).sorts.add(value)));
			}

			public new FmtSorter build()
			{
				return (FmtSorter)base.build();
			}

			public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// Only <sort> children become keys; any other child goes to the base builder.
				return Sort.TAG.Equals(name) ? Sort.builder().supplyAttributes(atts) : base.startChildElement(prefixNamespace, name, atts);
			}

			public override void endChildElement(ContentHandler childHandler)
			{
				// A child built from a <sort> handler is taken as a key; anything else is passed
				// to the base builder.
				object child = childHandler.build();
				if (child is Sort)
				{
					sort((Sort)child);
				}
				else
				{
					base.endChildElement(childHandler);
				}
			}
		}

		/// <summary>
		/// One sort key: the path of the value and whether it sorts descending.
		/// </summary>
		public sealed class Sort : DefaultContent, com.intuit.cg.fs.fps.ml.xml.XmlElement
		{
			public const string TAG = "sort";

			public const string ATTR_SELECT = "select";

			public const string ATTR_ORDER = "order";

			/// <summary>
			/// The value of the order attribute that makes a key sort descending.
			/// </summary>
			public const string DESCENDING = "descending";

			private string select;

			private string order;

			private Sort() : base(TAG)
			{
			}

			public static Builder builder()
			{
				return new Builder(new Sort());
			}

			public bool accept(FmtVisitor visitor)
			{
				return visitor.enter(this) && visitor.exit(this);
			}

			public override void collectAttributes(AttributeCollector attributes)
			{
				base.collectAttributes(attributes);
				attributes.addAttribute(ATTR_SELECT, select);
				attributes.addAttribute(ATTR_ORDER, order);
			}

			public sealed class Builder : DefaultContent.DefaultBuilder
			{
				internal Builder(Sort product) : base(product)
				{
				}

				public Builder select(string value)
				{
					return (Builder)with(new FmtBase.Assign(product => ((Sort)product).select = value));
				}

				public Builder order(string value)
				{
					return (Builder)with(new FmtBase.Assign(product => ((Sort)product).order = value));
				}

				public override ContentHandler supplyAttributes(AttributeSupplier atts)
				{
					base.supplyAttributes(atts);
					select(atts.getValue(ATTR_SELECT));
					order(atts.getValue(ATTR_ORDER));
					return this;
				}
			}
		}
	}
}
