/*
 * Parses small documents in five XML dialects with each dialect root's create method and writes
 * them back with toXml. Each result is checked two ways. AssertContains walks the input tree and
 * requires each element, attribute and leaf text to appear in the written tree in the same order.
 * A second parse and write of the output must reproduce the same string. The print job document
 * nests the print list and form documents, so those two constants feed two tests each. A nested
 * Description subclass lets one test drive PlmlDescription.Builder on a lone description element.
 */
using System.Linq;
using System.Xml.Linq;
using com.intuit.cg.fs.fps;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.printformat;
using com.intuit.cg.fs.fps.ml.printjob;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.ml.templateform;
using Xunit;

namespace Tests003
{
    /// <summary>
    /// Each XML dialect a print job reads: a small document is parsed, written back, and the
    /// written XML holds every element, attribute and text of the input (defaults the writer adds
    /// are allowed); writing the re-parsed output again gives the same text.
    /// </summary>
    public class DialectTests
    {
        /// <summary>
        /// Two forms in one formset. FormB's field carries an itemization whose two items, 34.56
        /// and 1200.00, add up to the field's 1234.56. Only text is compared, not sums.
        /// </summary>
        private const string FormML =
            "<FormML>" +
            "<formset id=\"Sample\">" +
            "<form id=\"FormA\"><field id=\"Name\"><value>Jane Sample</value></field><field id=\"City\"><value>Springfield</value></field></form>" +
            "<form id=\"FormB\"><field id=\"Amount\"><value>1234.56</value>" +
            "<itemization description=\"Gifts\" status=\"active por\"><item><description>Books</description><value>34.56</value></item>" +
            "<item><description>Tools</description><value>1200.00</value></item></itemization></field></form>" +
            "</formset>" +
            "</FormML>";

        private const string PrintListML =
            "<PrintListML>" +
            "<formset id=\"Sample\">" +
            "<form id=\"FormA\" ref=\"FormA.pdf\" description=\"Form A\"/>" +
            "<form id=\"FormB\" ref=\"FormB.pdf\" description=\"Form B\"/>" +
            "</formset>" +
            "</PrintListML>";

        private const string PrintFormatML =
            "<PrintFormatML>" +
            "<formset id=\"Sample\">" +
            "<form id=\"FormA\"/>" +
            "<form id=\"FormB\"/>" +
            "</formset>" +
            "</PrintFormatML>";

        private const string TemplateFormML =
            "<TemplateFormML>" +
            "<formset id=\"Sample\">" +
            "<form id=\"FormA\"><field id=\"Name\"/><field id=\"City\"/></form>" +
            "</formset>" +
            "</TemplateFormML>";

        /// <summary>
        /// Nests the full PrintListML and FormML documents under one root with two attributes, so a
        /// change to either constant also changes this document.
        /// </summary>
        private const string PrintJobML =
            "<PrintJobML printAnnotations=\"true\" previewWatermark=\"PREVIEW\">" +
            PrintListML +
            FormML +
            "</PrintJobML>";

        /// <summary>
        /// The dialect parsers read a java.io.InputStream, so the string is encoded as UTF-8 bytes
        /// and wrapped in a byte-array stream.
        /// </summary>
        private static java.io.InputStream Stream(string xml)
        {
            return new java.io.ByteArrayInputStream(System.Text.Encoding.UTF8.GetBytes(xml));
        }

        /// <summary>
        /// Every element of expected, in order, with its attributes and text, is in actual (actual
        /// may carry more attributes). Namespace declarations are ignored.
        /// </summary>
        private static void AssertContains(XElement expected, XElement actual)
        {
            Assert.Equal(expected.Name.LocalName, actual.Name.LocalName);
            // Namespace declarations are skipped, so the writer may declare namespaces
            // differently. Every other attribute is matched by local name only, so a prefix change
            // does not fail the check.
            foreach (XAttribute attribute in expected.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                XAttribute written = actual.Attributes().FirstOrDefault(a => a.Name.LocalName == attribute.Name.LocalName);
                Assert.True(written != null, $"{expected.Name.LocalName}: attribute {attribute.Name.LocalName} missing in {actual}");
                Assert.Equal(attribute.Value, written.Value);
            }
            // Text is compared only for leaf elements with non-blank text, trimmed on both sides.
            // The own text of an element with children, such as a description mixing text with a
            // concatenate element, is not checked at all.
            if (!expected.HasElements && expected.Value.Trim().Length > 0)
            {
                Assert.Equal(expected.Value.Trim(), actual.Value.Trim());
            }
            var actualChildren = actual.Elements().ToList();
            int next = 0;
            foreach (XElement child in expected.Elements())
            {
                // Children are matched as an ordered subsequence: the scan skips written children
                // of other names and never goes back. For expected [a, b], written [a, x, b]
                // passes. Written [b, a] fails, because once a is found at index 1 the search for
                // b starts at index 2.
                while (next < actualChildren.Count && actualChildren[next].Name.LocalName != child.Name.LocalName)
                {
                    next++;
                }
                Assert.True(next < actualChildren.Count, $"element {child.Name.LocalName} missing under {actual.Name.LocalName}: {actual}");
                AssertContains(child, actualChildren[next]);
                // Moving past the matched child keeps two expected siblings of the same name from
                // both matching one written element.
                next++;
            }
        }

