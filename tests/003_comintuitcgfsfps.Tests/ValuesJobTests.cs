using System.IO;
using System.Text;
using Xunit;
using com.intuit.cg.fs.fps;
using com.intuit.cg.fs.fps.repository;
using com.intuit.service.fps.api;
using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;

namespace Tests003
{
    // Job 4 of the engine: the FormML's values as FormValueML, alone or followed by the PDF.
    [Collection("Engine")]
    public class ValuesJobTests
    {
        /// <summary>
        /// Content, Sample and the font folder are shared with the catalogue tests, so both read
        /// one set of files.
        /// </summary>
        private static readonly string Content = CatalogueJobTests.Content;
        private static readonly string FormMl = File.ReadAllText(Path.Combine(CatalogueJobTests.Sample, "input", "sample-formml.xml"));

        /// <summary>
        /// One job over the same content folder and FormML, differing only in print type, for the
        /// Service calls.
        /// </summary>
        private static PrintJob Job(PrintType type) =>
            (PrintJob)PrintJob.builder("LocalTest").repository(new ServiceFormsetRepository(new java.io.File(Content)))
                .printOptions(new PrintOptions().setPrintType(type)).dataString(FormMl).build();

        /// <summary>
        /// The names, city and status text of both forms are expected in the output.
        /// </summary>
        private static void AssertValues(string formValueMl)
        {
            Assert.Contains("FormA", formValueMl);
            Assert.Contains("Jane Sample", formValueMl);
            Assert.Contains("Springfield", formValueMl);
            Assert.Contains("FormB", formValueMl);
            Assert.Contains("Paid in full", formValueMl);
        }

        [Fact]
        public void ValuesOnly()
        {
            var app = new Application("LocalTest", new java.io.File(Content), new java.io.File(CatalogueJobTests.Fonts));
            var fromFormMl = new java.io.ByteArrayOutputStream();
            // The Application path: FormML straight to the writer.
            app.createFormML(FormMl).writeDocument(fromFormMl, new PrintOptions().setPrintType(PrintType.VALUES_ONLY));
            AssertValues(Encoding.UTF8.GetString(fromFormMl.toByteArray()));

            // With smart worksheets the values come out of the values-and-PDF writer, without the PDF.
            var smart = new java.io.ByteArrayOutputStream();
            // The smart-worksheet output must match the plain output byte for byte, so it cannot
            // carry a length prefix or any PDF bytes.
            app.createFormML(FormMl).writeDocument(smart, new PrintOptions().setPrintType(PrintType.VALUES_ONLY).setSmartWorksheets(true));
            Assert.Equal(fromFormMl.toByteArray(), smart.toByteArray());

            var fromService = new java.io.ByteArrayOutputStream();
            // The Service path must give the same values as the Application path.
            new Service(new ServiceFormsetRepository(new java.io.File(Content))).generateValuesOnly(fromService, Job(PrintType.VALUES_ONLY), "LocalTest");
            AssertValues(Encoding.UTF8.GetString(fromService.toByteArray()));
        }

        // The 9-digit ASCII length of the FormValueML, the FormValueML, then the PDF.
        [Fact]
        public void ValuesAndPdf()
        {
            var app = new Application("LocalTest", new java.io.File(Content), new java.io.File(CatalogueJobTests.Fonts));
            var fromFormMl = new java.io.ByteArrayOutputStream();
            app.createFormML(FormMl).writeDocument(fromFormMl, new PrintOptions().setPrintType(PrintType.VALUES_AND_PDF));
            var fromService = new java.io.ByteArrayOutputStream();
            new Service(new ServiceFormsetRepository(new java.io.File(Content))).generateValuesAndPdf(fromService, Job(PrintType.VALUES_AND_PDF), false, "LocalTest");

            // Both paths are held to the same layout.
            foreach (byte[] bytes in new[] { fromFormMl.toByteArray(), fromService.toByteArray() })
            {
                // The prefix is zero-padded decimal: "000001234" gives 1234, and the PDF then
                // starts at byte 9 + 1234 = 1243.
                int length = int.Parse(Encoding.ASCII.GetString(bytes, 0, 9));
                AssertValues(Encoding.UTF8.GetString(FormValueAndPdfDocWriter.readFormValueML(new java.io.ByteArrayInputStream(bytes))));
                // The range copies everything after the FormValueML, which must open as a PDF on
                // its own.
                using var pdf = UglyToad.PdfPig.PdfDocument.Open(bytes[(9 + length)..]);
                string text = string.Concat(System.Linq.Enumerable.Select(pdf.GetPages(), p => p.Text));
                Assert.Contains("Jane Sample", text);
                Assert.Contains("Paid in full", text);
            }
        }
    }
}
