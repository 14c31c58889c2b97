/*
 * Evaluates XPath-like location steps over a tree of FormML elements, with each context wrapping
 * one FmlElement. createRoot builds a RootFmlElementEvaluationContext that owns the context for
 * the top element and returns that top context; the wrapper becomes the shared root of every
 * context derived from it. On a relative context, applyStep reads bare steps as id lookups where
 * the current tag calls for them, and wraps each match as a child context. Parent links later
 * rebuild the path text in toString, and the static helpers build the same text from ids.
 */
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.form;
using java.lang;
using java.util;

namespace com.intuit.cg.fs.fps.ml.xpath.context
{
	public abstract class FmlElementEvaluationContext : SingleEvaluationContext
	{
		public abstract FmlElement getNode();

		/// <summary>
		/// Returns the top element's relative context rather than the root wrapper, so the first
		/// step applies to the top element's children; EvaluationContext.NULL when root is null.
		/// </summary>
		public static SingleEvaluationContext createRoot(FmlElement root)
		{
			if (root == null)
			{
				return EvaluationContext.NULL;
			}
			com.intuit.cg.fs.fps.ml.xpath.context.FmlElementEvaluationContext.RootFmlElementEvaluationContext rootFmlElementEvaluationContext = new com.intuit.cg.fs.fps.ml.xpath.context.FmlElementEvaluationContext.RootFmlElementEvaluationContext(root);
			return rootFmlElementEvaluationContext.getRelative();
		}

		/// <summary>
		/// The absolute FormML path of an item: "/FormML" followed by one step per id, e.g.
		/// /FormML/formset[@id='A']/form[@id='B'].
		/// </summary>
		public static string createFmlXpath(com.intuit.cg.fs.fps.identity.Item.FullId fullId)
		{
			// A null id gives null instead of a path; an id list with no entries gives just
			// "/FormML".
			if (fullId == null)
			{
				return null;
			}
			java.lang.StringBuilder builder = new java.lang.StringBuilder().append("/FormML");
			java.util.Iterator ids = fullId.getIds().iterator();
			while (ids.hasNext())
			{
				com.intuit.cg.fs.fps.identity.Item.Id id = (com.intuit.cg.fs.fps.identity.Item.Id)ids.next();
				// Each id's type supplies the tag through its container name, so steps follow the
				// order getIds iterates.
				builder.append("/").append(createFmlXpathStep(id.getType().getContainerName(), id.getValue()));
			}
			return builder.toString();
		}

		public static string createFmlXpath(string formsetId, string formId)
		{
			return new java.lang.StringBuilder().append("/FormML/").append(createFmlXpathStep("formset", formsetId)).append("/").append(createFmlXpathStep("form", formId)).toString();
		}

		/// <summary>
		/// One step selecting the element with the id, e.g. form[@id='B']. The id is inserted as
		/// is.
		/// </summary>
		public static string createFmlXpathStep(string tag, string id)
		{
			return java.lang.String.format("%s[@id='%s']", new object[] { tag, id });
		}

		protected internal FmlElementEvaluationContext(SingleEvaluationContext root, SingleEvaluationContext parent, OptionalInt position)
			: base(root, parent, position)
		{
		}

		public override bool isNode()
		{
			return true;
		}

		public override string getAbsolutePath()
		{
			return toString();
		}

		internal class RelativeFmlElementEvaluationContext : FmlElementEvaluationContext
		{
			private FmlElement current;

			public RelativeFmlElementEvaluationContext(SingleEvaluationContext root, SingleEvaluationContext parent, FmlElement element, OptionalInt position)
				: base(root, parent, position)
			{
				current = element;
			}

			public RelativeFmlElementEvaluationContext(SingleEvaluationContext root, SingleEvaluationContext parent, FmlElement element)
				: this(root, parent, element, OptionalInt.empty())
			{
			}

