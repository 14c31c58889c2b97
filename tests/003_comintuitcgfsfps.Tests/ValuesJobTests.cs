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
        private static readonly string Content = CatalogueJobTests.Content;
        private static readonly string FormMl = File.ReadAllText(Path.Combine(CatalogueJobTests.Sample, "input", "sample-formml.xml"));

        private static PrintJob Job(PrintType type) =>
            (PrintJob)PrintJob.builder("LocalTest").repository(new ServiceFormsetRepository(new java.io.File(Content)))
                .printOptions(new PrintOptions().setPrintType(type)).dataString(FormMl).build();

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
            app.createFormML(FormMl).writeDocument(fromFormMl, new PrintOptions().setPrintType(PrintType.VALUES_ONLY));
            AssertValues(Encoding.UTF8.GetString(fromFormMl.toByteArray()));

            var fromService = new java.io.ByteArrayOutputStream();
            new Service(new ServiceFormsetRepository(new java.io.File(Content))).generateValuesOnly(fromService, Job(PrintType.VALUES_ONLY), "LocalTest");
            AssertValues(Encoding.UTF8.GetString(fromService.toByteArray()));
        }
    }
}
