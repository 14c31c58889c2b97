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
            Assert.True(image.TryGetBytesAsMemory(out var rgb));
            var source = new ZXing.RGBLuminanceSource(rgb.ToArray(), image.WidthInSamples, image.HeightInSamples);
            var result = new ZXing.QrCode.QRCodeReader().decode(new ZXing.BinaryBitmap(new ZXing.Common.HybridBinarizer(source)));
            Assert.Equal("FormB 2021 Sample", result.Text);
            Assert.DoesNotContain("FormB 2021 Sample", document.GetPage(2).Text);
        }
    }
}
