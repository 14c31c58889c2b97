using Xunit;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.formatter;

namespace Tests003
{
    // Formatters as print formats hold them: a parsed sequence whose <test> elements are run by
    // the engine's own FmtTestRunner; each failed test is one message in its result.
    public class FormatterTests
    {
        // The context the formatters run in, its time of the run pinned.
        private sealed class PinnedTime : BaseInputContext, InputContext
        {
            internal PinnedTime() : base(null, com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext.NULL, null) { }
            public java.time.LocalDateTime getUtcDateTime() => java.time.LocalDateTime.of(2021, 3, 15, 8, 30);
        }

        private static FmtTestRunner Run(string formatter, params string[] inputAndExpect)
        {
            var xml = new System.Text.StringBuilder("<sequence>").Append(formatter);
            for (int i = 0; i < inputAndExpect.Length; i += 2)
            {
                xml.Append("<test input=\"").Append(inputAndExpect[i]).Append("\" expect=\"").Append(inputAndExpect[i + 1]).Append("\"/>");
            }
            var input = new java.io.ByteArrayInputStream(System.Text.Encoding.UTF8.GetBytes(xml.Append("</sequence>").ToString()));
            var sequence = (FmtSequenceBase)FmtSequence.builder().parse(input).build();
            var runner = new FmtTestRunner(new PinnedTime());
            runner.runAnyTests(sequence);
            Assert.Equal(inputAndExpect.Length / 2, runner.getTestCount());
            return runner;
        }

        private static void Passes(string formatter, params string[] inputAndExpect)
        {
            Assert.Equal("", Run(formatter, inputAndExpect).getResult().toString());
        }

        [Fact]
        public void ArithmeticAddsAndMultiplies()
        {
            Passes("<add><number/><number operation=\"literal\" select=\"2\"/></add>", "3", "5");
            Passes("<multiply><number/><number operation=\"literal\" select=\"4\"/></multiply>", "2.5", "10.0");
        }

        [Fact]
        public void BooleanAndOr()
        {
            Passes("<and><boolean/><boolean operation=\"literal\" select=\"true\"/></and>", "true", "true", "false", "false");
            Passes("<or><boolean/><boolean operation=\"literal\" select=\"false\"/></or>", "true", "true", "false", "false");
        }

        [Fact]
        public void OrOfBlankAndFalseIsBlank()
        {
            Passes("<or><boolean/><boolean operation=\"literal\" select=\"false\"/></or>", "", "");
        }

        [Fact]
        public void SwitchPicksTheMatchingCaseElseTheDefault()
        {
            Passes("<switch><case select=\"1\" substitute=\"one\"/><default substitute=\"many\"/></switch>", "1", "one", "7", "many");
        }

        [Fact]
        public void NumberWithDecimalMarkAndDateWithPattern()
        {
            Passes("<number decimalMark=\",\" thousandsSeparator=\".\"/>", "1234.5", "1.234,5");
            // The date formatter prints the date of the run in its pattern.
            Passes("<date pattern=\"yyyy-MM-dd\"/>", "x", "2021-03-15");
            // A failing test is reported, not thrown.
            Assert.Equal(1, Run("<number decimalMark=\",\"/>", "1.5", "1.5").getResult().size());
        }
    }
}
