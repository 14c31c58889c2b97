using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.printlistattach;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.ml.printlistattach
{
    [Implements(new[] { "com.intuit.cg.fs.fps.ml.printlistattach.PlamlElement" })]
    [Signature("<P:Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlComposite<TP;>;>Lcom/intuit/cg/fs/fps/ml/common/DefaultContent;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlElement;")]
    public abstract class PlamlComposite : DefaultContent, PlamlElement, global::com.intuit.cg.fs.fps.ml.xml.XmlElement, Content
    {
        [Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlElement;>;")]
        protected internal global::com.intuit.cg.fs.fps.util.Container elements;

        [Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlElement;>;")]
        public virtual global::com.intuit.cg.fs.fps.util.Container getElements()
        {
            return elements;
        }

        [Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;")]
        [LineNumberTable(new byte[] { 159, 182, 102 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual global::com.intuit.cg.fs.fps.util.Container getChildElements()
        {
            com.intuit.cg.fs.fps.util.Container container = global::com.intuit.cg.fs.fps.util.Containers.list();
            return container.addAll(getElements());
        }

        [HideFromJava]
        public override global::java.util.Optional getPrefixNamespace()
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getPrefixNamespace(this);
        }

        [HideFromJava]
        public override global::java.util.Optional getDefaultNamespace()
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getDefaultNamespace(this);
        }

        [HideFromJava]
        public override global::com.intuit.cg.fs.fps.util.Container getNamespaces()
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getNamespaces(this);
        }

        [HideFromJava]
        public override global::com.intuit.cg.fs.fps.util.Container getProcessingInstructions()
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getProcessingInstructions(this);
        }

        [HideFromJava]
        public override global::java.util.Optional getTextContent()
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getTextContent(this);
        }

        [HideFromJava]
        public override global::java.util.Optional getSuppliedAttribute(string name)
        {
            return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getSuppliedAttribute(this, name);
        }

        [HideFromJava]
        public override void collectAttributes(global::com.intuit.cg.fs.fps.ml.common.AttributeCollector collector)
        {
            com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.collectAttributes(this, collector);
        }

        [HideFromJava]
        public override bool isImmutable()
        {
            return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.isImmutable(this);
        }

        [HideFromJava]
        public virtual global::java.util.Optional getChildElement(string name)
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getChildElement(this, name);
        }

        [HideFromJava]
        public virtual bool accept(global::com.intuit.cg.fs.fps.ml.xml.XmlVisitor visitor)
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.accept(this, visitor);
        }

        [HideFromJava]
        public virtual void serialize(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
        {
            com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.serialize(this, handler);
        }

        [HideFromJava]
        public virtual void serializeTextContent(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
        {
            com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.serializeTextContent(this, handler);
        }

        [HideFromJava]
        public virtual void serializeChildren(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
        {
            com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.serializeChildren(this, handler);
        }

        [HideFromJava]
        public virtual string toXml()
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.toXml(this);
        }

        [HideFromJava]
        public virtual void writeXml(global::java.io.OutputStream output, bool formatted)
        {
            com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.writeXml(this, output, formatted);
        }

        [HideFromJava]
        public virtual global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler createWriteHandler(global::java.io.OutputStream output, bool formatted)
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.createWriteHandler(this, output, formatted);
        }

        [LineNumberTable(new byte[] { 159, 170, 105, 107 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal PlamlComposite(string tagName)
            : base(tagName)
        {
            elements = global::com.intuit.cg.fs.fps.util.Containers.list();
        }

        [Signature("<P:Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlComposite<TP;>;B:Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlComposite$CompositeBuilder<TP;TB;>;>Lcom/intuit/cg/fs/fps/ml/common/DefaultContent$DefaultBuilder<TP;TB;>;")]
        public abstract class CompositeBuilder : DefaultContent.DefaultBuilder
        {
            [Signature("()TP;")]
            [LineNumberTable(new byte[] { 26, 177 })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual PlamlComposite build()
            {
                with(new SealElements());
                return (PlamlComposite)base.build();
            }

            [Signature("(Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlElement;)TB;")]
            [LineNumberTable(64)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual PlamlComposite.CompositeBuilder element(PlamlElement child)
            {
                return (PlamlComposite.CompositeBuilder)with(new AddElement(child));
            }

            [LineNumberTable(69)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Lcom/intuit/cg/fs/fps/ml/common/ContentHandler;)TB;")]
            protected internal virtual PlamlComposite.CompositeBuilder element(global::com.intuit.cg.fs.fps.ml.common.ContentHandler handler)
            {
                return element((PlamlElement)handler.build());
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(64)]
            [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
            private static void addElement(PlamlElement child, PlamlComposite composite)
            {
                composite.elements = composite.elements.add((PlamlElement)java.util.Objects.requireNonNull(child));
            }

            [LineNumberTable(76)]
            [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static void sealElements(PlamlComposite composite)
            {
                composite.elements = composite.elements.immutable();
            }

            [LineNumberTable(new byte[] { 4, 105 })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(TP;)V")]
            protected internal CompositeBuilder(PlamlComposite product)
                : base(product)
            {
            }

#if false // A Java bridge that differs from the override below only by return type; the override serves instead.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [LineNumberTable(46)]
            [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
            public virtual global::com.intuit.cg.fs.fps.ml.common.Content __n54dadc30d9a157bc2a2072c3()
            {
                return build();
            }
#endif

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(46)]
            [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override object __n54dadc30d9a157bc2a2072c3()
            {
                return build();
            }

            [SpecialName]
            internal sealed class AddElement : global::java.util.function.Consumer
            {
                private readonly PlamlElement child;

                internal AddElement(PlamlElement child)
                {
                    this.child = child;
                }

                public void accept(object target)
                {
                    PlamlComposite.CompositeBuilder.addElement(child, (PlamlComposite)target);
                }

                [SpecialName]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer consumer)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
                }
            }

            [SpecialName]
            internal sealed class SealElements : global::java.util.function.Consumer
            {
                internal SealElements()
                {
                }

                public void accept(object target)
                {
                    PlamlComposite.CompositeBuilder.sealElements((PlamlComposite)target);
                }

                [SpecialName]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer consumer)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
                }
            }
        }
    }
}
