// Writes the blank sample forms (one-page PDFs with AcroForm text fields) into the sample
// content: dotnet run --project 003_comintuitcgfsfps/sample/make-forms
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

internal static class MakeForms
{
    private static void Main(string[] args)
    {
        string content = args.Length > 0 ? args[0] : FindContent();
        Write(Path.Combine(content, "Sample", "2019.1", "FormA.pdf"), "Form A", "Name", "City");
        Write(Path.Combine(content, "Sample", "2019.1", "FormB.pdf"), "Form B", "Amount", "Note", "Paid", "Due", "Phone", "Code");
        // An older version of the Sample formset, whose form says which version it is.
        Write(Path.Combine(content, "Sample", "2018.1", "FormA.pdf"), "Form A (version 2018.1)", "Name", "City");
        // The pay stub's input bindings (PdfInfo, in the XMP metadata as fps_pdf_info): each field's
        // XPath within the employee record that the print list's documentSelector picks.
        Write(Path.Combine(content, "Payroll", "2019.1", "PayStub.pdf"), "Pay Stub", new[] { "EmployeeName", "NetPay" },
            "<PdfInfoML><form id=\"PayStub\"><field id=\"EmployeeName\" bind=\"Name\"/><field id=\"NetPay\" bind=\"NetPay\"/></form></PdfInfoML>");
    }

    // The content folder beside this tool's folder (sample/content), found from the working
    // directory upwards.
    private static string FindContent()
    {
        for (DirectoryInfo dir = new DirectoryInfo(Directory.GetCurrentDirectory()); dir != null; dir = dir.Parent)
        {
            string candidate = Path.Combine(dir.FullName, "003_comintuitcgfsfps", "sample", "content");
            if (Directory.Exists(candidate))
                return candidate;
            if (dir.Name == "sample" && Directory.Exists(Path.Combine(dir.FullName, "content")))
                return Path.Combine(dir.FullName, "content");
        }
        throw new DirectoryNotFoundException("sample/content not found; pass it as the first argument");
    }

    // A letter page with a title, and per field a label and a text field named by the field id.
    private static void Write(string path, string title, params string[] fieldIds)
    {
        Write(path, title, fieldIds, null);
    }

    // As above; a PdfInfo document, when given, is stored in the XMP metadata the way the engine
    // reads it (xmpmeta/RDF/Description/fps_pdf_info).
    private static void Write(string path, string title, string[] fieldIds, string pdfInfo)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        using FileStream stream = new FileStream(path, FileMode.Create);
        Document document = new Document(PageSize.Letter);
        PdfWriter writer = PdfWriter.GetInstance(document, stream);
        if (pdfInfo != null)
            writer.XmpMetadata = System.Text.Encoding.UTF8.GetBytes(
                "<x:xmpmeta xmlns:x=\"adobe:ns:meta/\"><rdf:RDF xmlns:rdf=\"http://www.w3.org/1999/02/22-rdf-syntax-ns#\">"
                + "<rdf:Description rdf:about=\"\" xmlns:fps=\"urn:fps:metadata\"><fps:fps_pdf_info>"
                + System.Security.SecurityElement.Escape(pdfInfo) + "</fps:fps_pdf_info></rdf:Description></rdf:RDF></x:xmpmeta>");
        document.Open();
        PdfContentByte canvas = writer.DirectContent;
        BaseFont font = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.WINANSI, BaseFont.NOT_EMBEDDED);
        canvas.BeginText();
        canvas.SetFontAndSize(font, 18);
        canvas.ShowTextAligned(Element.ALIGN_LEFT, title, 72, 720, 0);
        canvas.SetFontAndSize(font, 10);
        for (int i = 0; i < fieldIds.Length; i++)
            canvas.ShowTextAligned(Element.ALIGN_LEFT, fieldIds[i], 72, 668 - 40 * i, 0);
        canvas.EndText();
        for (int i = 0; i < fieldIds.Length; i++)
        {
            float bottom = 660 - 40 * i;
            TextField field = new TextField(writer, new Rectangle(180, bottom, 468, bottom + 24), fieldIds[i]);
            field.BorderColor = BaseColor.Black;
            field.BorderWidth = 1;
            field.FontSize = 12;
            writer.AddAnnotation(field.GetTextField());
        }
        document.Close();
    }
}