			/// <summary>
			/// Collects every direct child whose tag and id both match, in child order, and wraps
			/// them through resolveStepResults.
			/// </summary>
			private EvaluationContext findChildElementsWithId(FmlElement element, string tagName, string id)
			{
				Container matches = Container.emptyList();
				Iterator iterator = element.getChildren().iterator();
				while (iterator.hasNext())
				{
					FmlElement child = (FmlElement)iterator.next();
					if (child.getTagName().Equals(tagName) && child.getId().Equals(id))
					{
						matches = matches.add(child);
					}
				}
				return resolveStepResults(matches);
			}

			/// <summary>
			/// A step naming a table id yields that table's rows rather than the table: each
			/// matching table steps into "row" and the row sets are merged. When no table matches,
			/// NULL is returned unchanged so applyStep can test for it and fall back.
			/// </summary>
			private EvaluationContext findChildTableElementsWithId(FmlElement element, string id)
			{
				EvaluationContext tables = findChildElementsWithId(element, "table", id);
				if (tables == EvaluationContext.NULL)
				{
					return tables;
				}
				Container rows = Container.emptyList();
				Iterator iterator = tables.getSingleContexts().iterator();
				while (iterator.hasNext())
				{
					SingleEvaluationContext table = (SingleEvaluationContext)iterator.next();
					rows = rows.add(table.applyStep("row"));
				}
				return EvaluationContext.merge(rows);
			}

			private EvaluationContext findChildExplanation(FmlField field)
			{
				return resolveStepResults(Container.singletonList(field.getExplanation()));
			}

			private EvaluationContext findChildElementsWithName(FmlElement element, string tagName)
			{
				Container matches = Container.emptyList();
				Iterator iterator = element.getChildren().iterator();
				while (iterator.hasNext())
				{
					FmlElement child = (FmlElement)iterator.next();
					if (child.getTagName().Equals(tagName))
					{
						matches = matches.add(child);
					}
				}
				return resolveStepResults(matches);
			}

			private EvaluationContext resolveStepResults(Container elements)
			{
				Container results = Container.emptyList();
				SingleEvaluationContext root = getRoot();
				if (elements.size() == 1)
				{
					results = results.add(new RelativeFmlElementEvaluationContext(root, this, (FmlElement)elements.get(0), OptionalInt.empty()));
				}
				else
				{
					int position = 1;
					Iterator iterator = elements.iterator();
					while (iterator.hasNext())
					{
						FmlElement element = (FmlElement)iterator.next();
						results = results.add(new RelativeFmlElementEvaluationContext(root, this, element, OptionalInt.of(position++)));
					}
				}
				return EvaluationContext.merge(results);
			}

			public override string getAsString()
			{
				return (string)current.getTextContent().orElse(null);
			}

			public override FmlElement getNode()
			{
				return current;
			}

			public override EvaluationContext applyStep(string step)
			{
				EvaluationContext result;
				string tagName = current.getTagName();
				if ("FormML".Equals(tagName) && !"FormML".Equals(step) && !"formset".Equals(step))
				{
					result = findChildElementsWithId(current, "formset", step);
				}
				else if ("formset".Equals(tagName) && !"form".Equals(step))
				{
					result = findChildElementsWithId(current, "form", step);
				}
				else if (("form".Equals(tagName) || "explanationStatement".Equals(tagName)) && !"form".Equals(step) && !"field".Equals(step) && !"table".Equals(step) && !"title".Equals(step) && !"explanation".Equals(step))
				{
					result = findChildElementsWithId(current, "field", step);
					if (result == EvaluationContext.NULL)
					{
						result = findChildTableElementsWithId(current, step);
					}
					if (result == EvaluationContext.NULL)
					{
						result = findChildElementsWithId(current, "form", step);
					}
				}
				else if ("row".Equals(tagName) && !"field".Equals(step))
				{
					result = findChildElementsWithId(current, "field", step);
					if (result == EvaluationContext.NULL)
					{
						result = findChildTableElementsWithId(current, step);
					}
				}
				else if ("field".Equals(tagName) && "explanationStatement".Equals(step))
				{
					// Under a field, explanationStatement resolves through getExplanation instead
					// of a child-name search.
					result = findChildExplanation((FmlField)current);
				}
				else
				{
					result = findChildElementsWithName(current, step);
				}
				return result;
			}

