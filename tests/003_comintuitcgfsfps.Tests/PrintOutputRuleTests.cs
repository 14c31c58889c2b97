using Xunit;
using com.intuit.cg.fs.fps;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.format;
using com.intuit.cg.fs.fps.pdf.itext;
using com.intuit.cg.fs.fps.testclient;

namespace Tests003
{
    // Rules the print outputs rest on: text fitting on the page, table totals, unique zip entries
    // and the paths of test-client data.
    public class PrintOutputRuleTests
    {
        private static ITextCanvas CanvasWithHelvetica(float size)
        {
            var document = new com.belvolio.text.Document(com.belvolio.text.PageSize.LETTER);
            var writer = com.belvolio.text.pdf.PdfWriter.getInstance(document, new java.io.ByteArrayOutputStream());
            document.open();
            var canvas = new ITextCanvas(writer.getDirectContent());
            canvas.applyFont((PdfFont)ITextFactory.INSTANCE.getFont(PdfFontName.HELVETICA, PdfFontStyle.NORMAL).get(), size);
            return canvas;
        }

        [Fact]
        public void TextTooWideForItsFieldIsCutAtTheJustifiedSideOrScaledDown()
        {
            var canvas = CanvasWithHelvetica(10f);
            var region = PdfRegion.create(0f, 0f, 40f, 12f, 0f, null);
            const string text = "ABCDEFGHIJKLMNOP";

            var left = canvas.trimToFit(region, text, PdfJustification.LEFT);
            var right = canvas.trimToFit(region, text, PdfJustification.RIGHT);

            Assert.True(left.Length < text.Length && text.StartsWith(left));
            Assert.True(right.Length < text.Length && text.EndsWith(right));
            Assert.True(canvas.getEffectiveTextWidth(left) <= region.getWidth() + 0.01f);
            Assert.Equal("AB", canvas.trimToFit(region, "AB", PdfJustification.LEFT));
            Assert.True(canvas.scaleToFit(region, text) < 100f);
            Assert.Equal(100f, canvas.scaleToFit(region, "A"));
        }

        [Fact]
        public void TableTotalAddsTheNumbersOfItsColumnAndSkipsText()
        {
            var total = new TableTotalField("Total");
            Assert.Null(total.getField());

            total.add(new Field("a", null, "1,234.50", null, null));
            total.add(new Field("b", null, "$10", null, null));
            total.add(new Field("c", null, "see attached", null, null));

            Assert.Equal("1244.50", total.getField().getValue());
            Assert.Equal("Total", total.getId());
        }

        [Fact]
        public void ZipEntryNamesAreMadeUniqueBeforeTheExtension()
        {
            var used = new java.util.HashMap();
            Assert.Equal("1040.pdf", ZipJob.resolveDuplicates("1040.pdf", used));
            Assert.Equal("1040_2.pdf", ZipJob.resolveDuplicates("1040.pdf", used));
            Assert.Equal("1040_3.pdf", ZipJob.resolveDuplicates("1040.pdf", used));
            Assert.Equal("W2", ZipJob.resolveDuplicates("W2", used));
            Assert.Equal("W2_2", ZipJob.resolveDuplicates("W2", used));
        }

        [Fact]
        public void TestClientPathsDropEveryPredicate()
        {
            Assert.Equal("/FormML/formset/form/field", PredicateStripper.strip("/FormML/formset[@id='US']/form[field[@id='a']='1']/field"));
            Assert.Equal("/a/b", PredicateStripper.strip("/a[@x=']']/b"));
            Assert.Null(PredicateStripper.strip(null));
        }
    }
}
