/*
 * Walks an ACML tree as a visitor and streams it as XML through a single XmlStreamHandler bound to
 * the given output stream and a fixed filing namespace. enterRoot opens the document and the root
 * element, enterElement and exitElement open and close each nested element, and exitRoot closes
 * the root before ending the document. Callbacks must therefore arrive in traversal order, with
 * each enter matched by its exit, or the tags will be unbalanced. Application family, application
 * and keepVisiting callbacks fall back to the AcmlVisitor defaults.
 */
namespace com.intuit.cg.fs.fps.ml.appconfig {
    public class AcmlToXmlVisitor : java.lang.Object, AcmlVisitor {
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte)159, (byte)172, (byte)104, (byte)114 })]
        public AcmlToXmlVisitor(java.io.OutputStream @out) {
            // Every callback writes through this one handler, so a visitor instance serves one
            // output stream and one document.
            handler = new com.intuit.cg.fs.fps.ml.common.XmlStreamHandler(@out, false, "http://schemas.intuit.com/cg/services/filing");
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte)11, (byte)107 })]
        public virtual bool exitElement(AcmlElement element) {
            // Ends whichever element the handler has open, which relies on enter and exit calls
            // being nested correctly.
            handler.endElement();
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte)159, (byte)180, (byte)108, (byte)108 })]
        public virtual bool enterRoot(AcmlRoot root) {
            // startDocument has to come before the first startElement; only the root callback
            // opens the document.
            handler.startDocument();
            handler.startElement(root);
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte)159, (byte)188, (byte)104, (byte)108 })]
        public virtual bool exitRoot(AcmlRoot root) {
            // The root's end tag is written through exitElement before endDocument; the other
            // order would end the document while the root is still open.
            exitElement(root);
            handler.endDocument();
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte)4, (byte)108 })]
        public virtual bool enterElement(AcmlElement element) {
            // No startDocument here, so this depends on enterRoot having run first.
            handler.startElement(element);
            return true;
        }
        [IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual bool enterApplicationFamily(AcmlApplicationFamily b) {
            // Uses the interface default and does not touch the handler.
            return AcmlVisitor.DefaultEnterApplicationFamily(this, b);
        }
        [IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual bool exitApplicationFamily(AcmlApplicationFamily b) {
            return AcmlVisitor.DefaultExitApplicationFamily(this, b);
        }
        [IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual bool visitApplication(AcmlApplication b) {
            return AcmlVisitor.DefaultVisitApplication(this, b);
        }
        [IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual bool keepVisiting() {
            // Whether traversal continues is left entirely to the AcmlVisitor default.
            return AcmlVisitor.DefaultKeepVisiting(this);
        }
    }
}
