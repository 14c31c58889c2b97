/*
 * Evaluates XPath-like steps over a tree of XmlElement nodes. The root context holds a relative
 * context for the document element and forwards value, attribute, path and equality calls to it.
 * Its own step only matches the root element's tag name. A relative context's step collects direct
 * children with the matching tag and wraps each one as a new relative context, with this context
 * as parent. The results are then merged. Values come from the element's text: a string, a double
 * parsed from it, or a boolean. Paths are rebuilt as "/tag[n]" segments by walking up the parents.
 */
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;
using Object = System.Object;

namespace com.intuit.cg.fs.fps.xpath.context
{
	public abstract partial class XmlElementEvaluationContext : SingleEvaluationContext
	{
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal partial class RelativeXmlElementEvaluationContext : XmlElementEvaluationContext
		{
			[LineNumberTable(new byte[3]
			{
				54,
				140,
				103
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public RelativeXmlElementEvaluationContext(
				SingleEvaluationContext root,
				SingleEvaluationContext parent,
				XmlElement currentElement,
				OptionalInt inListIndex)
				: base(root, parent, inListIndex)
			{
			    // The element this context stands for; every value, attribute and child lookup
			    // reads from it.
			    current = currentElement;
			}

			[LineNumberTable(new byte[14]
			{
				76,
				134,
				103,
				137,
				101,
				52,
				232,
				70,
				98,
				156,
				106,
				42,
				166,
				162
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;)Lcom/intuit/cg/fs/fps/xpath/context/EvaluationContext;")]
			private EvaluationContext resolveStepResults(Container elements)
			{
				// The contexts are gathered in a list and combined by EvaluationContext.merge.
				Container container = Containers.emptyList();
				SingleEvaluationContext root = getRoot();
				// A single match gets no position, so its path segment has no "[n]" suffix.
				if (elements.size() == 1)
					container = container.add((Object)new RelativeXmlElementEvaluationContext(root, (SingleEvaluationContext)this, (XmlElement)elements.get(0)));
				else
				{
					// Positions are 1-based. For three matching children, the paths end in [1],
					// [2] and [3].
					int num = 1;
				    foreach (XmlElement element in elements)
						container = container.add((Object)new RelativeXmlElementEvaluationContext(root, (SingleEvaluationContext)this, element, OptionalInt.of(num++)));
				}
				return EvaluationContext.merge(container);
			}

			[LineNumberTable(167)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override string getAsString()
			{
				// Gives null when the element has no text content.
				return (string)(object)current.getTextContent().orElse((Object)(string)null);
			}

			public override XmlElement getNode()
			{
				return current;
			}

			/// <summary>
			/// Builds a context with no position in its parent.
			/// </summary>
			[LineNumberTable(new byte[2]
			{
				49,
				112
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public RelativeXmlElementEvaluationContext(
				SingleEvaluationContext root,
				SingleEvaluationContext parent,
				XmlElement currentElement)
				: this(root, parent, currentElement, OptionalInt.empty())
			{
			}

			[LineNumberTable(new byte[7]
			{
				62,
				102,
				159,
				6,
				142,
				136,
				130
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override EvaluationContext applyStep(string stepName)
			{
				Container container = Containers.emptyList();
				foreach (XmlElement child in current.getChildElements())
				{
					// Only direct children are searched, and tag names must match exactly,
					// including case.
					if (child.getTagName().Equals(stepName))
						container = container.add((Object)child);
				}
				return resolveStepResults(container);
			}

			[LineNumberTable(new byte[4]
			{
				102,
				141,
				136,
				198
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override EvaluationContext getAttribute(string attributeName)
			{
				Optional attribute = current.getAttribute(attributeName);
				// A missing attribute yields EMPTY rather than a context holding null.
				if (!attribute.isPresent())
					return EvaluationContext.EMPTY;
				// The attribute's value may itself be null; it is wrapped as it stands.
				return (EvaluationContext)new StringLiteralEvaluationContext((string)(object)((com.intuit.cg.fs.fps.ml.common.Attribute)attribute.get()).getValueOrNull());
			}

			[LineNumberTable(new byte[2]
			{
				123,
				103
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override Number getAsNumber()
			{
				string asString = getAsString();
				// Null text gives a null number. Text that is not numeric makes Double.parseDouble
				// throw NumberFormatException.
				return asString != null ? Double.valueOf(Double.parseDouble(asString)) : (Double)null;
			}

			[LineNumberTable(new byte[3]
			{
				160,
				66,
				103
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override Boolean getAsBoolean()
			{
				string asString = getAsString();
				// Only the exact strings "true" and "1" are true. Null, "TRUE" and "yes" all give
				// false.
				return Boolean.valueOf("true".Equals(asString) || "1".Equals(asString));
			}

			[LineNumberTable(new byte[12]
			{
				160,
				79,
				136,
				234,
				69,
				103,
				135,
				134,
				162,
				134,
				234,
				69
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected internal override bool equals(SingleEvaluationContext other)
			{
				// When the other context is not a node, the comparison is handed to it, so the
				// non-node side's rules decide.
				if (!((EvaluationContext)other).isNode())
					return other.equals((SingleEvaluationContext)this);
				string asString1 = getAsString();
				string asString2 = ((EvaluationContext)other).getAsString();
				// Two elements without text count as equal. If exactly one has text, they are
				// unequal.
				if (asString2 == null && asString1 == null)
					return true;
				return asString2 != null && asString1 != null && asString2.Equals(asString1);
			}

			[LineNumberTable(new byte[12]
			{
				160,
				110,
				103,
				131,
				205,
				108,
				176,
				103,
				136,
				108,
				111,
				166
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override StringBuilder addStepToPath(StringBuilder path)
			{
				// The parent's string form is written first, so each ancestor's path comes before
				// this segment. For example, a parent path of "/doc" becomes "/doc/item[2]".
				SingleEvaluationContext parent = getParent();
				if (parent != null)
					path.append((object)parent);
				path.append("/").append(getNode().getTagName());
				OptionalInt positionInParent = ((EvaluationContext)this).getPositionInParent();
				if (positionInParent.isPresent())
					path.append("[").append(positionInParent.getAsInt()).append("]");
				return path;
			}
		}

		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal partial class RootXmlElementEvaluationContext : XmlElementEvaluationContext
		{
			/// <summary>
			/// Returns the relative context that wraps the root element.
			/// </summary>
			public virtual RelativeXmlElementEvaluationContext getRelative()
			{
				return rootRelativeContext;
			}

			[LineNumberTable(new byte[4]
			{
				160,
				139,
				143,
				110
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal RootXmlElementEvaluationContext(XmlElement root)
				: base((SingleEvaluationContext)null, (SingleEvaluationContext)null, OptionalInt.empty())
			{
			    // This root context is passed in as the relative context's root, with a null
			    // parent. The root element's path therefore starts directly with "/tag".
			    rootRelativeContext = new RelativeXmlElementEvaluationContext((SingleEvaluationContext)this, (SingleEvaluationContext)null, root);
			}

			[LineNumberTable(309)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override XmlElement getNode()
			{
				return rootRelativeContext.getNode();
			}

			[LineNumberTable(new byte[4]
			{
				160,
				152,
				147,
				199
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override EvaluationContext applyStep(string stepName)
			{
				// Unlike relative steps, which look at children, this checks the root element's
				// own tag. So the step "doc" selects a <doc> root element.
				if (getNode().getTagName().Equals(stepName))
					return (EvaluationContext)rootRelativeContext;
				return EvaluationContext.EMPTY;
			}

			[LineNumberTable(279)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override EvaluationContext getAttribute(string attributeName)
			{
				// Attribute, value, path and equality calls all forward to the wrapped root
				// element context.
				return rootRelativeContext.getAttribute(attributeName);
			}

			[LineNumberTable(285)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override string getAsString()
			{
				return rootRelativeContext.getAsString();
			}

			[LineNumberTable(291)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override Number getAsNumber()
			{
				return rootRelativeContext.getAsNumber();
			}

			[LineNumberTable(297)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override Boolean getAsBoolean()
			{
				return rootRelativeContext.getAsBoolean();
			}

			[LineNumberTable(303)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override StringBuilder addStepToPath(StringBuilder path)
			{
				return rootRelativeContext.addStepToPath(path);
			}

			[LineNumberTable(315)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected internal override bool equals(SingleEvaluationContext other)
			{
			    return rootRelativeContext.equals(other);
			}
		}
	}
}
