using Xunit;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.format;
using com.intuit.cg.fs.fps.ml.common;
using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;
using Container = com.intuit.cg.fs.fps.util.Container;
using Containers = com.intuit.cg.fs.fps.util.Containers;

namespace Tests003
{
    // The foundations the engine reads its input and formats its fields with.
    public class FoundationTests
    {
        private const string Data = "<Data><Person id=\"1\"><Name>Ann</Name><Age>40</Age></Person><Person id=\"2\"><Name>Bob</Name><Age>7</Age></Person></Data>";

        private sealed class BuilderForTag : java.lang.Object, java.util.function.Function
        {
            public object apply(object tag) => XmlElement.builder((string)tag);
        }

        private sealed class BuildHandler : java.lang.Object, java.util.function.Function
        {
            public object apply(object handler) => ((ContentHandler)handler).build();
        }

        private static XmlElement Parse(string xml)
        {
            var input = new java.io.ByteArrayInputStream(System.Text.Encoding.UTF8.GetBytes(xml));
            return (XmlElement)DocumentHandler.parseWithStripOfBadInput(input, null, new BuilderForTag(), new BuildHandler());
        }

        private static string Format(string formatter, string value)
        {
            return FormatterFactory.getFormatter(formatter).format(new Field("f", null, value, null, null)).getFormattedValue();
        }

        [Fact]
        public void InputContextResolvesRelativeAbsoluteAndMissingPaths()
        {
            InputContext root = InputContext.createRoot(Parse(Data));
            InputContext persons = root.createContext("Person");

            Assert.Equal(2, persons.getCount());
            InputContext second = persons.getPositionContext(2);
            Assert.Equal("Bob", second.getInputValue("Name"));
            // position() and last() of a repeated element come from the selection it is part of.
            Assert.Equal(2, second.getPositionInContext());
            Assert.Equal(2, second.getCountInContext());
            // An absolute path is read from the document root, wherever the context stands.
            Assert.Equal("Bob", persons.getPositionContext(1).getInputValue("/Data/Person[2]/Name"));
            Assert.True(root.createContext("Nope").isNone());
            Assert.Null(root.getInputValue("Nope"));
        }

        [Fact]
        public void XPathExpressionIsEvaluatedOverAnElement()
        {
            InputContext root = InputContext.createRoot(Parse(Data));
            var expression = com.intuit.cg.fs.fps.xpath.XPath.parse("Person[2]/Age + 1");
            Assert.Equal(8.0, expression.evaluateAsNumber(root.getEvaluationContext()).doubleValue());
        }

        [Fact]
        public void ContainersHandBackTheChangedContainer()
        {
            Container empty = Containers.list();
            Container one = empty.add("a");
            Assert.True(empty.isEmpty());
            Assert.Equal(1, one.size());

            Container frozen = one.add("b").immutable();
            Container grown = frozen.add("c");
            Assert.Equal(2, frozen.size());
            Assert.Equal(3, grown.size());

            // replace swaps an equal element in place and appends an unknown one.
            Assert.Equal("a b", frozen.replace("a").toString());
            Assert.Equal("a b z", frozen.replace("z").toString());
            Assert.Equal("b", frozen.remove("a").toString());
            Assert.Equal("a b", frozen.toString());
        }

        [Fact]
        public void PhoneFormattersLayOutTenDigits()
        {
            Assert.Equal("(555)123-4567", Format("LPARENPhone3RPARENPhone3DASHPhone4", "5551234567"));
            Assert.Equal("(555) 123-4567", Format("LPARENPhone3RPARENSPACEPhone3DASHPhone4", "5551234567"));
            Assert.Equal("555-123-4567", Format("Phone3DASHPhone3DASHPhone4", "5551234567"));
            Assert.Throws<InvalidInputException>(() => Format("Phone3Phone3Phone4", "555123"));
        }

        [Fact]
        public void MonthYearFormattersSplitMonthAndYear()
        {
            Assert.Equal("07/2024", Format("Month2SLASHYear4", "072024"));
            Assert.Equal("07/24", Format("Month2SLASHYear2", "072024"));
            Assert.Equal("07 2024", Format("Month2SPACEYear4", "072024"));
            Assert.Throws<InvalidInputException>(() => Format("Month2SLASHYear4", "7/2024"));
        }

