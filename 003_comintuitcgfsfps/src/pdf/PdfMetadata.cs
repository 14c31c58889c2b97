/*
 * Reads named text fields from an XMP metadata packet. extract parses the bytes as an "xmpmeta"
 * element, takes its "RDF" child and then that child's "Description" child, and wraps the
 * Description in an instance. Each getter looks through the Description's direct children for the
 * tag matching one fixed key and returns that child's text as an Optional. The private Function
 * and Predicate classes are the steps of these Optional and stream pipelines. Only their apply and
 * test methods hold logic, while compose, andThen, and, or and negate forward to static helpers on
 * Function and Predicate.
 */
using System;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.util;


namespace com.intuit.cg.fs.fps.pdf
{
    public sealed class PdfMetadata : java.lang.Object
    {
        /// <summary>
        /// Each key is compared to a child's getTagName with exact, case-sensitive equality.
        /// </summary>
        private const string PDF_INFO = "fps_pdf_info";

        private const string PRINT_FORMAT = "fps_print_format";

        private const string FORM_INFO = "fps_form_info";

        private const string FIELD_INFO = "fps_field_info";

        private const string PRINT_LIST = "fps_print_list";

        private const string EF_ONLY = "fps_ef_only";

        /// <summary>
        /// Despite its name, this holds the Description element built by MetadataFactory, not the
        /// xmpmeta root.
        /// </summary>
        private com.intuit.cg.fs.fps.ml.xml.XmlElement xmpElem;

        /// <summary>
        /// Only direct children of Description are scanned, not deeper descendants. Children whose
        /// tag name equals name are mapped to their text content, and OptionalUtil.firstOf reduces
        /// that stream to the returned Optional, which is empty when no child matches.
        /// </summary>
        private java.util.Optional getTextContentFor(string name)
        {
            java.util.stream.Stream children = xmpElem.getChildElements().stream();
            java.util.Objects.requireNonNull((object)name);
            // PredicateUtil.of pairs the tag-name extractor with the equality test, so the filter
            // checks each child's tag name against the key.
            return OptionalUtil.firstOf(children.filter(PredicateUtil.of(new TagNameFunction(), new TagNamePredicate(name))).map(new TextContentFunction()));
        }

        /// <summary>
        /// Returns an Optional, which is why extract chains it with flatMap rather than map; map
        /// would produce a nested Optional.
        /// </summary>
        private static java.util.Optional getDescriptionElement(com.intuit.cg.fs.fps.ml.xml.XmlElement rdfElem)
        {
            return rdfElem.getChildElement("Description");
        }

        /// <summary>
        /// Private: instances come only from extract, so the field always holds a Description
        /// element that was found.
        /// </summary>
        private PdfMetadata(com.intuit.cg.fs.fps.ml.xml.XmlElement xmpElem)
        {
            this.xmpElem = xmpElem;
        }

        /// <summary>
        /// The result is empty when the parsed root has no RDF child or the RDF element has no
        /// Description child. Otherwise it wraps that Description element.
        /// </summary>
        public static java.util.Optional extract(byte[] inXml)
        {
            com.intuit.cg.fs.fps.ml.xml.XmlElement xmpElem = XmlElement.builder("xmpmeta").parse((java.io.InputStream)new java.io.ByteArrayInputStream(inXml)).build();
            return xmpElem.getChildElement("RDF").flatMap(new DescriptionLookup()).map(new MetadataFactory());
        }

        public java.util.Optional getPdfInfo()
        {
            return getTextContentFor(PDF_INFO);
        }

        public java.util.Optional getPrintList()
        {
            return getTextContentFor(PRINT_LIST);
        }

        public java.util.Optional getPrintFormat()
        {
            return getTextContentFor(PRINT_FORMAT);
        }

        public java.util.Optional getFormInfo()
        {
            return getTextContentFor(FORM_INFO);
        }

        public java.util.Optional getFieldInfo()
        {
            return getTextContentFor(FIELD_INFO);
        }

        /// <summary>
        /// Like the other getters, this returns the raw text unchanged, without trimming or type
        /// conversion.
        /// </summary>
        public java.util.Optional getEfOnly()
        {
            return getTextContentFor(EF_ONLY);
        }

        /// <summary>
        /// Used in extract's flatMap to step from the RDF element to its Description child.
        /// </summary>
        private sealed class DescriptionLookup : java.util.function.Function
        {
            internal DescriptionLookup()
            {
            }

            public object apply(object t)
            {
                return PdfMetadata.getDescriptionElement((com.intuit.cg.fs.fps.ml.xml.XmlElement)t);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
            }
        }

        /// <summary>
        /// Final step of extract, turning the Description element into a metadata instance.
        /// </summary>
        private sealed class MetadataFactory : java.util.function.Function
        {
            internal MetadataFactory()
            {
            }

            public object apply(object t)
            {
                return new PdfMetadata((com.intuit.cg.fs.fps.ml.xml.XmlElement)t);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
            }
        }

        /// <summary>
        /// Extracts the tag name that TagNamePredicate then tests.
        /// </summary>
        private sealed class TagNameFunction : java.util.function.Function
        {
            internal TagNameFunction()
            {
            }

            public object apply(object t)
            {
                return ((com.intuit.cg.fs.fps.ml.xml.XmlElement)t).getTagName();
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
            }
        }

        private sealed class TagNamePredicate : java.util.function.Predicate
        {
            private readonly string expectedName;

            internal TagNamePredicate(string expectedName)
            {
                this.expectedName = expectedName;
            }

            public bool test(object t)
            {
                // The input is cast to string. Because expectedName is the receiver, a null tag
                // name simply fails the test.
                return java.lang.String.instancehelper_equals(expectedName, (object)(string)t);
            }

            public java.util.function.Predicate @and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
            }

            public java.util.function.Predicate @or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, other);
            }
        }

        private sealed class TextContentFunction : java.util.function.Function
        {
            internal TextContentFunction()
            {
            }

            public object apply(object t)
            {
                // Returns the text of the matched child element, which becomes the getter's
                // Optional value.
                return ((com.intuit.cg.fs.fps.ml.xml.XmlElement)t).getTextContent();
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
            }
        }
    }
}
