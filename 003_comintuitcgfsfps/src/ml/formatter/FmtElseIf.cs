using System;
using System.Text;

using cli = global::System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using global::IKVM.Attributes;
using global::IKVM.Runtime;
using global::java.lang;
using global::com.intuit.cg.fs.fps.context;

namespace com.intuit.cg.fs.fps.ml.formatter
{
    /// <summary>
    /// Represents an else-if formatter. This code implements the Builder
    /// pattern.
    /// </summary>
    public sealed class FmtElseIf : com.intuit.cg.fs.fps.ml.formatter.FmtControlBase
    {
        public const string TAG = "elseif";

        [LineNumberTable(18)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FmtElseIf.Builder builder()
        {
            // Every builder starts from a fresh, empty FmtElseIf, so a product is never shared
            // between two builders made here.
            return new FmtElseIf.Builder(new FmtElseIf());
        }


        [LineNumberTable(new byte[]
		{
			159,
			165,
			109
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal FmtElseIf()
            : base("elseif")
        {
        }

        [LineNumberTable(12)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool hasChildElements()
        {
            return base.hasChildElements();
        }

        [HideFromJava]
        public object evaluateObject(java.lang.CharSequence cs, InputContext ic, OutputContext oc)
        {
            // Gives the same result as evaluate, but typed as object for callers that do not know
            // the FmtBooleanValue type.
            return base.evaluate(cs, ic, oc);
        }

        [LineNumberTable(12)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool isEmpty()
        {
            return base.isEmpty();
        }

        [LineNumberTable(12)]
        [Throws(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtInputException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override java.lang.StringBuilder apply(java.lang.CharSequence cs, InputContext ic, OutputContext oc, java.lang.StringBuilder sb)
        {
            return base.apply(cs, ic, oc, sb);
        }

        [LineNumberTable(12)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool visitChildElements(com.intuit.cg.fs.fps.ml.formatter.FmtVisitor fv)
        {
            return base.visitChildElements(fv);
        }

        [LineNumberTable(12)]
        [Throws(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtInputException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override FmtBooleanValue evaluate(java.lang.CharSequence cs, InputContext ic, OutputContext oc)
        {
            // Returns the result of the boolean test; the base class decides how the Then part
            // depends on it.
            return base.evaluate(cs, ic, oc);
        }

#if false // Java-typed forwarders of the XML element members (string, XmlElement, ml.common.Container); the base members serve instead.
        [HideFromJava]
        public string getPrefixNamespace()
        {
            return base.getPrefixNamespace();
        }

        [HideFromJava]
        public string getTextContent()
        {
            return base.getTextContent();
        }
#endif

        [LineNumberTable(12)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override FmtThenSequence getThen()
        {
            return base.getThen();
        }

        [LineNumberTable(12)]
        [Throws(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtInputException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string format(java.lang.CharSequence cs, InputContext ic, OutputContext oc)
        {
            return base.format(cs, ic, oc);
        }

#if false // Java-typed forwarders of the XML element members (string, XmlElement, ml.common.Container); the base members serve instead.
        [HideFromJava]
        public java.util.Optional getAttribute(string key)
        {
            return base.getAttribute(key);
        }
#endif

        [HideFromJava]
        public void collectAttributes(com.intuit.cg.fs.fps.ml.common.AttributeCollector attributeCollector)
        {
            base.collectAttributes(attributeCollector);
        }

        [HideFromJava]
        public bool hasChildContent()
        {
            return base.hasChildContent();
        }

#if false // Java-typed forwarders of the XML element members (string, XmlElement, ml.common.Container); the base members serve instead.

        [HideFromJava]
        public com.intuit.cg.fs.fps.ml.common.Attribute getAttribute(com.intuit.cg.fs.fps.ml.xpath.Path path)
        {
            return base.getAttribute(path);
        }

        [HideFromJava]
        public com.intuit.cg.fs.fps.ml.xml.XmlElement getElement(com.intuit.cg.fs.fps.ml.xpath.Path path)
        {
            return base.getElement(path);
        }

        [HideFromJava]
        public com.intuit.cg.fs.fps.ml.common.Container getElements(com.intuit.cg.fs.fps.ml.xpath.Path path)
        {
            return base.getElements(path);
        }

        [HideFromJava]
        public com.intuit.cg.fs.fps.ml.xml.XmlElement getChildElement(string name)
        {
            return base.getChildElement(name);
        }
#endif

        [HideFromJava]
        public com.intuit.cg.fs.fps.ml.common.Container getChildElements()
        {
            return base.getChildElements();
        }

#if false // Java-typed forwarders of the XML element members (string, XmlElement, ml.common.Container); the base members serve instead.

        [HideFromJava]
        public string getDefaultNamespace()
        {
            return base.getDefaultNamespace();
        }
#endif

        [HideFromJava]
        public com.intuit.cg.fs.fps.ml.common.Container getNamespaces()
        {
            return base.getNamespaces();
        }

#if false // Java-typed forwarders of the XML element members (string, XmlElement, ml.common.Container); the base members serve instead.

        [HideFromJava]
        public com.intuit.cg.fs.fps.ml.common.ProcessingInstruction getProcessingInstruction(string name)
        {
            return base.getProcessingInstruction(name);
        }
#endif

        [HideFromJava]
        public com.intuit.cg.fs.fps.ml.common.Container getProcessingInstructions()
        {
            return base.getProcessingInstructions();
        }

        [HideFromJava]
        public bool accept(com.intuit.cg.fs.fps.ml.xml.XmlVisitor visitor)
        {
            return base.accept(visitor);
        }

        [LineNumberTable(new byte[]
		{
			159,
			171,
			137,
			136
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool accept(com.intuit.cg.fs.fps.ml.formatter.FmtVisitor visitor)
        {
            // The child elements are visited only when enter returns true, but exit is always
            // called and its result is what accept returns, so a visitor that declines to enter
            // still gets a matching exit call.
            if (visitor.enter(this))
            {
                base.visitChildElements(visitor);
            }
            return visitor.exit(this);
        }

        [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtControlBase$Builder<Lcom/intuit/cg/fs/" +
            "fps/ml/formatter/FmtElseIf;>;")]
        public class Builder : FmtControlBase.Builder
        {
            [LineNumberTable(new byte[]
		    {
			    159,
			    183,
			    105
		    })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected internal Builder(FmtElseIf product) : base((FmtControlBase)product)
            {
            }

            [LineNumberTable(new byte[] {
            4, 104
        })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual FmtElseIf.Builder then(com.intuit.cg.fs.fps.ml.formatter.FmtThenSequence then)
            {
                // Returns this builder rather than the base result so that chained calls keep the
                // FmtElseIf.Builder type and can end in the typed build.
                base.then(then);
                return this;
            }

            [LineNumberTable(new byte[]
		    {
			    159,
			    189,
			    104
		    })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Lcom/intuit/cg/fs/fps/ml/formatter/FmtExpression<Lcom/intuit/cg/fs/fps/ml/"
                + "formatter/FmtBooleanValue;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtElseIf$Bui" +
                "lder;")]
            public virtual FmtElseIf.Builder booleanExpression(com.intuit.cg.fs.fps.ml.formatter.FmtExpression booleanExpression)
            {
                // The expression is meant to give a FmtBooleanValue, as the Signature attribute
                // states; the C# parameter type does not enforce this.
                base.booleanExpression(booleanExpression);
                return this;
            }

            /// <summary>
            /// Forwards to then so that a caller typed against FmtControlBase.Builder reaches the
            /// overload here that returns FmtElseIf.Builder; changing the then signature means this
            /// forwarder must change with it.
            /// </summary>
            [LineNumberTable(37)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual FmtControlBase.Builder __nb990e7f94ae41ef4300106d8(com.intuit.cg.fs.fps.ml.formatter.FmtThenSequence fts)
            {
                return then(fts);
            }

            /// <summary>
            /// Forwards to booleanExpression for callers typed against FmtControlBase.Builder, the
            /// same way the then forwarder does.
            /// </summary>
            [LineNumberTable(37)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual FmtControlBase.Builder __nb08aca586ceab013a126c7bd(com.intuit.cg.fs.fps.ml.formatter.FmtExpression fe)
            {
                return booleanExpression(fe);
            }

            /// <summary>
            /// Routes the base builder's DefaultContent-returning build to the checked build here,
            /// so a caller of the base type still gets the null checks.
            /// </summary>
            [LineNumberTable(37)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [HideFromJava]
            public new virtual com.intuit.cg.fs.fps.ml.common.DefaultContent __n54dadc30d9a157bc2a2072c3()
            {
                return build();
            }

            [LineNumberTable(new byte[]
		    {
			    11,
			    159,
			    5,
			    144
		    })]
            [Throws(new string[] { "java.lang.IllegalStateException" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public new virtual FmtElseIf build()
            {
                // Both the boolean expression and the Then sequence must be set before the product
                // is released; either one being null makes build throw IllegalStateException
                // instead of returning a half-built else-if.
                if (((FmtElseIf)access()).booleanExpression == null || ((FmtElseIf)access()).then == null)
                {
                    string message = "The ElseIf formatter must have a boolean expression and a Then formatter.";
                    java.lang.Throwable.__n350b49d78442d68bfb57f494();
                    // The product is not returned on this path, so a failed build leaves the
                    // builder holding the same product, and a caller can still set the missing
                    // part and call build again.
                    throw new java.lang.IllegalStateException(message);
                }
                // The cast is sound because the only constructor takes a FmtElseIf and passes it
                // to the base builder as its product.
                return (FmtElseIf)base.build();
            }
        }
    }
}