        [Fact]
        public void PrimarySsnChecksumComesFromThePrintHeaderForm()
        {
            string formMl = "<FormML><formset id=\"F\"><form id=\"Other\"><field id=\"PrimarySSN\"><value>999999999</value></field></form>"
                + "<form id=\"PrintHeader\"><field id=\"PrimarySSN\"><value>123456789</value></field></form></formset></FormML>";
            var root = com.intuit.cg.fs.fps.ml.form.FmlRoot.create(new java.io.ByteArrayInputStream(System.Text.Encoding.UTF8.GetBytes(formMl)));
            var expected = com.intuit.cg.fs.common.Checksum.getInstance();
            expected.update("123456789");
            Assert.Equal(expected.getResult(), com.intuit.cg.fs.fps.PrimarySSN.checksum(root));
            // Without a root nothing is checksummed.
            Assert.Equal(com.intuit.cg.fs.common.Checksum.getInstance().getResult(), com.intuit.cg.fs.fps.PrimarySSN.checksum(null));
        }

        [Fact]
        public void CheckDigitsOfTheStateScanLines()
        {
            var ssn = com.intuit.cg.fs.fps.checkdigit.CheckDigitFactory.getCheckDigit("NYIndividualSSN");
            Assert.Equal("3", ssn.transform("123456789", "", null, null));
            Assert.Throws<com.intuit.cg.fs.fps.checkdigit.InvalidCheckDigitInputException>(() => ssn.transform("1234", "", null, null));

            var money = com.intuit.cg.fs.fps.checkdigit.CheckDigitFactory.getCheckDigit("ILIndividualMoney");
            Assert.Equal("000001250", money.transform("12.5", "", null, null));
            Assert.Equal("000000500", money.transform("5", "", null, null));
            Assert.Throws<com.intuit.cg.fs.fps.checkdigit.InvalidCheckDigitInputException>(() => money.transform("10000000.00", "", null, null));

            var letters = com.intuit.cg.fs.fps.checkdigit.CheckDigitFactory.getCheckDigit("ILIndividualNumericPost");
            Assert.Equal("01020500", letters.transform("Abe", "", null, null));
        }

        [Fact]
        public void XmlElementBuilderParsesAStreamAndKeepsWhitespaceWhereAsked()
        {
            string xml = "<root a=\"1\">\n  <keep> </keep>\n  <drop> </drop>\n  <text>x y</text>\n</root>";
            XmlElement root = XmlElement.builder("root").honorTextWhitespaceIn("keep")
                .parse(new java.io.ByteArrayInputStream(System.Text.Encoding.UTF8.GetBytes(xml))).build();

            Assert.Equal("root", root.getTagName());
            // Indentation between the children is not text of the root.
            Assert.False(root.getTextContent().isPresent());
            XmlElement keep = (XmlElement)root.getChildElement("keep").get();
            XmlElement drop = (XmlElement)root.getChildElement("drop").get();
            XmlElement text = (XmlElement)root.getChildElement("text").get();
            Assert.Equal(" ", keep.getTextContent().get());
            Assert.False(drop.getTextContent().isPresent());
            Assert.Equal("x y", text.getTextContent().get());
        }

        [Fact]
        public void FormMapKeyJoinsFormsetAndFormIds()
        {
            var type = com.intuit.cg.fs.fps.identity.Item.Type.FORMSET;
            var formset = type.createId(null, "1040");
            var form = com.intuit.cg.fs.fps.identity.Item.Type.FORM.createId(formset, "SchA");
            var field = com.intuit.cg.fs.fps.identity.Item.Type.FIELD.createId(form, "Line1");
            var key = new java.lang.StringBuilder();
            field.makeFormMapKey(key);
            Assert.Equal("1040/SchA", key.toString());
            Assert.Equal("formset[@id='1040']/form[@id='SchA']/field[@id='Line1']", field.toString());
        }

        [Fact]
        public void GeneratorTypedAsTheBaseBuildsItsOwnEvent()
        {
            com.intuit.cg.fs.fps.journal.GenericEventGenerator generator =
                new com.intuit.cg.fs.fps.journal.DomainEvent.Generator(com.intuit.cg.fs.fps.journal.Event.Severity.WARNING);
            var generated = generator.message("Denied no role").generate();
            Assert.IsType<com.intuit.cg.fs.fps.journal.DomainEvent>(generated);
            Assert.Equal("Denied no role", generated.getMessage());
            Assert.Same(com.intuit.cg.fs.fps.journal.Event.Severity.WARNING, generated.getSeverity());
        }

        [Fact]
        public void FieldWithoutPrintFormatPrintsItsValue()
        {
            var field = new Field("f", null, "12.50", InputContext.none(), OutputContext.none());
            Assert.Equal("12.50", field.getFormattedValue(InputContext.none(), OutputContext.none()));
            field.setFormattedValue("$12.50");
            Assert.Equal("$12.50", field.getFormattedValue(InputContext.none(), OutputContext.none()));
        }
    }
}