        private static void AssertEquivalent(string input, string written)
        {
            // The input is the expected side, so extra content the writer adds passes, while
            // anything it drops fails.
            AssertContains(XElement.Parse(input), XElement.Parse(written));
        }

        [Fact]
        public void FormMLRoundTrips()
        {
            FmlRoot root = FmlRoot.create(Stream(FormML));
            string written = root.toXml();
            AssertEquivalent(FormML, written);
            // Writing the re-parsed output must give the same string, so whatever the writer adds
            // must itself survive a parse and write unchanged.
            Assert.Equal(written, FmlRoot.create(Stream(written)).toXml());
        }

        [Fact]
        public void PrintListMLRoundTrips()
        {
            PlmlRoot root = PlmlRoot.create(Stream(PrintListML));
            string written = root.toXml();
            AssertEquivalent(PrintListML, written);
            // The formset id from the input must be found by lookup after parsing, not just be
            // present in the written text.
            Assert.True(root.getFormset("Sample").isPresent());
            Assert.Equal(written, PlmlRoot.create(Stream(written)).toXml());
            // A form's description child is kept when the list is parsed.
            PlmlRoot described = PlmlRoot.create(Stream(
                "<PrintListML><formset id=\"Sample\"><form id=\"FormA\"><description>Form A</description></form></formset></PrintListML>"));
            PlmlFormset formset = (PlmlFormset)described.getFormset("Sample").get();
            // getForms is read as a Java list with get(0), the first and only form. Its
            // description element must be kept as a node.
            Assert.True(((PlmlForm)formset.getForms().get(0)).getDescriptionNode().isPresent());
        }

        [Fact]
        public void PrintFormatMLRoundTrips()
        {
            PfmlRoot root = PfmlRoot.create(Stream(PrintFormatML));
            string written = root.toXml();
            AssertEquivalent(PrintFormatML, written);
            Assert.Equal(written, PfmlRoot.create(Stream(written)).toXml());
        }

        [Fact]
        public void TemplateFormMLRoundTrips()
        {
            TfmlRoot root = TfmlRoot.create(Stream(TemplateFormML));
            string written = root.toXml();
            AssertEquivalent(TemplateFormML, written);
            Assert.Equal(written, TfmlRoot.create(Stream(written)).toXml());
        }

        [Fact]
        public void PrintJobMLRoundTrips()
        {
            PjmlRoot root = PjmlRoot.create(Stream(PrintJobML));
            string written = root.toXml();
            AssertEquivalent(PrintJobML, written);
            // The embedded PrintListML child must be found as the job's print list.
            Assert.True(root.getPrintList().isPresent());
            Assert.Equal(written, PjmlRoot.create(Stream(written)).toXml());
            // Any other child is the job's data.
            Assert.Equal(1, PjmlRoot.create(Stream("<PrintJobML><Payroll/></PrintJobML>")).getData().size());
        }

        // The least description there is, for reading a description element on its own.
        private sealed class Description : PlmlDescription
        {
            /// <summary>
            /// The test below reaches this instance only through the builder's parse and build and
            /// getDescriptionConcatenater, so these members return empty values.
            /// </summary>
            public override string getId() => null;
            public override int getChildCount() => 0;
            public override java.lang.Iterable getChildren() => null;
            public override com.intuit.cg.fs.fps.ml.common.Element get(com.intuit.cg.fs.fps.identity.Item.FullId id) => null;
            public override bool accept(PlmlVisitor visitor) => false;
            /// <summary>
            /// The base builder is constructed around a fresh Description. This is how the test
            /// gets a PlmlDescription.Builder without parsing a whole print list.
            /// </summary>
            internal sealed class Builder : PlmlDescription.Builder { internal Builder() : base(new Description()) { } }
        }

        [Fact]
        public void PrintListDescriptionKeepsItsConcatenate()
        {
            var builder = new Description.Builder();
            // The description mixes plain text with a concatenate element holding a literal and a
            // field reference.
            builder.parse(Stream("<description>Form <concatenate><literal>A</literal><field id=\"Name\"/></concatenate></description>"));
            Concatenater concatenater = builder.build().getDescriptionConcatenater();
            Assert.NotNull(concatenater);
            // Two child elements, the literal and the field, must survive parsing. The text before
            // the concatenate is not counted.
            Assert.Equal(2, concatenater.getNode().getChildElements().size());
        }
    }
}
