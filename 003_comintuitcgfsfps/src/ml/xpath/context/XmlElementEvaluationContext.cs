/*
 * Builds evaluation contexts over an XML tree. createRoot wraps the document element in a root
 * context whose only job is to hold a relative context for that element. Callers get the relative
 * context, and every context made from it keeps the root object as its root. A step on a relative
 * context collects the child elements with a given tag and turns them into new relative contexts
 * whose parent is the current one. That parent chain is what produces the absolute path text.
 */
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;
using java.lang;
using java.util;

 
namespace com.intuit.cg.fs.fps.ml.xpath.context {
    public abstract class XmlElementEvaluationContext : SingleEvaluationContext {
        public abstract XmlElement getNode();

        public static SingleEvaluationContext createRoot(XmlElement root) {
            // A missing document yields the null context rather than throwing.
            if (root == null) {
                return EvaluationContext.NULL;
            }
            XmlElementEvaluationContext.RootXmlElementEvaluationContext rootXmlElementEvaluationContext = new XmlElementEvaluationContext.RootXmlElementEvaluationContext(root);
            // The relative context is returned instead of the root wrapper, so the first step of a
            // path applies to the document element's children.
            return rootXmlElementEvaluationContext.getRelative();
        }

        protected internal XmlElementEvaluationContext(SingleEvaluationContext root, SingleEvaluationContext parent, OptionalInt position) : base(root, parent, position) 
        {
        }

        
        public override bool isNode() {
            return true;
        }

        public override string getAbsolutePath() {
            return this.toString();
        }

        
        internal class RelativeXmlElementEvaluationContext : XmlElementEvaluationContext {

            public RelativeXmlElementEvaluationContext(SingleEvaluationContext root, SingleEvaluationContext parent, XmlElement current, OptionalInt position) : base(root, parent, position)
            {
                this.current = current;
            }
             
            /// <summary>
            /// Turns matched elements into child contexts, each with this context as parent and the
            /// shared root. Exactly one match gets no position. Two or more get positions from 1
            /// upward in the order getChildElements yields them, so three "item" children become
            /// item[1], item[2] and item[3]. With no matches, nothing is added and an empty list is
            /// merged.
            /// </summary>
            private EvaluationContext resolveStepResults(Container results) {
                Container emptyList = Container.emptyList();
                SingleEvaluationContext root = base.getRoot();
                if (results.size() == 1) {
                    emptyList = emptyList.add(new XmlElementEvaluationContext.RelativeXmlElementEvaluationContext(root, this, (XmlElement)results.get(0), OptionalInt.empty()));
                }
                else {
                    int position = 1;
                    Iterator iterator = results.iterator();
                    while (iterator.hasNext()) {
                        XmlElement current = (XmlElement)iterator.next();
                        emptyList = emptyList.add(new XmlElementEvaluationContext.RelativeXmlElementEvaluationContext(root, this, current, OptionalInt.of(position++)));
                    }
                }
                return EvaluationContext.merge(emptyList);
            }

            public override string getAsString() {
                // Returns the element's text content, or null if it has none; the number and
                // boolean conversions below start from this value.
                return (string)this.current.getTextContent().orElse(null);
            }

            public override XmlElement getNode() {
                return this.current;
            }

            public RelativeXmlElementEvaluationContext(SingleEvaluationContext root, SingleEvaluationContext parent, XmlElement current) : this(root, parent, current, OptionalInt.empty())
            {
            }

            public override EvaluationContext applyStep(string str) {
                Container emptyList = Container.emptyList();
                Iterator iterator = this.current.getChildElements().iterator();
                while (iterator.hasNext()) {
                    XmlElement xmlElement = (XmlElement)iterator.next();
                    // Only direct children whose tag name matches exactly are kept; deeper
                    // descendants are not searched.
                    if (xmlElement.getTagName().Equals(str)) {
                        emptyList = emptyList.add(xmlElement);
                    }
                }
                return this.resolveStepResults(emptyList);
            }

