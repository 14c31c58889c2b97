/*
 * Models an include element that names another document by its ref attribute and the tag name that
 * document's root must have, plus an optional flag saying whether the document is inlined.
 * Instances are created only through the nested builder, whose setters write the three fields
 * through the static assign helpers. The constructor starts the inline flag empty. While that flag
 * stays empty, isInline falls back to a global document-handler setting. Serialization writes only
 * ref and rootName as attributes, and most interface members forward to the XmlElement and Content
 * default implementations.
 */
using java.io;
using java.lang;
using java.util;
using java.util.function;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.util;
using Container = com.intuit.cg.fs.fps.util.Container;

namespace com.intuit.cg.fs.fps.ml
{
    public sealed partial class FpsInclude : DefaultContent, XmlElement, Content
    {
        public const string TAG = "include";
        /// <summary>
        /// Name of the included document; it stays null until set, and the builder's
        /// getIncludeDocument throws while it is null.
        /// </summary>
        private string _ref;
        /// <summary>
        /// Tag name the included document's root element must carry; parsing compares child element
        /// names against it, and checkValidFor compares it against what the enclosing element
        /// requires.
        /// </summary>
        private string rootName;
        /// <summary>
        /// Empty means no explicit choice was made, so isInline consults the global default; once
        /// the builder sets it, it holds a Boolean.
        /// </summary>
        private Optional inline;

        /// <summary>
        /// Throws IllegalStateException when the stored root name differs from the one the
        /// enclosing element requires; for parent "form", expected "page" and stored "section", the
        /// message reads: The include element inside the form element must specify rootName of
        /// page.
        /// </summary>
        public void checkValidFor(string parentElementName, string expectedRootName)
        {
            if (!String.instancehelper_equals(expectedRootName, rootName))
            {
                string message = String.format("The include element inside the %s element must specify rootName of %s", new object[2]
                {
              parentElementName,
              expectedRootName
                });
                string str = message;
                throw new IllegalStateException(str);
            }
        }

        public bool isInline()
        {
            // An explicit flag wins; otherwise the supplier reads the global setting anew on each
            // call, so the answer follows later changes to that setting.
            return ((Boolean)getInline().orElseGet(new DefaultInlineSupplier())).booleanValue();
        }

        public static FpsInclude.Builder builder()
        {
            // The builder receives a fresh, empty element to fill; the access argument is passed
            // as null, and the constructor it reaches does not use it.
            return new FpsInclude.Builder(new FpsInclude(), (FpsInclude.BuilderAccess) null);
        }

        public string getRef()
        {
            return this._ref;
        }

        public string getRootName()
        {
            return this.rootName;
        }

        /// <summary>
        /// Assigns the field and returns the same value; the builder's apply helpers write every
        /// field through these methods.
        /// </summary>
        internal static string assignRootName(FpsInclude target, string value)
        {
            FpsInclude fpsInclude = target;
            string _ref1 = value;
            FpsInclude local = fpsInclude;
            string obj = _ref1;
            local.rootName = _ref1;
            return obj;
        }

        internal static string assignRef(FpsInclude target, string value)
        {
            FpsInclude fpsInclude = target;
            string _ref1 = value;
            FpsInclude local = fpsInclude;
            string obj = _ref1;
            local._ref = _ref1;
            return obj;
        }

        internal static Optional assignInline(FpsInclude target, Optional value)
        {
            FpsInclude fpsInclude = target;
            Optional _ref1 = value;
            FpsInclude local = fpsInclude;
            Optional obj = _ref1;
            local.inline = _ref1;
            return obj;
        }

        private FpsInclude()
          : base("include")
        {
            FpsInclude fpsInclude = this;
            this.inline = Optional.empty();
        }

        public Optional getInline()
        {
            return this.inline;
        }

        /// <summary>
        /// Only ref and rootName are emitted; the inline flag is not written as an attribute, and
        /// the builder's supplyAttributes does not read it back either.
        /// </summary>
        public override void collectAttributes(AttributeCollector attributes)
        {
            attributes.addAttribute("ref", (object)this._ref);
            attributes.addAttribute("rootName", (object)this.rootName);
        }

        protected internal override string generateToStringRepresentation()
        {
            // Builds the string by handing the stream handler a callback that serializes this
            // element into it.
            return XmlStreamHandler.generateToStringRepresentation(new FpsInclude.SerializeConsumer(this));
        }

        /// <summary>
        /// From here down, each member forwards to the XmlElement or Content interface's default
        /// implementation, passing this element.
        /// </summary>
        public override Optional getPrefixNamespace()
        {
            return XmlElement.__DefaultMethods.getPrefixNamespace(this);
        }

        public override Optional getDefaultNamespace()
        {
            return XmlElement.__DefaultMethods.getDefaultNamespace(this);
        }

        public override Container getNamespaces()
        {
            return XmlElement.__DefaultMethods.getNamespaces(this);
        }

        public override Container getProcessingInstructions()
        {
            return XmlElement.__DefaultMethods.getProcessingInstructions(this);
        }

        public override Optional getTextContent()
        {
            return XmlElement.__DefaultMethods.getTextContent(this);
        }

        public override Optional getSuppliedAttribute(string name)
        {
            return Content.__DefaultMethods.getSuppliedAttribute(this, name);
        }

        public override bool isImmutable()
        {
            return Content.__DefaultMethods.isImmutable(this);
        }

        public Optional getChildElement(string name)
        {
            return XmlElement.__DefaultMethods.getChildElement(this, name);
        }

        public Container getChildElements()
        {
            return XmlElement.__DefaultMethods.getChildElements(this);
        }

        public bool accept(XmlVisitor visitor)
        {
            return XmlElement.__DefaultMethods.accept(this, visitor);
        }

        public void serialize(XmlStreamHandler handler)
        {
            XmlElement.__DefaultMethods.serialize(this, handler);
        }

        public void serializeTextContent(XmlStreamHandler handler)
        {
            XmlElement.__DefaultMethods.serializeTextContent(this, handler);
        }

        public void serializeChildren(XmlStreamHandler handler)
        {
            XmlElement.__DefaultMethods.serializeChildren(this, handler);
        }

        public string toXml()
        {
            return XmlElement.__DefaultMethods.toXml(this);
        }

        public void writeXml(OutputStream output, bool pretty)
        {
            XmlElement.__DefaultMethods.writeXml(this, output, pretty);
        }

        public XmlStreamHandler createWriteHandler(OutputStream output, bool pretty)
        {
            return XmlElement.__DefaultMethods.createWriteHandler(this, output, pretty);
        }
    }
}
