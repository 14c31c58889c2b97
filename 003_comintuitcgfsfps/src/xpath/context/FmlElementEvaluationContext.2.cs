/*
 * Resolves path steps over an FML element tree: which child elements a step name reaches, and how
 * an element's text reads as a string, number or boolean. The root context builds one relative
 * context for the root element and forwards nearly every call to it. Only applyStep differs: it
 * checks the step against the root's own tag instead of looking at children. A relative context
 * resolves each step by the current element's tag, turning the matched children into new relative
 * contexts that share the same root and point back to this context as parent. Those child contexts
 * are then merged into one result.
 */
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using java.util.function;
using Object = java.lang.Object;

namespace com.intuit.cg.fs.fps.xpath.context
{
	public abstract partial class FmlElementEvaluationContext : SingleEvaluationContext
	{
		internal partial class RootFmlElementEvaluationContext : FmlElementEvaluationContext
		{
			public virtual RelativeFmlElementEvaluationContext getRelative()
			{
				return rootRelativeContext;
			}

			internal RootFmlElementEvaluationContext(FmlElement root)
				: base(null, null, OptionalInt.empty())
			{
				// The root context passes itself as root and null as parent, so every context
				// built below it points back here through getRoot.
				rootRelativeContext = new RelativeFmlElementEvaluationContext((SingleEvaluationContext)this, null, root);
			}

			public override XmlElement getNode()
			{
				return rootRelativeContext.getNode();
			}

			public override EvaluationContext applyStep(string name)
			{
				// The root step matches only "*" or the root's own tag name, so a first step such
				// as "FormML" selects the root itself rather than a child of it.
				if (!("*".Equals(name) || getNode().getTagName().Equals(name)))
				{
					return EvaluationContext.none();
				}
				return rootRelativeContext;
			}

			public override EvaluationContext getAttribute(string name)
			{
				return rootRelativeContext.getAttribute(name);
			}

			public override EvaluationContext getName()
			{
				return rootRelativeContext.getName();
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

			public override StringBuilder addStepToPath(StringBuilder fullPath)
			{
				return rootRelativeContext.addStepToPath(fullPath);
			}

			public override bool equals(object obj)
			{
				return base.equals(obj);
			}

			public override int hashCode()
			{
				return base.hashCode();
			}

			protected internal override bool equalTo(SingleEvaluationContext other)
			{
				return rootRelativeContext.equalTo(other);
			}
		}

		internal partial class RelativeFmlElementEvaluationContext : FmlElementEvaluationContext
		{
			internal sealed class ParseDoubleFunction : Function
			{
				internal ParseDoubleFunction()
				{
				}

				public object apply(object text)
				{
					return Double.valueOf(Double.parseDouble((string)text));
				}

				public Function compose(Function before)
				{
					return Function.__DefaultMethods.compose(this, before);
				}

				public Function andThen(Function after)
				{
					return Function.__DefaultMethods.andThen(this, after);
				}
			}

			public RelativeFmlElementEvaluationContext(SingleEvaluationContext root, SingleEvaluationContext parent, XmlElement current)
				: this(root, parent, current, OptionalInt.empty())
			{
			}

			public RelativeFmlElementEvaluationContext(SingleEvaluationContext root, SingleEvaluationContext parent, XmlElement current, OptionalInt positionInParent)
				: base(root, parent, positionInParent)
			{
				this.current = current;
			}

			public override XmlElement getNode()
			{
				return current;
			}

			public override EvaluationContext applyStep(string name)
			{
				EvaluationContext result;
				// Branches are tried in order, and the first whose tag and name test passes
				// decides the lookup; any name not caught earlier falls to a plain tag-name match.
				if ("*".Equals(name))
				{
					result = findAllChildElements(current);
				}
				else if ("FormML".Equals(current.getTagName()) && !"formset".Equals(name))
				{
					// Under FormML, any step name other than "formset" is read as the id of a
					// formset child.
					result = findChildElementsWithId(current, "formset", name);
				}
				else if ("formset".Equals(current.getTagName()) && !"form".Equals(name))
				{
					result = findChildElementsWithId(current, "form", name);
				}
				else if (("form".Equals(current.getTagName()) || "explanationStatement".Equals(current.getTagName())) && !"form".Equals(name) && !"field".Equals(name) && !"table".Equals(name) && !"title".Equals(name) && !"explanation".Equals(name))
				{
					result = findChildElementsWithId(current, "field", name);
					// The reference check against none() lets each fallback run only while the
					// earlier lookups found no match.
					if (result == EvaluationContext.none())
					{
						result = findChildTableElementsWithId(current, name);
					}
					if (result == EvaluationContext.none())
					{
						result = findChildElementsWithId(current, "form", name);
					}
				}
				else if ("row".Equals(current.getTagName()) && !"field".Equals(name))
				{
					result = findChildElementsWithId(current, "field", name);
					if (result == EvaluationContext.none())
					{
						result = findChildTableElementsWithId(current, name);
					}
					if (result == EvaluationContext.none())
					{
						result = findChildElementsWithName(current, name);
					}
				}
				else
				{
					result = findChildElementsWithName(current, name);
				}
				return result;
			}

			public override EvaluationContext getAttribute(string name)
			{
				Optional optional = current.getSuppliedAttribute(name);
				if (!optional.isPresent())
				{
					return EvaluationContext.none();
				}
				// Only a supplied attribute counts; if it is absent the result is none(), and if
				// present its value becomes a string literal.
				return new StringLiteralEvaluationContext(((Attribute)optional.get()).getValue());
			}

