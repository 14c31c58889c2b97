/*
 * Sends every document event to two writers, one writing FormValueML into an in-memory buffer and
 * one writing PDF into a second buffer, and joins them into the caller's stream only in
 * documentClosed. The joined stream has three parts in order: a nine-character, zero-padded ASCII
 * decimal length of the FormValueML bytes, then those bytes, then the PDF bytes. readFormValueML
 * reads back the first two parts of that layout. processSmartWorksheetFormValueML runs a print job
 * through a new instance and keeps only the FormValueML part. Both parts are buffered, so nothing
 * reaches the final stream before documentClosed, and the whole output stays in memory until then.
 */
namespace com.intuit.cg.fs.fps
{

[global::IKVM.Attributes.ImplementsAttribute(new string[]{"com.intuit.cg.fs.fps.DocWriter"})]
public class FormValueAndPdfDocWriter : global::java.lang.Object, global::com.intuit.cg.fs.fps.DocWriter
{
    
    // Destination for the joined output. It is written only in documentClosed and is never flushed
    // or closed here, so closing it is left to the caller.
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
    private global::java.io.OutputStream finalOut;
    
    // Holds the FormValueML output apart from finalOut so its full size is known before writing
    // starts, because the length prefix has to come before the FormValueML bytes.
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
    private global::java.io.ByteArrayOutputStream formValueOut;
    
    // Holds the PDF output until after the FormValueML section has been written, so the two
    // writers' bytes never interleave in finalOut.
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
    private global::java.io.ByteArrayOutputStream pdfOut;
    
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
    private global::com.intuit.cg.fs.fps.preview.FormValueDocWriter formValueWriter;
    
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
    private global::com.intuit.cg.fs.fps.DocWriter pdfWriter;
    // Number of prefix bytes that readFormValueML reads. It must match the width produced by
    // VALUES_ONLY_LENGTH_FORMAT.
    public const int VALUES_ONLY_LENGTH_SIZE = 9;
    
    // Zero-pads the length to at least nine decimal digits, so 1234 becomes 000001234. The prefix
    // stays nine bytes only for sizes up to 999,999,999.
    public const string VALUES_ONLY_LENGTH_FORMAT = "%1$09d";
    
