using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.identity;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.util;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Container = com.intuit.cg.fs.fps.util.Container;
using MutableListContainer = com.intuit.cg.fs.fps.util.MutableListContainer;

namespace com.intuit.cg.fs.fps.ml.form
{


	public sealed class FmlItemization : FmlBase
	{
		public const string TAG = "itemization";
		public const string ATTR_COPY = "copy";
		public const string ATTR_DESCRIPTION = "description";
		public const string ATTR_STATUS = "status";


		// ----------------------------------------------------
		// Data Structure
		// ----------------------------------------------------
		private string description;
		/// <summary>
		/// Holds the status values in the order they were added. Duplicates are kept, and the list
		/// is made read-only once build() runs.
		/// </summary>
		private IList<string> status;


		// ----------------------------------------------------------------------
		// Constructor
		// ----------------------------------------------------------------------
		private FmlItemization(Item.FullId parentId, Container children)
			: base(TAG, parentId, children)
		{
			status = new List<string>(0);
		}

		/// <summary>
		/// Returns true when the status values contain the given name. The name must not be null,
		/// since Equals is called on it.
		/// </summary>
		public bool isStatus(string name)
		{
			bool isStat = false;

			//Check if it's Statused
			foreach (string s in status)
				if (name.Equals(s))
				{
					isStat = true;
					break;
				}
			return isStat;
		}

		public override FmlElement getParent()
		{
			return parent;
		}

		public static FmlItemization.Builder builder(Item.FullId parentId)
		{
			return new FmlItemization.Builder(parentId);
		}

		public static FmlItemization.Builder builder(Item.FullId parentId, string idValue)
		{
			return new FmlItemization.Builder(parentId, idValue);
		}

		public string getDescription()
		{
			return description;
		}

		public int getStatusCount()
		{
			return status.Count;
		}

		public java.util.List getStatusValues()
		{
			return java.util.Arrays.asList(status.ToArray());
		}

		public bool isPor()
		{
			bool isStat = false;

			//Check if it's Statused
			foreach (string s in status)
				if ("por".Equals(s))
				{
					isStat = true;
					break;
				}
			return isStat;
		}

		public bool isActive()
		{
			return isStatus("active");
		}

		/// <summary>
		/// Walks up the ancestors and returns the nearest one tagged "field", or null if none is
		/// found. An element with that tag is assumed to be an FmlField; anything else would fail
		/// the cast.
		/// </summary>
		public FmlField getParentField()
		{
			FmlField field = null;
			FmlElement element = getParent();
			while (element != null)
			{
				if ("field".Equals(element.getTagName()))
				{
					field = (FmlField)element;
					break;
				}
				element = element.getParent();
			}
			return field;
		}

		public bool hasItems()
		{
			bool isItem = false;

			//Check for an item
			for (IEnumerator<FmlElement> i = getChildren().Cast<FmlElement>().GetEnumerator(); i.MoveNext();)
			{
				FmlElement e = i.Current;
				if ("item".Equals(e.getTagName()))
				{
					isItem = true;
					break;
				}
			}

			return isItem;
		}

		public override bool isItemization()
		{
			return true;
		}

		// ----------------------------------------------------------------------
		// Implementation: CompositeElement
		// ----------------------------------------------------------------------

		public override Container getAttributes()
		{
			return AttributeCollection.create(this).getAttributes();
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			attributes.addAttribute(ATTR_DESCRIPTION, description);
			// The status attribute is written only when at least one status exists.
			if (!status.Count.Equals(0))
			{
				StringBuilder sb = new StringBuilder();
				for (IEnumerator<string> i = status.GetEnumerator(); i.MoveNext();)
				{
					string stat = i.Current;
					sb.Append(stat).Append(' ');
				}
				// Removes the single trailing space left by the loop. The list is non-empty here,
				// so the buffer holds at least one character; with "active" and "por" it gives
				// "active por".
				sb.Length = sb.Length - 1;
				attributes.addAttribute(ATTR_STATUS, sb.ToString());
			}
		}

		// ----------------------------------------------------------------------
		// Implementation: FmlVisitable
		// ----------------------------------------------------------------------

		public override bool accept(FmlVisitor visitor)
		{
			bool result = visitor.enterItemization(this);
			if (result)
			{
				foreach (FmlElement e in getChildren())
				{
					// Stops visiting the remaining siblings as soon as one child returns false.
					if (!e.accept(visitor))
					{
						break;
					}
				}
			}
			// exitItemization is always called, even when entry was refused or a child stopped the
			// walk. The result of entry is passed along to it.
			return visitor.exitItemization(this, result);
		}

		// ----------------------------------------------------------------------
		// Builder
		// ----------------------------------------------------------------------

		public class Builder : BaseBuilder<FmlItemization>
		{

			private int rowCount;
			public Builder(Item.FullId parentId, string idValue)
				: base(new FmlItemization(Item.Type.ITEMIZATION.createId(parentId, idValue), new MutableListContainer()))
			{
				rowCount = 1;
			}

			public virtual Builder parent(FmlElement parent)
			{
				base.parent(parent);
				return this;
			}

			public Builder(Item.FullId parentId)
				: base(new FmlItemization(parentId, new MutableListContainer()))
			{
				rowCount = 1;
			}

			public virtual Builder supplyAttributes(AttributeSupplier atts)
			{
				if (atts.getValue(ATTR_DESCRIPTION) != null)
				{
					description(atts.getValue(ATTR_DESCRIPTION));
				}
				if (atts.getValue(ATTR_STATUS) != null)
				{
					// Splits the space-separated status list back into values. Trailing spaces are
					// trimmed first so they add no empty values, but leading or doubled spaces
					// still yield empty strings.
					string[] itemStatus = atts.getValue(ATTR_STATUS).TrimEnd(' ').Split(' ');
					foreach (string s in itemStatus)
					{
						status(s);
					}
				}
				return this;
			}

			public Builder attributes(FmlItemization source)
			{
				foreach (string s in source.getStatusValues())
				{
					status(s);
				}
				description(source.getDescription());
				return this;
			}

			public virtual Builder description(string value)
			{
				access().description = value;
				return this;
			}

			public virtual Builder status(string value)
			{
				access().status.Add(value);
				return this;
			}

			public virtual FmlItem.Builder item(int rowNumber)
			{
				return new FmlItem.Builder(getFullId(), rowNumber).parent(access());
			}

			public virtual FmlItemization build()
			{
				// Wraps the list as read-only before building, so callers of getStatusValues
				// cannot change it afterwards. Any later status() call on this builder would then
				// fail on the read-only list.
				access().status = new ReadOnlyCollection<string>(access().status);
				return (FmlItemization)base.build();
			}

			public Builder(FmlItemization source, Depth depth)
				: base(new FmlItemization(source.getFullId(), new MutableListContainer()))
			{
				rowCount = 1;
				// Copies status and description from the source. Children are added only when the
				// depth is children.
				attributes(source);
				if (depth == Depth.JUST_CHILDREN)
				{
					addAll(source.getChildren());
				}
			}

			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				Content.Handler result = null;
				if (name.Equals("item"))
				{
					// Rows are numbered in the order item children are read, starting at 1. The
					// counter is advanced after each use, so the first item gets row 1 and the
					// next gets row 2.
					result = item(rowCount++).supplyAttributes(atts);
				}
				// Children other than item get a null handler.
				return result;
			}
		}
	}
}
