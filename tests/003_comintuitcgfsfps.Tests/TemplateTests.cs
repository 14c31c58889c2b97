using System;
using System.IO;
using System.Linq;
using Xunit;
using UglyToad.PdfPig;
using FpsService = com.intuit.service.fps.api.FpsService;
using PrintListOptions = com.intuit.service.fps.api.PrintListOptions;
using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;

namespace Tests003
{
    // FormML printed onto the blank forms of the sample formset: the formset and form templates
    // place each value at its field, the form models fill one page per form.
    public class TemplateTests
    {
        // The sample content beside the sources (the build output may sit anywhere).
        private static string SampleDir([System.Runtime.CompilerServices.CallerFilePath] string source = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", "..", "003_comintuitcgfsfps", "sample"));
        }

        [Fact]
        public void FormMlValuesArePrintedOntoTheirForms()
        {
            string sample = SampleDir();
            FpsService.initialize("TemplateTests", Path.Combine(Path.GetTempPath(), "tpl003-FpsService.log"),
                Path.Combine(sample, "content"), Path.Combine(sample, "content", "fonts"));
            string formMl = File.ReadAllText(Path.Combine(sample, "input", "sample-formml.xml"));
            var listOptions = new PrintListOptions().setIncludeRecords(false).setRequireFormMLStatusPOR(false)
                .setRequireFormMLStatusActive(false).setCalculateAttachments(false);

            byte[] pdf = FpsService.getPrintJob(formMl, "<PrintListML/>", listOptions, new PrintOptions());

            using var document = PdfDocument.Open(pdf);
            Assert.Equal(2, document.NumberOfPages);
            string first = string.Join(" ", document.GetPage(1).GetWords().Select(w => w.Text));
            string second = string.Join(" ", document.GetPage(2).GetWords().Select(w => w.Text));
            Assert.Contains("Jane Sample", first);
            Assert.Contains("Springfield", first);
            Assert.Contains("Paid in full", second);
            Assert.DoesNotContain("Jane", second);
        }
    }
}
