/*
 * Models an explanation statement in a form markup tree, whose children may be a title, an
 * explanation text, fields and tables. Builder creates the element and, as the parser reports each
 * child element name, makes a child builder attached to it. The getters take the first child with
 * a matching tag, and accept walks the children for a visitor.
 */
using System;
using com.intuit.cg.fs.fps.identity;

namespace com.intuit.cg.fs.fps.ml.form
{
	public sealed class FmlExplanation : FmlBase
	{
		public const string TAG = "explanationStatement";

		public const string TAG_TITLE = "title";

		public const string TAG_EXPLANATION = "explanation";

		public override bool accept(FmlVisitor visitor)
		{
			// Children are visited only when enterExplanation returns true, but exitExplanation
			// runs either way and its answer is returned, so a false can stop a parent's walk.
			int ifEnterExplanation = visitor.enterExplanation(this) ? 1 : 0;
			if (ifEnterExplanation != 0)
			{
				java.util.Iterator it = getChildren().iterator();
				while (it.hasNext())
				{
					FmlElement child = (FmlElement)it.next();
					// A child returning false ends the loop, leaving later siblings unvisited.
					if (!child.accept(visitor))
						break;
				}
			}
			return visitor.exitExplanation(this);
		}

		/// <summary>
		/// Private, so instances come only from Builder.
		/// </summary>
		private FmlExplanation(Item.FullId parentId) : base(TAG, parentId)
		{
		}

		public string getExplanation()
		{
			string result = null;
			java.util.Iterator it = getChildren().iterator();
			while (it.hasNext())
			{
				FmlElement child = (FmlElement)it.next();
				if (string.Equals(TAG_EXPLANATION, child.getTagName()))
				{
					// Expects an explanation-tagged child to be an FmlAnyOther; the result is null
					// when it has no text or no such child exists.
					result = (string)((FmlAnyOther)child).getTextContent().orElse(null);
					break;
				}
			}
			return result;
		}

		public string getTitle()
		{
			string result = null;
			java.util.Iterator it = getChildren().iterator();
			while (it.hasNext())
			{
				FmlElement child = (FmlElement)it.next();
				if (string.Equals(TAG_TITLE, child.getTagName()))
				{
					result = (string)((FmlAnyOther)child).getTextContent().orElse(null);
					break;
				}
			}
			return result;
		}

		public FmlTable getTable()
		{
			FmlTable result = null;
			java.util.Iterator it = getChildren().iterator();
			while (it.hasNext())
			{
				FmlElement child = (FmlElement)it.next();
				// Matches the same literal tag that startChildElement dispatches to table().
				if (string.Equals("table", child.getTagName()))
				{
					result = (FmlTable)child;
					break;
				}
			}
			return result;
		}

		public override void collectAttributes(common.AttributeCollector attributes)
		{
		}

		public class Builder : BaseBuilder<FmlExplanation>
		{
			public Builder(Item.FullId parentId) : base(new FmlExplanation(parentId))
			{
			}

			public new virtual Builder parent(FmlElement parent)
			{
				base.parent(parent);
				return this;
			}

			public virtual FmlField.Builder field(string idValue)
			{
				// Field and table children take the explanation's full id as parent id; title and
				// explanation builders take only a tag.
				return new FmlField.Builder(((FmlExplanation)getProduct()).getFullId(), idValue).parent((FmlElement)getProduct());
			}

			public virtual FmlTable.Builder table(string idValue)
			{
				return new FmlTable.Builder(((FmlExplanation)getProduct()).getFullId(), idValue).parent((FmlElement)getProduct());
			}

			public virtual FmlAnyOther.Builder title()
			{
				return new FmlAnyOther.Builder(TAG_TITLE).parent((FmlElement)getProduct());
			}

			public virtual FmlAnyOther.Builder explanation()
			{
				return new FmlAnyOther.Builder(TAG_EXPLANATION).parent((FmlElement)getProduct());
			}

			public override common.Content.Handler startChildElement(string prefixNamespace, string name, common.AttributeSupplier atts)
			{
				object tempObject;
				// Unknown element names produce no handler.
				if (name == "field")
					tempObject = field(atts.getValue("id")).supplyAttributes(atts);
				else if (name == "table")
					tempObject = table(atts.getValue("id")).supplyAttributes(atts);
				else if (name == TAG_TITLE)
					tempObject = title().supplyAttributes(atts);
				else if (name == TAG_EXPLANATION)
					tempObject = explanation().supplyAttributes(atts);
				else
					tempObject = null;
				common.Content.Handler tempBoxedExpr = tempObject as common.Content.Handler;
				// A non-null builder that is not a Content.Handler raises an error rather than
				// returning null.
				if (tempObject != null && tempBoxedExpr == null)
				{
					throw new java.lang.IncompatibleClassChangeError();
				}
				return tempBoxedExpr;
			}
		}
	}
}
