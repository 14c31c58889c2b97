/*
 * Evaluates path steps over a tree of FmlElement nodes. A root context wraps the top element and
 * accepts only a step equal to that element's own tag name, returning a relative context for it.
 * Relative contexts resolve each later step against their current element's children, routing by
 * tag so that a bare id can pick a formset, form, field or the rows of a table. Each match becomes
 * a new relative context holding the shared root, the context it came from and, when a step
 * matched several children, a 1-based position; addStepToPath replays these links to build a
 * readable path.
 */
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.util;
using com.intuit.cg.fs.fps.ml.xpath.context;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace com.intuit.cg.fs.fps.ml.form {
	public abstract partial class FmlElementEvaluationContext : SingleEvaluationContext {
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal partial class RelativeFmlElementEvaluationContext : FmlElementEvaluationContext {
			/// <summary>
			/// Sets tree as the current element; positionInParent stays empty when this element was
			/// the only match for its step.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 20, 140, 103 })]
			public RelativeFmlElementEvaluationContext(SingleEvaluationContext root, SingleEvaluationContext parent, FmlElement tree, OptionalInt positionInParent)
				: base(root, parent, positionInParent) {
				this.current = tree;
			}

			/// <summary>
			/// Used for single matches and for the root's own element, so no position is recorded.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 15, 112 })]
			public RelativeFmlElementEvaluationContext(SingleEvaluationContext root, SingleEvaluationContext parent, FmlElement tree)
				: this(root, parent, tree, OptionalInt.empty()) {
			}

			/// <summary>
			/// Picks a lookup from the current tag and the step. For example, on a form the step
			/// "Line1" finds the field with id Line1, while the step "field" falls through to a
			/// plain tag-name match that returns every field child.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 28, 134, 159, 18, 152, 159, 5, 152, 127, 24, 112, 112, 112, 109, 135, 179, 136, 206, 139, 184, 159,
				5, 179, 139, 179, 159, 5, 148, 159, 5, 212, 174 })]
			public override EvaluationContext applyStep(string step) {
				EvaluationContext result;
				// Under FormML, any step other than the two tag names is read as a formset id.
				if ("FormML".Equals(current.getTagName()) && (!"FormML".Equals(step)) && (!"formset".Equals(step))) {
					result = findChildElementsWithId(current, "formset", step);
				}
				else if ("formset".Equals(current.getTagName()) && (!"form".Equals(step))) {
					// Under a formset, any step other than "form" is read as a form id.
					result = findChildElementsWithId(current, "form", step);
				}
				else if (("form".Equals(current.getTagName()) || "explanationStatement".Equals(current.getTagName())) && ((!"form".Equals(step)) &&
				                                                                                                          (!"field".Equals(step)) &&
				                                                                                                          (!"table".Equals(step)) &&
				                                                                                                          (!"title".Equals(step)) &&
				                                                                                                          (!"explanation".Equals(step)))) {
					// Tries a field with that id, then a table with that id stepped into its rows,
					// then a nested form; the early return keeps a field or table hit from being
					// replaced by the form lookup.
					result = findChildElementsWithId(current, "field", step);
					if (result == EvaluationContext.NULL) {
						result = findChildTableElementsWithId(current, step);
					}

					if (result != EvaluationContext.NULL) {
						return result;
					}

					result = findChildElementsWithId(current, "form", step);
				}
				else if ("row".Equals(current.getTagName()) && (!"field".Equals(step))) {
					// Inside a table row, a non-"field" step is an id of a field, or of a nested
					// table whose rows are returned.
					result = findChildElementsWithId(current, "field", step);
					if (result == EvaluationContext.NULL) {
						result = findChildTableElementsWithId(current, step);
					}
				}
				else if ("field".Equals(current.getTagName()) && "itemization".Equals(step)) {
					// Relies on an element tagged field being an FmlField, since the cast requires
					// it.
					result = findChildItemization((FmlField)current);
				}
				else if ("field".Equals(current.getTagName()) && "explanationStatement".Equals(step)) {
					result = findChildExplanation((FmlField)current);
				}
				else {
					result = findChildElementsWithName(current, step);
				}

				return result;
			}

			/// <summary>
			/// Keeps children whose tag and id both match, in child order, then wraps them through
			/// resolveStepResults.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 87, 102, 159, 1, 156, 136, 130 })]
			private EvaluationContext findChildElementsWithId(FmlElement parent, string tagName, string id) {
				Container children = Containers.emptyList();
				Iterator iterator = parent.getChildren().iterator();
				while (iterator.hasNext()) {
					FmlElement child = (FmlElement)iterator.next();
					if (child.getTagName().Equals(tagName) && ((Element)child).getId().Equals(id)) {
						children = children.add(child);
					}
				}

				return resolveStepResults(children);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 111, 110, 136, 162, 102, 159, 1, 114, 130 })]
			private EvaluationContext findChildTableElementsWithId(FmlElement parent, string id) {
				// Returns at once when no table has this id, so callers can compare the result
				// with EvaluationContext.NULL.
				EvaluationContext potentialTables = findChildElementsWithId(parent, "table", id);
				if (potentialTables == EvaluationContext.NULL) {
					return potentialTables;
				}

				Container steppedUponContexts = Containers.emptyList();
				Iterator iterator = potentialTables.getSingleContexts().iterator();
				while (iterator.hasNext()) {
					SingleEvaluationContext potentialTableContext = (SingleEvaluationContext)iterator.next();
					// The result holds each matching table's rows, not the table itself.
					steppedUponContexts = steppedUponContexts.add(potentialTableContext.applyStep("row"));
				}

				return EvaluationContext.merge(steppedUponContexts);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(151)]
			private EvaluationContext findChildItemization(FmlField field) {
				// A one-element list, so the result carries no position.
				return resolveStepResults(Containers.singletonList(field.getItemization()));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(156)]
			private EvaluationContext findChildExplanation(FmlField field) {
				return resolveStepResults(Containers.singletonList(field.getExplanation()));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 160, 64, 102, 159, 1, 142, 136, 130 })]
			private EvaluationContext findChildElementsWithName(FmlElement parent, string tagName) {
				// Matches on tag name alone, in child order.
				Container children = Containers.emptyList();
				Iterator iterator = parent.getChildren().iterator();
				while (iterator.hasNext()) {
					FmlElement child = (FmlElement)iterator.next();
					if (child.getTagName().Equals(tagName)) {
						children = children.add(child);
					}
				}

				return resolveStepResults(children);
			}

			/// <summary>
			/// Wraps every matched element in a relative context that shares this context's root
			/// and has this context as parent.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/form/FmlElement;>;)Lcom/intuit/cg/fs/fps/xpath/context/EvaluationContext;")]
			[LineNumberTable(new byte[] { 160, 78, 134, 103, 137, 101, 52, 232, 70, 98, 156, 106, 42, 166, 162 })]
			private EvaluationContext resolveStepResults(Container ret) {
				Container containers = Containers.emptyList();
				SingleEvaluationContext myRoot = getRoot();
				// Positions are only added when the count is not one. With 3 matches they get
				// positions 1, 2 and 3; with 1 match, none; with 0 the loop adds nothing and an
				// empty list is merged.
				if (ret.size() == 1) {
					containers = containers.add(new RelativeFmlElementEvaluationContext(myRoot, this, (FmlElement)ret.get(0)));
				}
				else {
					int i = 1;
					Iterator iterator = ret.iterator();
					while (iterator.hasNext()) {
						FmlElement child = (FmlElement)iterator.next();
						containers = containers.add(new RelativeFmlElementEvaluationContext(myRoot, this, child, OptionalInt.of(i++)));
					}
				}

				return EvaluationContext.merge(containers);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(233)]
			public override string getAsString() {
				// Gives null when the element has no text content.
				return (string)current.getTextContent().orElse(null);
			}

			public override FmlElement getNode() {
				return current;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 160, 104, 141, 136, 198 })]
			public override EvaluationContext getAttribute(string attributeName) {
				// A missing attribute gives EvaluationContext.NULL; a present one becomes a string
				// literal context of its value, which may be null.
				Optional attributeValue = current.getAttribute(attributeName);
				if (!attributeValue.isPresent()) {
					return EvaluationContext.NULL;
				}

				StringLiteralEvaluationContext.erp();
				return new StringLiteralEvaluationContext(((Attribute)attributeValue.get()).getValueOrNull());
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(239)]
			public override Number getAsNumber() {
				// Parses the text as a double; text that is not a number makes parseDouble throw
				// NumberFormatException.
				return Double.valueOf(Double.parseDouble(getAsString()));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 160, 131, 103 })]
			public override Boolean getAsBoolean() {
				string text = getAsString();
				// Only the exact texts "true" and "1" are true; "TRUE", "yes" or null give false.
				return Boolean.valueOf("true".Equals(text) || "1".Equals(text));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 160, 145, 136, 234, 69, 103, 135, 134, 162, 134, 234, 69 })]
			protected internal override bool equals(SingleEvaluationContext other) {
				// A non-node context is asked to compare itself with this one, so the comparison
				// rule lives on that side.
				if (!other.isNode()) {
					return ((EvaluationContext)other).equals(this);
				}

				string thisValue = getAsString();
				string otherValue = other.getAsString();
				// Two nodes without text are equal; otherwise both texts must be present and
				// equal.
				if ((otherValue == null) && (thisValue == null)) {
					return true;
				}

				return (otherValue != null) && (thisValue != null) && otherValue.Equals(thisValue);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 160, 176, 103, 131, 205, 108, 176, 102, 109, 136, 112, 102, 106, 106, 102, 121, 106, 198, 103, 136,
				108, 111, 166 })]
			public override StringBuilder addStepToPath(StringBuilder path) {
				// Builds the path from the parent down. A field with id A reached as the second of
				// several matches under a form adds "/field[@id='A'][2]" after the parent's text.
				SingleEvaluationContext parent = getParent();
				if (parent != null) {
					// append(Object) writes the parent's string form, so the prefix is whatever
					// the parent's string conversion yields.
					path.append(parent);
				}

				path.append("/").append(getNode().getTagName());
				string idName = "id";
				Optional id = getNode().getAttribute(idName);
				if (id.isPresent()) {
					// The id predicate is written only when the element has an id attribute.
					path.append("[").append("@").append(idName).append("=").append("'").append(((Attribute)id.get()).getValueOrNull()).append("'")
						.append("]");
				}

				OptionalInt position = getPositionInParent();
				if (position.isPresent()) {
					// The position predicate appears only for contexts made from a multi-match
					// step.
					path.append("[").append(position.getAsInt()).append("]");
				}

				return path;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void byn() {
			}

			[HideFromJava]
			static RelativeFmlElementEvaluationContext() {
				FmlElementEvaluationContext.bym();
			}
		}

		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal partial class RootFmlElementEvaluationContext : FmlElementEvaluationContext {
			/// <summary>
			/// The root passes null for its own root and parent, then makes one relative context
			/// for tree that has this root as its root and no parent, so paths begin at the top
			/// element's tag.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 160, 220, 143, 110 })]
			private RootFmlElementEvaluationContext(FmlElement tree) : base(null, null, OptionalInt.empty()) {
				this.rootRelativeContext = new FmlElementEvaluationContext.RelativeFmlElementEvaluationContext(this, null, tree);
			}

			/// <summary>
			/// Forwards to the private constructor; the marker argument is not used.
			/// </summary>
			[Modifiers(Modifiers.Synthetic)]
			[LineNumberTable(328)]
			internal RootFmlElementEvaluationContext(FmlElement tree, FmlElementEvaluationContext.bh marker)
				: this(tree) {
			}

			public virtual FmlElementEvaluationContext.RelativeFmlElementEvaluationContext getRelative() {
				return rootRelativeContext;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 160, 233, 147, 199 })]
			public override EvaluationContext applyStep(string step) {
				// The first step must name the top element itself, e.g. "FormML" for a FormML
				// tree; any other step yields EvaluationContext.NULL.
				if (getNode().getTagName().Equals(step)) {
					return rootRelativeContext;
				}

				return EvaluationContext.NULL;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(390)]
			public override FmlElement getNode() {
				// Reads and conversions below all pass through to the wrapped relative context, so
				// root and relative agree on text, attributes and values.
				return rootRelativeContext.getNode();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(360)]
			public override EvaluationContext getAttribute(string attributeName) {
				return rootRelativeContext.getAttribute(attributeName);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(366)]
			public override string getAsString() {
				return rootRelativeContext.getAsString();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(372)]
			public override Number getAsNumber() {
				return rootRelativeContext.getAsNumber();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(378)]
			public override Boolean getAsBoolean() {
				return rootRelativeContext.getAsBoolean();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(384)]
			public override StringBuilder addStepToPath(StringBuilder path) {
				// The wrapped context has no parent, so the path starts with "/" and the top tag.
				return rootRelativeContext.addStepToPath(path);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(396)]
			protected internal override bool equals(SingleEvaluationContext other) {
				// Compares through the wrapped context, which applies the text-equality rule to
				// this root's top element.
				return rootRelativeContext.equals(other);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void byo() {
			}

			[HideFromJava]
			static RootFmlElementEvaluationContext() {
				FmlElementEvaluationContext.bym();
			}
		}
	}
}