    // ASCII encodes each digit as one byte, so the nine formatted characters become exactly nine
    // prefix bytes.
    public const string VALUES_ONLY_LENGTH_CHARSET = "US-ASCII";
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        55, 104, 135, 107, 139, 
        118, 118
    })]
    [global::IKVM.Attributes.ThrowsAttribute(new string[]{"com.intuit.services.fs.common.exception.DomainException"})]
    public FormValueAndPdfDocWriter(global::java.io.OutputStream outputStream) : 
            base()
    {
        this.finalOut = outputStream;
        // Each writer gets its own buffer instead of finalOut, which lets documentClosed choose
        // the order of the sections.
        this.formValueOut = new global::java.io.ByteArrayOutputStream();
        this.pdfOut = new global::java.io.ByteArrayOutputStream();
        // Each writer class has a static call made on it before its instance is built.
        global::com.intuit.cg.fs.fps.preview.FormValueDocWriter.aob();
        this.formValueWriter = new global::com.intuit.cg.fs.fps.preview.FormValueDocWriter(this.formValueOut);
        global::com.intuit.cg.fs.fps.pdf.PdfDocWriter.ensureInitialized();
        this.pdfWriter = new global::com.intuit.cg.fs.fps.pdf.PdfDocWriter(this.pdfOut);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        6, 168, 107, 214, 103, 
        170
    })]
    [global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.io.IOException"})]
    public static byte[] readFormValueML(global::java.io.InputStream formValueAndPdfIn)
    {
        // Reads the fixed-width prefix first. Its value decides how many FormValueML bytes follow.
        byte[] array = new byte[VALUES_ONLY_LENGTH_SIZE];
        formValueAndPdfIn.read(array, 0, VALUES_ONLY_LENGTH_SIZE);
        // Integer.valueOf parses the prefix as decimal, with leading zeros allowed. For example,
        // 000000042 gives 42. A prefix that is not numeric throws NumberFormatException.
        int length = global::java.lang.Integer.valueOf(global::java.lang.String.newhelper(array, global::com.intuit.cg.fs.fps.FormValueAndPdfDocWriter.VALUES_ONLY_LENGTH_CHARSET)).intValue();
        // Sized from the prefix, so a prefix of 000000000 gives an empty array. The PDF bytes
        // after the FormValueML are left unread in the stream.
        byte[] array2 = new byte[length];
        formValueAndPdfIn.read(array2, 0, length);
        return array2;
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        105, 191, 5, 159, 17, 
        129
    })]
    private byte[] determineFormValueSizeAsAsciiBytes()
    {
        // Measures formValueOut as it is now, so this must run only after formValueWriter has
        // finished writing. documentClosed makes sure of this by closing both writers first.
        string str = global::java.lang.String.format(global::com.intuit.cg.fs.fps.FormValueAndPdfDocWriter.VALUES_ONLY_LENGTH_FORMAT, new object[]{global::java.lang.Integer.valueOf(this.formValueOut.size())});
        try
        {
            return global::java.lang.String.instancehelper_getBytes(str, global::com.intuit.cg.fs.fps.FormValueAndPdfDocWriter.VALUES_ONLY_LENGTH_CHARSET);
        }
        catch (global::java.io.UnsupportedEncodingException x)
        {
            // US-ASCII is a charset that every Java platform must support. The checked encoding
            // exception is wrapped in SystemException so the method does not have to declare it.
            throw new global::com.intuit.services.fs.common.exception.SystemException(x);
        }
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        32, 102, 135, 168, 145, 
        255, 4, 70, 229, 60, 
        162, 146
    })]
    [global::IKVM.Attributes.ThrowsAttribute(new string[]{"com.intuit.services.fs.common.exception.DomainException"})]
    public static void processSmartWorksheetFormValueML(global::com.intuit.cg.fs.fps.repository.FormsetRepository formsetRepository, global::com.intuit.cg.fs.fps.PrintJob printJob, global::java.io.OutputStream @out)
    {
        // Collects the whole joined output in memory so it can be parsed again. The PDF section is
        // produced but dropped.
        global::java.io.ByteArrayOutputStream byteArrayOutputStream = new global::java.io.ByteArrayOutputStream();
        global::com.intuit.cg.fs.fps.FormValueAndPdfDocWriter formValueAndPdfDocWriter = new global::com.intuit.cg.fs.fps.FormValueAndPdfDocWriter(byteArrayOutputStream);
        // The buffer holds data only if documentClosed ran on this instance during writeDocument.
        // If the buffer is empty, the prefix cannot be parsed.
        printJob.writeDocument(formValueAndPdfDocWriter, formsetRepository);
        try
        {
            // Only the FormValueML section is copied to out. Everything after it in the buffer is
            // discarded.
            byte[] array = global::com.intuit.cg.fs.fps.FormValueAndPdfDocWriter.readFormValueML(new global::java.io.ByteArrayInputStream(byteArrayOutputStream.toByteArray()));
            @out.write(array);
        }
        catch (global::java.io.IOException x)
        {
            // IO failures are turned into DomainException, the exception type this method
            // declares.
            throw new global::com.intuit.services.fs.common.exception.DomainException("Could not process FormValueML with smart worksheets", x);
        }
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        70, 109, 109
    })]
    public virtual void documentOpened(global::com.intuit.cg.fs.fps.PrintJob printJob, global::com.intuit.cg.fs.fps.repository.FormsetRepository formRepo)
    {
        // Every event is forwarded to pdfWriter first and then to formValueWriter, so both writers
        // see the same sequence of events.
        this.pdfWriter.documentOpened(printJob, formRepo);
        this.formValueWriter.documentOpened(printJob, formRepo);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[]{"com.intuit.services.fs.common.exception.DomainException"})]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        79, 108, 236, 69, 177, 
        177, 255, 14, 69, 229, 
        61, 129, 177
    })]
    public virtual void documentClosed(global::com.intuit.cg.fs.fps.PrintJob printJob)
    {
        // Both writers are closed before anything is measured or copied, so each buffer holds its
        // complete output.
        this.pdfWriter.documentClosed(printJob);
        this.formValueWriter.documentClosed(printJob);
        try
        {
            // The order is required by the format: the length prefix, then FormValueML, then PDF.
            // readFormValueML depends on the prefix coming first. If a write fails, the later
            // sections are not written.
            this.finalOut.write(this.determineFormValueSizeAsAsciiBytes());
            this.formValueOut.writeTo(this.finalOut);
            this.pdfOut.writeTo(this.finalOut);
        }
        catch (global::java.io.IOException x)
        {
            // A failure partway through can leave finalOut holding only part of the joined output.
            throw new global::com.intuit.services.fs.common.exception.DomainException("Could not write all of FormValueAndPdf", x);
        }
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        121, 108, 108
    })]
    public virtual void formsetOpened(global::com.intuit.cg.fs.fps.model.FormsetModel formset)
    {
        // A formset's open and close events are forwarded to both writers, with pdfWriter always
        // first.
        this.pdfWriter.formsetOpened(formset);
        this.formValueWriter.formsetOpened(formset);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        160, 66, 108, 108
    })]
    public virtual void formsetClosed(global::com.intuit.cg.fs.fps.model.FormsetModel formset)
    {
        this.pdfWriter.formsetClosed(formset);
        this.formValueWriter.formsetClosed(formset);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        160, 75, 110, 142
    })]
    public virtual global::com.intuit.cg.fs.fps.render.RenderStrategy createRenderer(global::com.intuit.cg.fs.fps.model.FormModel form, global::com.intuit.cg.fs.fps.api.PrintOptions printOptions)
    {
        // Each writer builds its own renderer for the form, here with formValueWriter asked first.
        // The pair is combined so the caller gets a single RenderStrategy covering both writers.
        global::com.intuit.cg.fs.fps.render.RenderStrategy renderStrategy = this.formValueWriter.createRenderer(form, printOptions);
        global::com.intuit.cg.fs.fps.render.RenderStrategy renderStrategy2 = this.pdfWriter.createRenderer(form, printOptions);
        return new global::com.intuit.cg.fs.fps.render.FormValueAndPdfRenderer(renderStrategy, renderStrategy2);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        160, 86, 111, 143
    })]
    public virtual global::com.intuit.cg.fs.fps.render.RenderStrategy createRenderer(global::com.intuit.cg.fs.fps.model.FormModel form, global::com.intuit.cg.fs.fps.api.PrintOptions printOptions, global::com.belvolio.text.pdf.PdfCopy copy)
    {
        // Same as the two-argument overload, except that the same PdfCopy instance is passed to
        // both writers.
        global::com.intuit.cg.fs.fps.render.RenderStrategy renderStrategy = this.formValueWriter.createRenderer(form, printOptions, copy);
        global::com.intuit.cg.fs.fps.render.RenderStrategy renderStrategy2 = this.pdfWriter.createRenderer(form, printOptions, copy);
        return new global::com.intuit.cg.fs.fps.render.FormValueAndPdfRenderer(renderStrategy, renderStrategy2);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        160, 97, 108, 108
    })]
    public virtual void formOpened(global::com.intuit.cg.fs.fps.model.FormModel form)
    {
        // Form open and close events go to pdfWriter first and then to formValueWriter.
        this.pdfWriter.formOpened(form);
        this.formValueWriter.formOpened(form);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        160, 106, 108, 108
    })]
    public virtual void formClosed(global::com.intuit.cg.fs.fps.model.FormModel form)
    {
        this.pdfWriter.formClosed(form);
        this.formValueWriter.formClosed(form);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        160, 115, 108, 108
    })]
    public virtual void pageOpened(global::com.intuit.cg.fs.fps.model.FormModel form)
    {
        // Page boundaries are forwarded in the same order so both outputs stay paged alike.
        this.pdfWriter.pageOpened(form);
        this.formValueWriter.pageOpened(form);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        160, 124, 108, 108
    })]
    public virtual void pageClosed(global::com.intuit.cg.fs.fps.model.FormModel form)
    {
        this.pdfWriter.pageClosed(form);
        this.formValueWriter.pageClosed(form);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        160, 134, 109, 109
    })]
    public virtual void addFormEvent(string formId, string description)
    {
        // Form events are added to and removed from both writers with the same formId, so the two
        // writers keep matching event lists.
        this.pdfWriter.addFormEvent(formId, description);
        this.formValueWriter.addFormEvent(formId, description);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        160, 143, 108, 108
    })]
    public virtual void removeFormEvent(string formId)
    {
        this.pdfWriter.removeFormEvent(formId);
        this.formValueWriter.removeFormEvent(formId);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        160, 152, 110, 110
    })]
    public virtual void extraPageAdded(string pageId, string pageDescription, global::com.belvolio.text.pdf.PdfCopy pdfCopy)
    {
        // Both writers receive the same pdfCopy instance.
        this.pdfWriter.extraPageAdded(pageId, pageDescription, pdfCopy);
        this.formValueWriter.extraPageAdded(pageId, pageDescription, pdfCopy);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        160, 161, 108, 108
    })]
    public virtual void tableOpened(global::com.intuit.cg.fs.fps.model.TableModel table)
    {
        // Table boundaries are forwarded to both writers.
        this.pdfWriter.tableOpened(table);
        this.formValueWriter.tableOpened(table);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        160, 170, 108, 108
    })]
    public virtual void tableClosed(global::com.intuit.cg.fs.fps.model.TableModel table)
    {
        this.pdfWriter.tableClosed(table);
        this.formValueWriter.tableClosed(table);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        160, 179, 107, 107
    })]
    public virtual void smartWorksheetProcessingStarted()
    {
        // Smart worksheet start and end markers are forwarded to both writers.
        this.pdfWriter.smartWorksheetProcessingStarted();
        this.formValueWriter.smartWorksheetProcessingStarted();
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        160, 188, 107, 107
    })]
    public virtual void smartWorksheetProcessingCompleted()
    {
        this.pdfWriter.smartWorksheetProcessingCompleted();
        this.formValueWriter.smartWorksheetProcessingCompleted();
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute((ushort)311)]
    public virtual global::com.intuit.cg.fs.common.Checksum getChecksum()
    {
        // The checksum comes from pdfWriter alone. formValueWriter's checksum is never consulted.
        return this.pdfWriter.getChecksum();
    }
}

}
