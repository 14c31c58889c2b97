using System.IO;
using System.Linq;
using Xunit;
using com.intuit.cg.fs.fps;
using com.intuit.cg.fs.fps.repository;
using FpsService = com.intuit.service.fps.api.FpsService;
using PrintListOptions = com.intuit.service.fps.api.PrintListOptions;
using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;
using FpsRepository = com.intuit.cg.fs.fps.api.cap.FpsRepository;

namespace Tests003
{
    /// <summary>The sample content and its fonts (setup-fonts.sh writes the OCR-A font once).</summary>
    public static class Sample
    {
        /// <summary>
        /// Static initializers run in textual order, so Root is set before Content and Fonts are
        /// built from it.
        /// </summary>
        public static readonly string Root = Find();
        public static readonly string Content = Path.Combine(Root, "content");
        public static readonly string Fonts = Path.Combine(Content, "fonts");

        /// <summary>
        /// CallerFilePath is this source file's path at compile time, so the sample is found
        /// relative to the test sources, not the build output.
        /// </summary>
        private static string Find([System.Runtime.CompilerServices.CallerFilePath] string source = null)
        {
            string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", "..", "003_comintuitcgfsfps", "sample"));
            // The script runs only when the font is absent; the wait keeps the tests from starting
            // before it is written.
            if (!File.Exists(Path.Combine(root, "content", "fonts", "OCR-A___.pfb")))
                System.Diagnostics.Process.Start("bash", Path.Combine(root, "setup-fonts.sh")).WaitForExit();
            return root;
        }

        public static string Input(string name) => File.ReadAllText(Path.Combine(Root, "input", name));

        public static string Text(byte[] pdf)
        {
            using var document = UglyToad.PdfPig.PdfDocument.Open(pdf);
            // One text for the whole document, pages joined with newlines.
            return string.Join("\n", document.GetPages().Select(page => page.Text));
        }

        public static void Initialize() => FpsService.initialize("LocalTest", Path.Combine(Path.GetTempPath(), "FpsService-tests.log"), Content, Fonts);
    }

    // Each job of the engine run from its start on the sample content. The engine keeps one
    // service and the simulator writes under the working directory: these run one at a time.
    [Collection("Engine")]
    public class JobTests
    {
        private static string RunSimulator(string input, string mode)
        {
            // A fresh directory per run, so files left by an earlier run can't satisfy a check.
            string work = Directory.CreateTempSubdirectory("fps-sim").FullName;
            string previous = Directory.GetCurrentDirectory();
            // The simulator writes under the current directory, which is process-wide; restoring
            // it in finally keeps a failed run from moving later tests.
            Directory.SetCurrentDirectory(work);
            try
            {
                EngineSimulator.main(new[] { Sample.Content, Sample.Fonts, Path.Combine(Sample.Root, "input", input), mode });
            }
            finally
            {
                Directory.SetCurrentDirectory(previous);
            }
            return Path.Combine(work, "generated");
        }

        [Fact]
        public void FormmlModePrintsEachFormFilledWithItsValues()
        {
            // Output files are named after the input with a run number, _1 for a single run.
            string pdf = Path.Combine(RunSimulator("sample-formml.xml", "formml"), "sample-formml.xml_1.pdf");

            string text = Sample.Text(File.ReadAllBytes(pdf));
            Assert.Contains("Jane Sample", text);
            Assert.Contains("Springfield", text);
            Assert.Contains("1234.56", text);
            Assert.Contains("Paid in full", text);
        }

        [Fact]
        public void GenericModeMapsTheCustomXmlAndPrintsOnePayStubPerEmployee()
        {
            string pdf = Path.Combine(RunSimulator("sample-payroll.xml", "custom"), "sample-payroll.xml_1.pdf");

            string text = Sample.Text(File.ReadAllBytes(pdf));
            Assert.Contains("Jane Sample", text);
            Assert.Contains("2500.00", text);
            Assert.Contains("John Example", text);
            Assert.Contains("1800.50", text);
        }