			public override EvaluationContext getName()
			{
				return new StringLiteralEvaluationContext(current.getTagName());
			}

			public override string getAsString()
			{
				// Returns null when the element has no text content.
				return (string)current.getTextContent().orElse(null);
			}

			public override Number getAsNumber()
			{
				try
				{
					// Missing text gives NaN, and unparseable text throws NumberFormatException,
					// which is caught below. So "12.5" gives 12.5 and "abc" gives NaN.
					return (Number)current.getTextContent().map(new ParseDoubleFunction()).orElse(Double.valueOf(double.NaN));
				}
				catch (NumberFormatException)
				{
					return Double.valueOf(double.NaN);
				}
			}

			public override Boolean getAsBoolean()
			{
				string asString = getAsString();
				// Only the exact strings "true" and "1" read as true; "TRUE", "yes" and null text
				// are all false.
				Boolean result = Boolean.valueOf("true".Equals(asString) || "1".Equals(asString));
				return result;
			}

			public override bool equals(object obj)
			{
				return base.equals(obj);
			}

			public override int hashCode()
			{
				return base.hashCode();
			}

			protected internal override bool equalTo(SingleEvaluationContext other)
			{
				// A non-node other is asked to compare itself, so a literal on either side decides
				// how the comparison is done.
				if (!other.isNode())
				{
					return other.equals(this);
				}
				string asString = getAsString();
				string asString2 = other.getAsString();
				// Two nodes are equal when both texts are null or both are equal strings; exactly
				// one null text means not equal.
				return (asString2 == null && asString == null) || (asString2 != null && asString != null && asString2.Equals(asString));
			}

			public override StringBuilder addStepToPath(StringBuilder fullPath)
			{
				SingleEvaluationContext parent = getParent();
				if (parent != null)
				{
					// The path is built on the parent's ToString text. For example, a parent
					// "/FormML" and a formset with id F1 at position 2 give
					// "/FormML/formset[@id='F1'][2]".
					fullPath.append(parent.ToString());
				}
				fullPath.append("/").append(getNode().getTagName());
				Optional suppliedAttribute = getNode().getSuppliedAttribute("id");
				if (suppliedAttribute.isPresent())
				{
					fullPath.append("[").append("@").append("id")
						.append("=")
						.append("'")
						.append(((Attribute)suppliedAttribute.get()).getValue())
						.append("'")
						.append("]");
				}
				OptionalInt positionInParent = getPositionInParent();
				if (positionInParent.isPresent())
				{
					fullPath.append("[")
						.append(positionInParent.getAsInt())
						.append("]");
				}
				return fullPath;
			}

			private EvaluationContext findAllChildElements(XmlElement parent)
			{
				return resolveStepResults(parent.getChildElements());
			}

			private EvaluationContext resolveStepResults(Container nextSteps)
			{
				Container container = Containers.list();
				SingleEvaluationContext singleEvaluationContext = getRoot();
				// A lone match gets no position, so its path has no [n] suffix. With several
				// matches each gets a 1-based position in child order. With none, the loop adds
				// nothing and an empty list is merged.
				if (nextSteps.size() == 1)
				{
					container = container.add(new RelativeFmlElementEvaluationContext(singleEvaluationContext, this, (XmlElement)nextSteps.get(0)));
				}
				else
				{
					int num = 1;
					Iterator iterator = nextSteps.iterator();
					while (iterator.hasNext())
					{
						XmlElement child = (XmlElement)iterator.next();
						container = container.add(new RelativeFmlElementEvaluationContext(singleEvaluationContext, this, child, OptionalInt.of(num++)));
					}
				}
				return EvaluationContext.merge(container);
			}

			private EvaluationContext findChildElementsWithId(XmlElement parent, string tagName, string id)
			{
				Container container = Containers.list();
				Iterator iterator = parent.getChildElements().iterator();
				while (iterator.hasNext())
				{
					XmlElement xmlElement = (XmlElement)iterator.next();
					// The cast is made before the tag test, so every child is treated as an
					// FmlElement, not just those whose tag matches.
					FmlElement fmlElement = (FmlElement)xmlElement;
					if (xmlElement.getTagName().Equals(tagName) && fmlElement.getId().Equals(id))
					{
						container = container.add(xmlElement);
					}
				}
				return resolveStepResults(container);
			}

			private EvaluationContext findChildTableElementsWithId(XmlElement parent, string id)
			{
				// A matching table is not returned itself: each one is replaced by its "row"
				// children.
				EvaluationContext evaluationContext = findChildElementsWithId(parent, "table", id);
				if (evaluationContext == EvaluationContext.none())
				{
					return evaluationContext;
				}
				Container container = Containers.list();
				Iterator iterator = evaluationContext.getSingleContexts().iterator();
				while (iterator.hasNext())
				{
					SingleEvaluationContext singleEvaluationContext = (SingleEvaluationContext)iterator.next();
					// This goes back through applyStep on the table context; a "table" tag falls
					// to the tag-name branch, so this collects the table's direct row children.
					container = container.add(singleEvaluationContext.applyStep("row"));
				}
				return EvaluationContext.merge(container);
			}

			private EvaluationContext findChildElementsWithName(XmlElement parent, string tagName)
			{
				Container container = Containers.list();
				Iterator iterator = parent.getChildElements().iterator();
				while (iterator.hasNext())
				{
					XmlElement xmlElement = (XmlElement)iterator.next();
					// Tag names are compared exactly and case-sensitively.
					if (xmlElement.getTagName().Equals(tagName))
					{
						container = container.add(xmlElement);
					}
				}
				return resolveStepResults(container);
			}
		}
	}
}