            public override EvaluationContext getAttribute(string name) {
                // An absent attribute gives the null context. A present one becomes a string
                // literal, so the result has no parent or path of its own.
                Optional attribute = ((Content)this.current).getAttribute(name);
                EvaluationContext result;
                if (!attribute.isPresent()) {
                    result = EvaluationContext.NULL;
                }
                else {
                    result = new StringLiteralEvaluationContext(((Attribute)attribute.get()).getValue());
                }
                return result;
            }

            public override Number getAsNumber() {
                return Double.valueOf(Double.parseDouble(this.getAsString()));
            }

            public override Boolean getAsBoolean() {
                string asString = this.getAsString();
                return Boolean.valueOf("true".Equals(asString, System.StringComparison.Ordinal) || "1".Equals(asString, System.StringComparison.Ordinal));
            }

            protected internal override bool equals(SingleEvaluationContext other) {
                bool result;
                // Against a non-node, the comparison uses the other context's rules, so an element
                // whose text is "2" equals the number literal 2 by numeric comparison.
                if (!other.isNode()) {
                    result = other.equals(this);
                }
                else {
                    string asString = this.getAsString();
                    string asString2 = other.getAsString();
                    result = ((asString2 == null && asString == null) || (asString2 != null && asString != null && asString2.Equals(asString, System.StringComparison.Ordinal)));
                }
                return result;
            }

            public override string toString() {
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                SingleEvaluationContext parent = this.getParent();
                // The top element has a null parent, so the chain stops there. A document root "a"
                // gives "/a", and the second of two "b" children gives "/a/b[2]".
                if (parent != null) {
                    stringBuilder.Append(parent.toString());
                }
                stringBuilder.Append("/").Append(this.getNode().getTagName());
                OptionalInt positionInParent = this.getPositionInParent();
                // A position is present only when the step that produced this context matched
                // several elements.
                if (positionInParent.isPresent()) {
                    stringBuilder.Append("[").Append(positionInParent.getAsInt()).Append("]");
                }
                return stringBuilder.ToString();
            }

             
            private XmlElement current;
        }

        internal class RootXmlElementEvaluationContext : XmlElementEvaluationContext {

            internal RootXmlElementEvaluationContext(XmlElement root) : base(null, null, OptionalInt.empty())
            {
                // The relative context gets this object as its root and no parent, which makes it
                // the top of every parent chain.
                this.rootRelativeContext = new XmlElementEvaluationContext.RelativeXmlElementEvaluationContext(this, null, root);
            }

            public override EvaluationContext applyStep(string str) {
                EvaluationContext result;
                // Here a step matches the document element itself, not its children: "a" on a root
                // element "a" returns the relative context, and any other name returns the null
                // context.
                if (this.getNode().getTagName().Equals(str)) {
                    result = this.rootRelativeContext;
                }
                else {
                    result = EvaluationContext.NULL;
                }
                return result;
            }

            public override EvaluationContext getAttribute(string name) {
                // Everything except applyStep is delegated to the relative context, so both report
                // the same node, text and path.
                return this.rootRelativeContext.getAttribute(name);
            }

            public override string getAsString() {
                return this.rootRelativeContext.getAsString();
            }

            public override Number getAsNumber() {
                return this.rootRelativeContext.getAsNumber();
            }

            public override Boolean getAsBoolean() {
                return this.rootRelativeContext.getAsBoolean();
            }

            public override string toString() {
                return this.rootRelativeContext.toString();
            }

            public override XmlElement getNode() {
                return this.rootRelativeContext.getNode();
            }

            protected internal override bool equals(SingleEvaluationContext other) {
                return this.rootRelativeContext.equals(other);
            }

            public virtual XmlElementEvaluationContext.RelativeXmlElementEvaluationContext getRelative() {
                return this.rootRelativeContext;
            }

             
            private XmlElementEvaluationContext.RelativeXmlElementEvaluationContext rootRelativeContext;
        }
    }
}
