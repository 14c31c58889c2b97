/*
 * Checks the engine's input side. XML is parsed into XmlElement trees by DocumentHandler through
 * two small java.util.function.Function adapters, then read through InputContext paths and XPath
 * expressions. Other tests pin the print header SSN checksum, state scan-line check digits and
 * comma money formatters to fixed inputs and outputs.
 */
using Xunit;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;

namespace Tests003
{
    // The foundations the engine reads its input with: input-context paths and XPath, the print
    // header's SSN checksum, the check digits of state scan lines and the legacy money formats.
    public class FoundationTests
    {
        /// <summary>
        /// Two Person records, Ann aged 40 and Bob aged 7. The path and XPath tests below derive
        /// their expected values from these.
        /// </summary>
        private const string Data = "<Data><Person id=\"1\"><Name>Ann</Name><Age>40</Age></Person><Person id=\"2\"><Name>Bob</Name><Age>7</Age></Person></Data>";

        private sealed class BuilderForTag : java.lang.Object, java.util.function.Function
        {
            /// <summary>
            /// Maps an element's tag name to a new XmlElement builder, so the parser builds
            /// XmlElement nodes.
            /// </summary>
            public object apply(object tag) => XmlElement.builder((string)tag);
        }

        private sealed class BuildHandler : java.lang.Object, java.util.function.Function
        {
            /// <summary>
            /// Builds the finished handler's result, which Parse then casts to XmlElement.
            /// </summary>
            public object apply(object handler) => ((ContentHandler)handler).build();
        }

        private static XmlElement Parse(string xml)
        {
            var input = new java.io.ByteArrayInputStream(System.Text.Encoding.UTF8.GetBytes(xml));
            return (XmlElement)DocumentHandler.parseWithStripOfBadInput(input, null, new BuilderForTag(), new BuildHandler());
        }

        [Fact]
        public void InputContextResolvesRelativeAbsoluteAndMissingPaths()
        {
            InputContext root = InputContext.createRoot(Parse(Data));
            InputContext persons = root.createContext("Person");

            Assert.Equal(2, persons.getCount());
            // Positions are 1-based: position 2 of the Person selection is Bob.
            InputContext second = persons.getPositionContext(2);
            Assert.Equal("Bob", second.getInputValue("Name"));
            // position() and last() of a repeated element come from the selection it is part of.
            Assert.Equal(2, second.getPositionInContext());
            Assert.Equal(2, second.getCountInContext());
            // An absolute path is read from the document root, wherever the context stands.
            Assert.Equal("Bob", persons.getPositionContext(1).getInputValue("/Data/Person[2]/Name"));
            // A missing path yields a none context rather than null, while a missing value reads
            // as null.
            Assert.True(root.createContext("Nope").isNone());
            Assert.Null(root.getInputValue("Nope"));
        }

        [Fact]
        public void XPathExpressionIsEvaluatedOverAnElement()
        {
            InputContext root = InputContext.createRoot(Parse(Data));
            var expression = com.intuit.cg.fs.fps.xpath.XPath.parse("Person[2]/Age + 1");
            // Bob's Age 7 plus 1 gives 8.0.
            Assert.Equal(8.0, expression.evaluateAsNumber(root.getEvaluationContext()).doubleValue());
        }

        [Fact]
        public void ChainedXPathOperatorsGroupFromTheLeft()
        {
            InputContext root = InputContext.createRoot(Parse(Data));
            // Left grouping gives (40 - 7) - 3 = 30. Right grouping would give 40 - (7 - 3) = 36.
            Assert.Equal(30.0, com.intuit.cg.fs.fps.xpath.XPath.parse("Person[1]/Age - Person[2]/Age - 3").evaluateAsNumber(root.getEvaluationContext()).doubleValue());
            // Left grouping gives (8 div 4) div 2 = 1. Right grouping would give 8 div (4 div 2) =
            // 4.
            Assert.Equal(1.0, com.intuit.cg.fs.fps.xpath.XPath.parse("8 div 4 div 2").evaluateAsNumber(root.getEvaluationContext()).doubleValue());
        }

        [Fact]
        public void PrimarySsnChecksumComesFromThePrintHeaderForm()
        {
            string formMl = "<FormML><formset id=\"F\"><form id=\"Other\"><field id=\"PrimarySSN\"><value>999999999</value></field></form>"
                + "<form id=\"PrintHeader\"><field id=\"PrimarySSN\"><value>123456789</value></field></form></formset></FormML>";
            var root = com.intuit.cg.fs.fps.ml.form.FmlRoot.create(new java.io.ByteArrayInputStream(System.Text.Encoding.UTF8.GetBytes(formMl)));
            var expected = com.intuit.cg.fs.common.Checksum.getInstance();
            expected.update("123456789");
            // The expected checksum is fed only the PrintHeader form's 123456789. The Other form's
            // 999999999 in the same formset must therefore be passed over.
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
            // Money is written as nine digits of cents: 12.5 is 1250 cents, 000001250, and 5 is
            // 500 cents, 000000500.
            Assert.Equal("000001250", money.transform("12.5", "", null, null));
            Assert.Equal("000000500", money.transform("5", "", null, null));
            // 10000000.00 is 1000000000 cents. That is ten digits, one more than the nine-digit
            // results above, and it is refused.
            Assert.Throws<com.intuit.cg.fs.fps.checkdigit.InvalidCheckDigitInputException>(() => money.transform("10000000.00", "", null, null));

            var letters = com.intuit.cg.fs.fps.checkdigit.CheckDigitFactory.getCheckDigit("ILIndividualNumericPost");
            Assert.Equal("01020500", letters.transform("Abe", "", null, null));
        }

        [Fact]
        public void CommaMoneyDropsTheDecimalPointWithZeroPennies()
        {
            // Formats a raw value through the formatter of the given name. The field's first
            // constructor argument is left null.
            string Format(string name, string value) =>
                com.intuit.cg.fs.fps.format.FormatterFactory.getFormatter(name).format(new com.intuit.cg.fs.fps.format.Field(null, value)).getFormattedValue();
            Assert.Equal("1,234", Format("AbsMoneyCOMMA", "-1234.00"));
            Assert.Equal("1,234.50", Format("AbsMoneyCOMMA", "1234.50"));
            // The parenthesised variant wraps a negative amount in parentheses, while the plain
            // one just drops the sign. Both drop .00 but keep .50.
            Assert.Equal("(1,234)", Format("LPARENAbsMoneyCOMMARPAREN", "-1234.00"));
            Assert.Equal("1,234", Format("LPARENAbsMoneyCOMMARPAREN", "1234.00"));
        }
    }
}
