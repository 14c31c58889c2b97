using System.IO;
using System.Linq;
using Xunit;
using UglyToad.PdfPig;
using FpsService = com.intuit.service.fps.api.FpsService;
using PrintListOptions = com.intuit.service.fps.api.PrintListOptions;
using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;

namespace Tests003
{
    // FormB of the sample printed from FormML: its print format names the formats of Paid, Due
    // and Phone and a QR barcode for Code; the form templates print each value as its format says.
    [Collection("Engine")]
    public class TemplateTests
    {
        private static PdfDocument PrintSample()
        {
            Sample.Initialize();
            var listOptions = new PrintListOptions().setIncludeRecords(false).setRequireFormMLStatusPOR(false)
                .setRequireFormMLStatusActive(false).setCalculateAttachments(false);
            return PdfDocument.Open(FpsService.getPrintJob(Sample.Input("sample-formml.xml"), "<PrintListML/>", listOptions, new PrintOptions()));
        }

        [Fact]
        public void NamedFormatsPrintMoneyDateAndPhone()
        {
            using PdfDocument document = PrintSample();

            // FormA prints first, so page 2 is FormB.
            string formB = document.GetPage(2).Text;
            Assert.Contains("98,765.43", formB);
            Assert.Contains("03/15/2021", formB);
            Assert.Contains("(415) 555-0142", formB);
        }

        [Fact]
        public void BarcodeFieldDecodesBackToItsValue()
        {
            using PdfDocument document = PrintSample();

            var image = Assert.Single(document.GetPage(2).GetImages());
            // The image samples go straight to ZXing's luminance source, sized by WidthInSamples
            // and HeightInSamples.
            Assert.True(image.TryGetBytesAsMemory(out var rgb));
            var source = new ZXing.RGBLuminanceSource(rgb.ToArray(), image.WidthInSamples, image.HeightInSamples);
            var result = new ZXing.QrCode.QRCodeReader().decode(new ZXing.BinaryBitmap(new ZXing.Common.HybridBinarizer(source)));
            Assert.Equal("FormB 2021 Sample", result.Text);
            // The value shows only as the barcode, not as page text.
            Assert.DoesNotContain("FormB 2021 Sample", document.GetPage(2).Text);
        }

        // Amount printed as Code 39 on two sheets of FormB, through the print job and through the
        // repository's legacy writer; the second value has characters Code 39 can't encode, yet
        // its sheet prints.
        [Fact]
        public void Code39FieldDecodesBackAndASheetItCantEncodeStillPrints()
        {
            string content = Directory.CreateTempSubdirectory("fps-code39").FullName;
            string version = Directory.CreateDirectory(Path.Combine(content, "Sample", "2019.1")).FullName;
            foreach (string file in Directory.GetFiles(Path.Combine(Sample.Content, "Sample", "2019.1")))
                File.Copy(file, Path.Combine(version, Path.GetFileName(file)));
            // The print format is edited in a copy, so the shared sample content stays as it is
            // for the other tests.
            string printFormat = Path.Combine(version, "printFormat.xml");
            // Amount gets a Barcode39 format, inserted ahead of the Code field.
            File.WriteAllText(printFormat, File.ReadAllText(printFormat).Replace("<field id=\"Code\">", "<field id=\"Amount\"><format format=\"Barcode39\"/></field><field id=\"Code\">"));
            string sheet = "<form id=\"FormB\" status=\"por active\"><field id=\"Amount\"><value>{0}</value></field><field id=\"Note\"><value>{1}</value></field></form>";
            // lower~case has lowercase letters and ~, which Code 39 can't encode.
            string formMl = "<FormML><formset id=\"Sample\">" + string.Format(sheet, "CODE-39 42", "First sheet") + string.Format(sheet, "lower~case", "Second sheet") + "</formset></FormML>";
            // Initialized on the copied content so both writers read the edited print format.
            FpsService.initialize("LocalTest", Path.Combine(content, "FpsService.log"), content, Sample.Fonts);
            var listOptions = new PrintListOptions().setIncludeRecords(false).setRequireFormMLStatusPOR(false)
                .setRequireFormMLStatusActive(false).setCalculateAttachments(false);

            byte[] printed = FpsService.getPrintJob(formMl, "<PrintListML/>", listOptions, new PrintOptions());
            byte[] legacy = com.intuit.cg.fs.fps.api.cap.FpsRepository.create(new java.io.File(content)).generatePdf("LocalTest", null, null, formMl, new PrintOptions());

            foreach (byte[] pdf in new[] { printed, legacy })
            {
                using PdfDocument document = PdfDocument.Open(pdf);
                Assert.Equal(2, document.NumberOfPages);
                Assert.Equal("CODE-39 42", Code39(document.GetPage(1)));
                // Page 2 is checked only for its note; its Amount isn't read back as Code 39.
                Assert.Contains("Second sheet", document.GetPage(2).Text);
            }
        }

        // The filled bars of the page as one row sampled 4 times a point, read as Code 39.
        private static string Code39(UglyToad.PdfPig.Content.Page page)
        {
            // Four samples per point across the page width.
            var row = new ZXing.Common.BitArray(4 * (int)page.Width);
            // A bar from 10.3 to 11.0 points sets samples 42 and 43: Ceiling(41.2) = 42, up to but
            // not including 44.
            foreach (var bar in page.Paths.Where(path => path.IsFilled).SelectMany(path => path).Select(bar => bar.GetBoundingRectangle().Value))
                for (int x = (int)System.Math.Ceiling(bar.Left * 4); x < bar.Right * 4; x++)
                    row[x] = true;
            // A row that doesn't read as Code 39 gives null.
            return new ZXing.OneD.Code39Reader().decodeRow(0, row, null)?.Text;
        }
    }
}