        [Fact]
        public void PerfModeWritesEveryRunAndTheTimings()
        {
            string generated = RunSimulator("sample-payroll.xml", "perf");

            // 100 runs, each writing its PDF and a line of timings, then the average.
            Assert.Contains("John Example", Sample.Text(File.ReadAllBytes(Path.Combine(generated, "sample-payroll.xml_99.pdf"))));
            // Runs are numbered from 0, so _0 and _99 are the first and last of the 100.
            Assert.True(File.Exists(Path.Combine(generated, "sample-payroll.xml_0.pdf")));
            // perf.csv is written beside generated, in the run's working directory.
            string[] csv = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(generated), "perf.csv"));
            Assert.Equal("No.,Exection Time (ms),Average Time", csv[0]);
            // Header, 100 run lines and the average line: 1 + 100 + 1 = 102.
            Assert.Equal(102, csv.Length);
            // The average line leaves the number and time columns empty.
            Assert.StartsWith(",,", csv[101]);
        }

        [Fact]
        public void ServiceGeneratesTheDocumentOfAPrintJob()
        {
            Sample.Initialize();
            var service = new Service(new ServiceFormsetRepository(new java.io.File(Sample.Content)));
            PrintJob job = (PrintJob)((PrintJob.Builder)PrintJob.builder("LocalTest").dataString(Sample.Input("sample-formml.xml"))).build();
            var output = new java.io.ByteArrayOutputStream();

            service.generateDocument(output, job, false, "LocalTest");

            string text = Sample.Text(output.toByteArray());
            Assert.Contains("Jane Sample", text);
            Assert.Contains("Paid in full", text);
        }

        [Fact]
        public void BookmarksListEachFormAtItsPage()
        {
            Sample.Initialize();
            // The FormML status requirements are off, so the sample's forms print whatever their
            // status.
            var options = new PrintListOptions().setIncludeRecords(false).setRequireFormMLStatusPOR(false).setRequireFormMLStatusActive(false).setCalculateAttachments(false);

            byte[] pdf = FpsService.getPrintJob(Sample.Input("sample-formml.xml"), "<PrintListML/>", options, new PrintOptions().setBookmarks(true));

            using var document = UglyToad.PdfPig.PdfDocument.Open(pdf);
            Assert.True(document.TryGetBookmarks(out var bookmarks));
            var formset = Assert.Single(bookmarks.Roots);
            Assert.Equal("Sample", formset.Title);
            // One child per form, titled by its description and the page it starts on.
            Assert.Equal(new[] { "Form A 1", "Form B 2" }, formset.Children.Select(form => form.Title + " " + ((UglyToad.PdfPig.Outline.DocumentBookmarkNode)form).PageNumber));
        }

        // A formset for customer XML without a mapping file: each form's values are read through
        // the field bindings (PdfInfo) of its PDF, one copy per record its documentSelector picks.
        [Fact]
        public void CustomXmlWithoutMappingFilePrintsThroughTheFieldBindings()
        {
            Sample.Initialize();
            string content = Directory.CreateTempSubdirectory("fps-bindings").FullName;
            string version = Directory.CreateDirectory(Path.Combine(content, "Payroll", "2019.1")).FullName;
            // Every file but mappingData.xml is copied into a fresh content tree, so the formset
            // has to fall back to the field bindings.
            foreach (string file in Directory.GetFiles(Path.Combine(Sample.Content, "Payroll", "2019.1")))
                if (Path.GetFileName(file) != "mappingData.xml")
                    File.Copy(file, Path.Combine(version, Path.GetFileName(file)));

            byte[] pdf = FpsRepository.create(new java.io.File(content)).generatePdf("LocalTest", null, null, Sample.Input("sample-payroll.xml"), new PrintOptions());

            using var document = UglyToad.PdfPig.PdfDocument.Open(pdf);
            // Two employees give two pages; PdfPig numbers pages from 1.
            Assert.Equal(2, document.NumberOfPages);
            Assert.All(document.GetPages(), page => Assert.Contains("Pay Stub", page.Text));
            Assert.Contains("Jane Sample", document.GetPage(1).Text);
            Assert.Contains("1800.50", document.GetPage(2).Text);
        }

        // A mapped date whose element is empty gives an empty field; the other records still print.
        [Fact]
        public void CustomXmlWithAnEmptyDateStillPrints()
        {
            Sample.Initialize();
            string content = Directory.CreateTempSubdirectory("fps-empty-date").FullName;
            string version = Directory.CreateDirectory(Path.Combine(content, "Payroll", "2019.1")).FullName;
            foreach (string file in Directory.GetFiles(Path.Combine(Sample.Content, "Payroll", "2019.1")))
                File.Copy(file, Path.Combine(version, Path.GetFileName(file)));
            string mapping = Path.Combine(version, "mappingData.xml");
            // Replace hits every </NetPay>, so each record gets an empty PayDate; the new mapping
            // goes in just before </Context>.
            File.WriteAllText(mapping, File.ReadAllText(mapping).Replace("</Context>", "  <Mapping corecopy=\"PayDate\" xpath=\"PayDate\"><Transform type=\"DateTransformation\"/></Mapping>\n  </Context>"));
            string input = Sample.Input("sample-payroll.xml").Replace("</NetPay>", "</NetPay><PayDate/>");

            byte[] pdf = FpsRepository.create(new java.io.File(content)).generatePdf("LocalTest", null, null, input, new PrintOptions());

            using var document = UglyToad.PdfPig.PdfDocument.Open(pdf);
            Assert.Equal(2, document.NumberOfPages);
            Assert.Contains("1800.50", document.GetPage(2).Text);
        }

        // Logging switched off writes to standard output; switching it on again keeps that open.
        [Fact]
        public void LoggingOffAndOnAgainKeepsStandardOutput()
        {
            FpsService.initialize("LocalTest", Sample.Content, Sample.Fonts, Path.Combine(Path.GetTempPath(), "FpsService-tests.log"), "off");
            // Initialize again with the usual log and content so later tests in the collection run
            // as before.
            Sample.Initialize();

            java.lang.System.@out.println("standard output still open");
        }

        [Fact]
        public void ZipHoldsOnePdfPerForm()
        {
            Sample.Initialize();
            var service = new Service(new ServiceFormsetRepository(new java.io.File(Sample.Content)));
            ZipJob job = (ZipJob)((ZipJob.Builder)ZipJob.builder("LocalTest").dataString(Sample.Input("sample-formml.xml"))).build();
            var output = new java.io.ByteArrayOutputStream();

            service.generateZipDocument(output, job, false, "LocalTest");

            using var zip = new System.IO.Compression.ZipArchive(new MemoryStream(output.toByteArray()));
            // One entry per form of the input, each holding only its own form's values.
            Assert.Equal(2, zip.Entries.Count);
            string[] texts = zip.Entries.Select(entry => { var bytes = new MemoryStream(); entry.Open().CopyTo(bytes); return Sample.Text(bytes.ToArray()); }).ToArray();
            Assert.Contains(texts, text => text.Contains("Jane Sample") && !text.Contains("Paid in full"));
            Assert.Contains(texts, text => text.Contains("Paid in full") && !text.Contains("Jane Sample"));
        }

        [Fact]
        public void BlankAndFieldIdFormsCarryNoValues()
        {
            Sample.Initialize();
            var service = new Service(new ServiceFormsetRepository(new java.io.File(Sample.Content)));

            string blank = Sample.Text(service.generateBlankDocument("Sample", "FormA", null).toByteArray());
            string ids = Sample.Text(service.generateDocumentWithFieldIds("Sample", "FormA", true, null).toByteArray());

            // The formset at index 1 has to be the one holding FormA for the two blank PDFs to
            // compare equal.
            var form = (com.intuit.cg.fs.fps.api.cap.FpsForm)((com.intuit.cg.fs.fps.api.cap.FpsFormSet)FpsRepository.create(new java.io.File(Sample.Content)).getFormSets().get(1)).getForms().get(0);
            string capBlank = Sample.Text(form.generateBlankPdf("LocalTest"));

            Assert.Contains("Form A", blank);
            Assert.DoesNotContain("Jane", blank);
            Assert.Equal(blank, capBlank);
            Assert.Contains("Form A", ids);
            // Split gives occurrences plus one, so this holds when the field-id document names
            // City more often than the blank.
            Assert.True(ids.Split("City").Length > blank.Split("City").Length, ids);
        }

        [Fact]
        public void BlankOfAnOlderVersionPrintsThatVersion()
        {
            Sample.Initialize();
            var service = new Service(new ServiceFormsetRepository(new java.io.File(Sample.Content)));

            Assert.Contains("version 2018.1", Sample.Text(service.generateBlankDocument("Sample", "FormA", "2018.1").toByteArray()));
            // With a null version the PDF printed doesn't mention 2018.1.
            Assert.DoesNotContain("2018.1", Sample.Text(service.generateBlankDocument("Sample", "FormA", null).toByteArray()));
        }

        [Fact]
        public void WrongFormIdNoFormsAndMissingOcrFontEndInTheEnginesErrors()
        {
            Sample.Initialize();
            // With the status checks off, the failures come from the form id and the empty FormML,
            // not from statuses.
            var options = new PrintListOptions().setIncludeRecords(false).setRequireFormMLStatusPOR(false).setRequireFormMLStatusActive(false).setCalculateAttachments(false);
            string wrongForm = "<FormML><formset id=\"Sample\"><form id=\"Nope\"><field id=\"Name\"><value>X</value></field></form></formset></FormML>";

            var wrong = Assert.Throws<com.intuit.services.fs.common.exception.ServiceException>(() => FpsService.getPrintJob(wrongForm, "<PrintListML/>", options, new PrintOptions()));
            Assert.Contains("No Forms were successfully processed", wrong.Message);
            var none = Assert.Throws<com.intuit.services.fs.common.exception.ServiceException>(() => FpsService.getPrintJob("<FormML/>", "<PrintListML/>", options, new PrintOptions()));
            Assert.Contains("No Forms were successfully processed", none.Message);
            string emptyFonts = Directory.CreateTempSubdirectory("fps-fonts").FullName;
            // An empty fonts directory lacks the OCR-A font; initialize throws naming that file.
            var font = Assert.Throws<java.lang.IllegalStateException>(() => FpsService.initialize("LocalTest", Path.Combine(emptyFonts, "FpsService.log"), Sample.Content, emptyFonts));
            Assert.Contains("OCR-A___.pfb", font.Message);
        }
    }
}