			/// <summary>
			/// A missing attribute gives NULL; a present one becomes a string literal context
			/// holding its value.
			/// </summary>
			public override EvaluationContext getAttribute(string name)
			{
				Optional attribute = current.getAttribute(name);
				if (!attribute.isPresent())
				{
					return EvaluationContext.NULL;
				}
				return new StringLiteralEvaluationContext(((Attribute)attribute.get()).getValue());
			}

			public override Number getAsNumber()
			{
				return Double.valueOf(Double.parseDouble(getAsString()));
			}

			public override Boolean getAsBoolean()
			{
				string value = getAsString();
				// Only the exact texts "true" and "1" count as true; any other text, or no text,
				// is false.
				return Boolean.valueOf("true".Equals(value) || "1".Equals(value));
			}

			protected internal override bool equals(SingleEvaluationContext other)
			{
				// A non-node other is asked to compare itself with this node, so its own rules
				// decide; two nodes are equal when their texts match, and two missing texts count
				// as equal.
				if (!other.isNode())
				{
					return other.equals(this);
				}
				string value = getAsString();
				string otherValue = other.getAsString();
				if (otherValue == null && value == null)
				{
					return true;
				}
				return otherValue != null && value != null && otherValue.Equals(value);
			}

			public override string toString()
			{
				StringBuilder builder = new StringBuilder();
				SingleEvaluationContext parent = getParent();
				if (parent != null)
				{
					builder.append(parent.toString());
				}
				builder.append("/").append(getNode().getTagName());
				string idAttribute = "id";
				Optional id = getNode().getAttribute(idAttribute);
				if (id.isPresent())
				{
					builder.append("[").append("@").append(idAttribute).append("=").append("'").append(((Attribute)id.get()).getValue()).append("'").append("]");
				}
				OptionalInt position = getPositionInParent();
				if (position.isPresent())
				{
					builder.append("[").append(position.getAsInt()).append("]");
				}
				return builder.toString();
			}
		}

		/// <summary>
		/// Shared root above the top element's context: it has no root, parent or position of its
		/// own, and it forwards every value query to the relative context it creates.
		/// </summary>
		internal class RootFmlElementEvaluationContext : FmlElementEvaluationContext
		{
			private RelativeFmlElementEvaluationContext rootRelativeContext;

			internal RootFmlElementEvaluationContext(FmlElement root)
				: base(null, null, OptionalInt.empty())
			{
				// The top context gets this wrapper as root and no parent.
				rootRelativeContext = new RelativeFmlElementEvaluationContext(this, null, root);
			}

			public virtual RelativeFmlElementEvaluationContext getRelative()
			{
				return rootRelativeContext;
			}

			public override FmlElement getNode()
			{
				return rootRelativeContext.getNode();
			}

			public override EvaluationContext applyStep(string step)
			{
				// Stepping from the root matches only the top element's own tag and returns the
				// top context; any other step gives NULL.
				if (getNode().getTagName().Equals(step))
				{
					return rootRelativeContext;
				}
				return EvaluationContext.NULL;
			}

			public override EvaluationContext getAttribute(string name)
			{
				return rootRelativeContext.getAttribute(name);
			}

			public override string getAsString()
			{
				return rootRelativeContext.getAsString();
			}

			public override Number getAsNumber()
			{
				return rootRelativeContext.getAsNumber();
			}

			public override Boolean getAsBoolean()
			{
				return rootRelativeContext.getAsBoolean();
			}

			public override string toString()
			{
				return rootRelativeContext.toString();
			}

			protected internal override bool equals(SingleEvaluationContext other)
			{
				return rootRelativeContext.equals(other);
			}
		}
	}
}
