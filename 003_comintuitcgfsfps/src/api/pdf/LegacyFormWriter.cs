/*
 * Declares the operations a legacy PDF form writer offers, each placed by a field template. The
 * draw operations return nothing, and every add operation returns a bool.
 */
namespace com.intuit.cg.fs.fps.api.pdf {

    public interface LegacyFormWriter {
        void drawBox(com.intuit.cg.fs.fps.template.FieldTemplate ft, float f);
        void drawUnderline(com.intuit.cg.fs.fps.template.FieldTemplate ft, float f1, float f2);
        /// <summary>
        /// The text variants differ by template type: plain, comb, multi-line and chained. The
        /// chained variant takes an int where the others take a PdfJustification.
        /// </summary>
        bool addText(com.intuit.cg.fs.fps.template.FieldTemplate ft, string str, com.intuit.cg.fs.fps.api.pdf.PdfJustification j);
        bool addCombText(com.intuit.cg.fs.fps.template.CombFieldTemplate cft, string str, com.intuit.cg.fs.fps.api.pdf.PdfJustification j);
        bool addMultiLineText(com.intuit.cg.fs.fps.template.MultiLineFieldTemplate mlft, string str, com.intuit.cg.fs.fps.api.pdf.PdfJustification j);
        bool addChainedText(com.intuit.cg.fs.fps.template.ChainedFieldTemplate cft, string str, int i);
        /// <summary>
        /// The three checkbox methods share one signature, so an implementation picks the mark by
        /// which method is called.
        /// </summary>
        bool addCheckmark(com.intuit.cg.fs.fps.template.CheckboxFieldTemplate cft, bool b, com.intuit.cg.fs.fps.api.pdf.PdfJustification j);
        bool addCheckEllipse(com.intuit.cg.fs.fps.template.CheckboxFieldTemplate cft, bool b, com.intuit.cg.fs.fps.api.pdf.PdfJustification j);
        bool addCheckRectangle(com.intuit.cg.fs.fps.template.CheckboxFieldTemplate cft, bool b, com.intuit.cg.fs.fps.api.pdf.PdfJustification j);
        /// <summary>
        /// These overloads accept either a java.awt.Image or raw bytes for the same text field
        /// template.
        /// </summary>
        bool addImage(com.intuit.cg.fs.fps.template.TextFieldTemplate tft, java.awt.Image i);
        bool addImage(com.intuit.cg.fs.fps.template.TextFieldTemplate tft, byte[] barr);
        /// <summary>
        /// Each barcode symbology has its own method, and all of them take the string and a shared
        /// BarcodeOptions.
        /// </summary>
        bool addBarcodeQR(com.intuit.cg.fs.fps.template.TextFieldTemplate tft, string str, com.intuit.cg.fs.fps.api.pdf.BarcodeOptions bo);
        bool addBarcode25(com.intuit.cg.fs.fps.template.TextFieldTemplate tft, string str, com.intuit.cg.fs.fps.api.pdf.BarcodeOptions bo);
        bool addBarcode39(com.intuit.cg.fs.fps.template.TextFieldTemplate tft, string str, com.intuit.cg.fs.fps.api.pdf.BarcodeOptions bo);
        bool addBarcode417(com.intuit.cg.fs.fps.template.TextFieldTemplate tft, string str, com.intuit.cg.fs.fps.api.pdf.BarcodeOptions bo);
        bool addBarcodePostnet(com.intuit.cg.fs.fps.template.TextFieldTemplate tft, string str, com.intuit.cg.fs.fps.api.pdf.BarcodeOptions bo);
        /// <summary>
        /// drawWatermark takes either a Watermark object or a field template with a string.
        /// </summary>
        void drawWatermark(com.intuit.cg.fs.fps.api.pdf.Watermark w);
        void drawWatermark(com.intuit.cg.fs.fps.template.FieldTemplate ft, string str);
    }

}
