/*
 * Builds include elements and also serves as the parse-time handler for them. The value setters
 * wrap each value in a small Consumer object and hand it to the base builder's with method; those
 * objects write the field through the element's assign methods. supplyAttributes fills ref and
 * rootName from parsed attributes. During parsing, getIncludeDocument reports which document to
 * pull in when inlining. startChildElement checks that document's root tag and passes its content
 * to a proxy over the parent handler, so parent must be called beforehand. Nested supplier classes
 * create the missing-ref and missing-rootName exceptions and supply the global inline default.
 */
using java.lang;
using java.util;
using java.util.function;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml
{
    public sealed partial class FpsInclude
    {
        public class Builder : DefaultContent.DefaultBuilder
        {
            /// <summary>
            /// Handler that receives the included document's content; it is set only through parent
            /// and passed unchanged to the ContentProxy in startChildElement.
            /// </summary>
            private ContentHandler parentHandler;

            public virtual FpsInclude.Builder parent(ContentHandler value)
            {
                this.parentHandler = value;
                return this;
            }

            private Builder(FpsInclude product)
              : base(product)
            {
            }

            internal Builder(FpsInclude product, FpsInclude.BuilderAccess access)
              : this(product)
            {
            }

            public virtual FpsInclude.Builder @ref(string value)
            {
                // The value is not written here but wrapped in a setter object given to the base
                // builder's with method; the cast expects with to return this Builder.
                return (FpsInclude.Builder)@with(new FpsInclude.Builder.RefSetter(value));
            }

            public virtual FpsInclude.Builder rootName(string value)
            {
                return (FpsInclude.Builder)@with(new FpsInclude.Builder.RootNameSetter(value));
            }

            /// <summary>
            /// Reads only ref and rootName; the inline flag is left to an explicit inline call or
            /// to the global default.
            /// </summary>
            public override FpsInclude.Builder supplyAttributes(AttributeSupplier atts)
            {
                this.@ref(atts.getValue("ref"));
                return this.rootName(atts.getValue("rootName"));
            }

            private static void applyInline(bool value, FpsInclude product)
            {
                int num = value ? 1 : 0;
                // Storing a present Optional stops isInline from falling back to the global
                // default.
                FpsInclude.assignInline(product, Optional.of(Boolean.valueOf(num != 0)));
            }

            private static void applyRef(string value, FpsInclude product)
            {
                FpsInclude.assignRef(product, value);
            }

            private static void applyRootName(string value, FpsInclude product)
            {
                FpsInclude.assignRootName(product, value);
            }

            /// <summary>
            /// Returned rather than thrown, so the supplier classes can hand the exceptions to
            /// orElseThrow.
            /// </summary>
            private static IllegalStateException missingRef()
            {
                return new IllegalStateException("ref attribute is required on include element.");
            }

            private static IllegalStateException missingRootName()
            {
                return new IllegalStateException("rootName is required on include element.");
            }

            public virtual FpsInclude.Builder inline(bool value)
            {
                int num = value ? 1 : 0;
                return (FpsInclude.Builder)@with(new FpsInclude.Builder.InlineSetter(num != 0));
            }

            /// <summary>
            /// The ref check runs first, so a missing ref throws even for a non-inline include;
            /// with ref "a.xml", the result is "a.xml" when inlining and null otherwise.
            /// </summary>
            public override string getIncludeDocument()
            {
                FpsInclude product = (FpsInclude) this.getProduct();
                string str = (string) Optional.ofNullable((object) product.getRef()).orElseThrow(new FpsInclude.Builder.MissingRefSupplier());
                return !product.isInline() ? (string) null : str;
            }

            /// <summary>
            /// Accepts only a child whose name equals rootName. With rootName "page", a child
            /// "page" returns a proxy over parentHandler seeded with the child's attributes. A
            /// child "form" under ref "a.xml" throws: The include document: "a.xml" does not have
            /// the expected root tag name: "page". A null rootName throws before any comparison.
            /// </summary>
            public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
            {
                string str = (string) Optional.ofNullable((object) ((FpsInclude) this.getProduct()).getRootName()).orElseThrow(new FpsInclude.Builder.MissingRootNameSupplier());
                if (String.instancehelper_equals(str, name))
                    return (ContentHandler) new ContentProxy(this.parentHandler, str).supplyAttributes(atts);
                string message = new StringBuilder().append("The include document: \"").append(((FpsInclude) this.getProduct()).getRef()).append("\" does not have the expected root tag name: \"").append(str).append("\"").toString();
                throw new IllegalStateException(message);
            }

            public override void endChildElement(ContentHandler childHandler)
            {
                // Finishes the child handler, which is the proxy from startChildElement when this
                // builder handled the element's start.
                childHandler.build();
            }

            /// <summary>
            /// Deferred setter holding one flag; accept casts its argument to FpsInclude, so it
            /// applies only to an include element.
            /// </summary>
            internal sealed class InlineSetter : Consumer
            {
                private readonly bool value;

                internal InlineSetter(bool obj0)
                  : base()
                {
                    this.value = obj0;
                }

                public void accept(object obj0)
                {
                    FpsInclude.Builder.applyInline(this.value, (FpsInclude) obj0);
                }

                public Consumer andThen(Consumer after)
                {
                    // Composition is delegated to the Consumer interface's default implementation.
                    return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            internal sealed class RefSetter : Consumer
            {
                private readonly string value;

                internal RefSetter(string obj0)
                  : base()
                {
                    this.value = obj0;
                }

                public void accept(object obj0)
                {
                    FpsInclude.Builder.applyRef(this.value, (FpsInclude) obj0);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            internal sealed class RootNameSetter : Consumer
            {
                private readonly string value;

                internal RootNameSetter(string obj0)
                  : base()
                {
                    this.value = obj0;
                }

                public void accept(object obj0)
                {
                    FpsInclude.Builder.applyRootName(this.value, (FpsInclude) obj0);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            /// <summary>
            /// Supplies, rather than throws, the missing-ref exception for Optional.orElseThrow in
            /// getIncludeDocument.
            /// </summary>
            internal sealed class MissingRefSupplier : Supplier
            {
                internal MissingRefSupplier()
                    : base()
                {
                }

                public object @get()
                {
                    return (object)FpsInclude.Builder.missingRef();
                }
            }

            /// <summary>
            /// Supplies the missing-rootName exception for orElseThrow in startChildElement.
            /// </summary>
            internal sealed class MissingRootNameSupplier : Supplier
            {
                internal MissingRootNameSupplier()
                    : base()
                {
                }

                public object @get()
                {
                    return (object)FpsInclude.Builder.missingRootName();
                }
            }
        }

        /// <summary>
        /// Empty marker type; the internal Builder constructor takes it as an extra parameter and
        /// ignores it, and builder() passes null.
        /// </summary>
        internal class BuilderAccess : java.lang.Object
        {
            internal BuilderAccess()
            {
            }
        }

        private sealed class DefaultInlineSupplier : Supplier
        {
            internal DefaultInlineSupplier()
                : base()
            {
            }

            /// <summary>
            /// Boxes the global document-handler setting as a Boolean, the same type an explicit
            /// inline Optional holds.
            /// </summary>
            public object @get()
            {
                return (object)Boolean.valueOf(DocumentHandler.isInlineIncludeFiles());
            }
        }

        private sealed class SerializeConsumer : Consumer
        {
            private readonly FpsInclude that;

            internal SerializeConsumer(FpsInclude obj0)
                : base()
            {
                this.that = obj0;
            }

            /// <summary>
            /// Casts the argument to a stream handler and writes this element into it;
            /// generateToStringRepresentation relies on this.
            /// </summary>
            public void accept(object obj0)
            {
                this.that.serialize((XmlStreamHandler)obj0);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }
    }
}
