/*
 * Provides evaluation contexts for string literals and for XML elements during XPath-style
 * evaluation. A RootXmlElementEvaluationContext wraps the top element and passes most queries to
 * one RelativeXmlElementEvaluationContext, which it builds around the same element with itself as
 * root. A step applied to the root matches the top element itself. A step on a relative context
 * selects child elements by tag name or "*" and wraps each match in a new relative context whose
 * parent is the current one. When a step matches several elements, each wrapper gets a 1-based
 * position, which addStepToPath writes as "[n]". Attribute values and tag names are returned as
 * StringLiteralEvaluationContext.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.xpath.context
{
    [SourceFile("StringLiteralEvaluationContext.java")]
    public partial class StringLiteralEvaluationContext : LiteralEvaluationContext
    {
        /// <summary>
        /// The stored value may be null; equalTo treats two null strings as equal.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 156, 104, 103 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StringLiteralEvaluationContext(string value)
        {
            this.value = value;
        }

        public override string getAsString()
        {
            return value;
        }

        public override bool isString()
        {
            return true;
        }

        [LineNumberTable(new byte[] { 159, 177, 159, 0, 129 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override java.lang.Number getAsNumber()
        {
            // Parses the whole text as a double; for example, "12.5" gives 12.5.
            try
            {
                return java.lang.Double.valueOf(java.lang.Double.parseDouble(value));
            }
            catch (java.lang.NumberFormatException)
            {
                // Text that is not numeric, such as "abc", gives NaN instead of an exception, so
                // numeric comparisons on it are false rather than failing.
                return java.lang.Double.valueOf(double.NaN);
            }
        }

        [LineNumberTable(46)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override java.lang.Boolean getAsBoolean()
        {
            // An exact, case-sensitive match: only "true" and "1" count as true, so "TRUE", "yes"
            // and "0" all give false.
            return java.lang.Boolean.valueOf("true" == value || "1" == value);
        }

        [LineNumberTable(new byte[] { 2, 103, 135, 134, 162, 134, 234, 69 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override bool equalTo(SingleEvaluationContext other)
        {
            // Compares string forms whatever the other context's kind; for example, this literal
            // "true" equals BooleanLiteralEvaluationContext.TRUE, because that context's string
            // form is "true".
            string asString = getAsString();
            string asString2 = other.getAsString();
            if (asString2 == null && asString == null)
            {
                return true;
            }
            // String == compares content; when exactly one side is null the result is false.
            return asString == asString2;
        }

        [LineNumberTable(74)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
        {
            return getAsString();
        }

        [LineNumberTable(80)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool equals(object other)
        {
            return base.equals(other);
        }

        [LineNumberTable(86)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int hashCode()
        {
            return base.hashCode();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [LineNumberTable(9)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override EvaluationContext getAttribute(string str)
        {
            return base.getAttribute(str);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [LineNumberTable(9)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override EvaluationContext applyStep(string str)
        {
            return base.applyStep(str);
        }

        /// <summary>
        /// Empty body; calling it forces the static constructor, so iiu has run before the first
        /// instance is created.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ensureInitialized()
        {

        }

        [HideFromJava]
        static StringLiteralEvaluationContext()
        {
            LiteralEvaluationContext.iiu();
        }
    }

    public abstract partial class XmlElementEvaluationContext : SingleEvaluationContext
    {
        [InnerClass(null, Modifiers.Private | Modifiers.Static)]
        [SourceFile("XmlElementEvaluationContext.java")]
        internal partial class RelativeXmlElementEvaluationContext : XmlElementEvaluationContext
        {
            /// <summary>
            /// The position stays empty when this element was the only match of its step, and it
            /// holds a 1-based index otherwise.
            /// </summary>
            [LineNumberTable(new byte[] { 26, 140, 103 })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public RelativeXmlElementEvaluationContext(SingleEvaluationContext root, SingleEvaluationContext parent, XmlElement current, java.util.OptionalInt positionInParent)
                : base(root, parent, positionInParent)
            {
                this.current = current;
            }

            /// <summary>
            /// Turns a step's matched elements into one context. A single match gets no position,
            /// and several matches get positions 1, 2, 3 and so on in iteration order. With zero
            /// matches the loop does not run, and an empty list is merged.
            /// </summary>
            [Signature("(Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;)Lcom/intuit/cg/fs/fps/xpath/context/EvaluationContext;")]
            [LineNumberTable(new byte[] {
                55,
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
            private EvaluationContext resolveStepResults(Container stepResult)
            {
                // Each add result is assigned back, so the code does not rely on add changing the
                // container in place.
                Container list = Containers.list();
                SingleEvaluationContext root = getRoot();

                // A lone match gets no index, so its path reads "/a/b" rather than "/a/b[1]".
                if (stepResult.size() == 1)
                {
                    list = list.add(new XmlElementEvaluationContext.RelativeXmlElementEvaluationContext(root, this, (XmlElement)stepResult.get(0)));
                }
                else
                {
                    int num = 1;
                    java.util.Iterator iterator = stepResult.iterator();
                    while (iterator.hasNext())
                    {
                        XmlElement xml = (XmlElement)iterator.next();
                        Container list2 = list;
                        SingleEvaluationContext root2 = root;
                        XmlElementEvaluationContext xmlElementEvaluationContext = this;
                        XmlElement xml2 = xml;

                        // num2 holds the position for this element, and num is advanced for the
                        // next one; for three matches the positions are 1, 2 and 3.
                        int num2 = num;
                        num = num2 + 1;

                        list = list2.add(new XmlElementEvaluationContext.RelativeXmlElementEvaluationContext(root2, xmlElementEvaluationContext, xml2, java.util.OptionalInt.of(num2)));
                    }
                }

                return EvaluationContext.merge(list);
            }

            [LineNumberTable(152)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string getAsString()
            {
                // Null when the element has no text content; getAsNumber then returns null, and
                // getAsBoolean returns false.
                string result = (string)current.getTextContent().orElse(null);
                return result;
            }

            public override XmlElement getNode()
            {
                return current;
            }

            [LineNumberTable(new byte[] { 21, 112 })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public RelativeXmlElementEvaluationContext(SingleEvaluationContext root, SingleEvaluationContext parent, XmlElement current)
                : this(root, parent, current, java.util.OptionalInt.empty())
            {
            }

            /// <summary>
            /// Selects child elements for one step. "*" keeps every child element; any other name
            /// keeps children whose tag equals it exactly. For example, with children
            /// &lt;a/&gt;&lt;b/&gt;&lt;a/&gt;, the step "a" yields two contexts with positions 1
            /// and 2, because positions count only the matches and not all children.
            /// </summary>
            [LineNumberTable(new byte[] {
                35,
                141,
                206,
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
                Container container;
                if ("*" == stepName)
                {
                    container = current.getChildElements();
                }
                else
                {
                    container = Containers.list();

                    java.util.Iterator iterator = current.getChildElements().iterator();
                    while (iterator.hasNext())
                    {
                        XmlElement xml = (XmlElement)iterator.next();
                        if (xml.getTagName() == stepName)
                        {
                            container = container.add(xml);
                        }

                    }

                }
                return resolveStepResults(container);
            }

            [LineNumberTable(new byte[] {
                81,
                141,
                136,
                200
             })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override EvaluationContext getAttribute(string str)
            {

                // Only an attribute the element reports through getSuppliedAttribute produces a
                // value; otherwise the result is none(), not an empty string.
                java.util.Optional suppliedAttribute = current.getSuppliedAttribute(str);
                if (!suppliedAttribute.isPresent())
                {
                    return EvaluationContext.none();
                }
                // Forces the string literal's static setup before its constructor runs.
                StringLiteralEvaluationContext.ensureInitialized();
                return new StringLiteralEvaluationContext(((com.intuit.cg.fs.fps.ml.common.Attribute)suppliedAttribute.get()).getValue());
            }

            [LineNumberTable(146)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override EvaluationContext getName()
            {
                // Wraps the tag name as a string literal, so it compares and converts like any
                // other string.
                StringLiteralEvaluationContext.ensureInitialized();
                return new StringLiteralEvaluationContext(current.getTagName());
            }

            [LineNumberTable(new byte[]
            {
                108,
                103
             })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override java.lang.Number getAsNumber()
            {
                string asString = getAsString();
                // Missing text gives null here, while StringLiteralEvaluationContext gives NaN for
                // text it cannot parse.
                if (asString != null)
                {
                    return java.lang.Double.valueOf(java.lang.Double.parseDouble(asString));
                }

                return null;
            }

            [LineNumberTable(new byte[] {
                115,
                103
             })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override java.lang.Boolean getAsBoolean()
            {
                string asString = getAsString();
                // Uses the same exact "true" and "1" rule as StringLiteralEvaluationContext, so an
                // element and a literal with the same text convert alike.
                return java.lang.Boolean.valueOf("true" == asString || "1" == asString);
            }

            [LineNumberTable(new byte[]
            {
                160, 65, 136, 234, 69, 103, 135, 134, 162, 134, 234, 69
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected internal override bool equalTo(SingleEvaluationContext other)
            {
                // When the other side is not a node, the comparison is handed to that context's
                // own rule; for example, a string literal then compares its text with this
                // element's text.
                if (!other.isNode())
                {
                    return other.equalTo(this);
                }
                string asString = getAsString();
                string asString2 = other.getAsString();

                // Two elements that both have no text content count as equal.
                if (asString2 == null && asString == null)
                {
                    return true;
                }

                // Reached with at least one text present; both must be present and equal, and
                // exactly one missing gives false.
                if (asString2 != null)
                {
                    if (asString != null)
                        return asString2 == asString;
                }
                return false;
            }

            [LineNumberTable(new byte[] {
                160,
                96,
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
            public override java.lang.StringBuilder addStepToPath(java.lang.StringBuilder sb)
            {
                // The parent's ToString() output is prepended; for example, if the parent renders
                // "/doc" and this is <item> at position 2, the builder gains "/doc/item[2]".
                SingleEvaluationContext parent = getParent();
                if (parent != null)
                {
                    sb.append(parent.ToString());

                }
                sb.append("/").append(getNode().getTagName());
                java.util.OptionalInt positionInParent = base.getPositionInParent();
                // The index is written only when the step matched more than one element; see
                // resolveStepResults.
                if (positionInParent.isPresent())
                {
                    sb.append("[").append(positionInParent.getAsInt()).append("]");
                }
                return sb;
            }

            [LineNumberTable(235)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override bool equals(object other)
            {
                return base.equals(other);
            }

            [LineNumberTable(241)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override int hashCode()
            {
                return base.hashCode();
            }

            [SpecialName]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void ensureInitialized()
            {

            }

            /// <summary>
            /// ija runs when the nested type is first used, before any instance is created.
            /// </summary>
            [HideFromJava]
            static RelativeXmlElementEvaluationContext()
            {
                ija();
            }
        }

        [InnerClass(null, Modifiers.Private | Modifiers.Static)]
        [SourceFile("XmlElementEvaluationContext.java")]
        internal partial class RootXmlElementEvaluationContext : XmlElementEvaluationContext
        {

            /// <summary>
            /// The path comes from the wrapped relative context; its parent is null, so the root
            /// renders as just "/tag", for example "/doc", with no index.
            /// </summary>
            [LineNumberTable(307)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override java.lang.StringBuilder addStepToPath(java.lang.StringBuilder sb)
            {
                java.lang.StringBuilder result = rootRelativeContext.addStepToPath(sb);
                return result;
            }

            /// <summary>
            /// Compares as the wrapped relative context would, so a root and a relative context
            /// around the same element follow the same text rules.
            /// </summary>
            [LineNumberTable(319)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected internal override bool equalTo(SingleEvaluationContext other)
            {
                bool result = rootRelativeContext.equalTo(other);
                return result;
            }

            [LineNumberTable(325)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override bool equals(object other)
            {
                return base.equals(other);
            }

            [LineNumberTable(331)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override int hashCode()
            {
                // Uses the wrapped context's hash code, so hashing depends on the element and not
                // on this wrapper.
                int result = rootRelativeContext.hashCode();
                return result;
            }

            [ModifiersAttribute(Modifiers.Synthetic)]
            [LineNumberTable(245)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal RootXmlElementEvaluationContext(XmlElement current, ca access)
                : this(current)
            {

            }

            /// <summary>
            /// Returns the one relative context built in the constructor; its root is this object.
            /// </summary>
            public virtual RelativeXmlElementEvaluationContext getRelative()
            {
                return rootRelativeContext;
            }

            [LineNumberTable(new byte[] {
                160,
                137,
                143,
                110
             })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private RootXmlElementEvaluationContext(XmlElement current)
                : base(null, null, java.util.OptionalInt.empty())
            {
                // The relative context gets this object as root and a null parent, so child steps
                // made from it record this root, and its path starts directly with "/".
                rootRelativeContext = new RelativeXmlElementEvaluationContext(this, null, current);
            }

            [LineNumberTable(313)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override XmlElement getNode()
            {
                XmlElement result = rootRelativeContext.getNode();
                return result;
            }

            [LineNumberTable(new byte[] {
                160,
                150,
                159,
                1,
                199
             })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override EvaluationContext applyStep(string stepName)
            {
                // The root step matches the top element itself rather than its children: "*" or
                // the element's own tag returns the relative context, and any other name gives
                // none(). For example, with <doc> at the top, applyStep("doc").applyStep("item")
                // reaches its <item> children.
                if ("*" == stepName || getNode().getTagName() == stepName)
                {
                    return rootRelativeContext;

                }

                EvaluationContext result = EvaluationContext.none();
                return result;
            }

            [LineNumberTable(277)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override EvaluationContext getAttribute(string str)
            {
                return rootRelativeContext.getAttribute(str);
            }

            [LineNumberTable(283)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override EvaluationContext getName()
            {
                EvaluationContext name = rootRelativeContext.getName();
                return name;
            }

            /// <summary>
            /// Text, number and boolean conversions all go to the relative context, so the root
            /// converts exactly like the element it wraps.
            /// </summary>
            [LineNumberTable(289)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string getAsString()
            {
                string result = rootRelativeContext.getAsString();
                return result;
            }

            [LineNumberTable(295)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override java.lang.Number getAsNumber()
            {
                java.lang.Number result = rootRelativeContext.getAsNumber();
                return result;
            }

            [LineNumberTable(301)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override java.lang.Boolean getAsBoolean()
            {
                java.lang.Boolean result = rootRelativeContext.getAsBoolean();
                return result;
            }

            [SpecialName]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void ensureInitialized()
            {

            }

            /// <summary>
            /// Runs ija before first use, the same as the relative context type.
            /// </summary>
            [HideFromJava]
            static RootXmlElementEvaluationContext()
            {
                ija();
            }
        }
    }
}
