/*
 * Models a print job as a set of optional settings, a list of font overrides, an optional print
 * list and a list of data elements, and moves it between XML and JSON. Input comes either as XML
 * through DocumentHandler, with factory objects that choose a builder per tag and wrap the result,
 * or as JSON through the builder's fromJson. Output goes the other way: writeXml streams the root
 * element and its children, and toJsonObject turns each setting that is present into a JSON
 * member. The private constructor starts every setting as Optional.empty() and every list as an
 * empty container, so the ifPresent chains can read any field without a null check.
 */
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;

namespace com.intuit.cg.fs.fps.ml.printjob
{
  public sealed partial class PjmlRoot :
    com.intuit.cg.fs.fps.ml.common.DefaultContent,
    com.intuit.cg.fs.fps.ml.xml.XmlElement,
    com.intuit.cg.fs.fps.ml.common.Content
  {
    /// <summary>
    /// Stores the given Optional in the instance's field and returns that same Optional, so a
    /// caller can assign and use the value in one expression. It does no checking, so a null passed
    /// here replaces the empty Optional set by the constructor. The assign methods below all follow
    /// this pattern, each for its own field.
    /// </summary>
    internal static Optional assignNonFinalWatermark(
      PjmlRoot pjmlRoot,
      Optional value)
    {
      pjmlRoot.nonFinalWatermark = value;
      return value;
    }

    internal static Optional assignPreviewWatermark(
      PjmlRoot pjmlRoot,
      Optional value)
    {
      pjmlRoot.previewWatermark = value;
      return value;
    }

    internal static Optional assignSkipFillSignatures(
      PjmlRoot pjmlRoot,
      Optional value)
    {
      pjmlRoot.skipFillSignatures = value;
      return value;
    }

    internal static Optional assignCollectSignatures(
      PjmlRoot pjmlRoot,
      Optional value)
    {
      pjmlRoot.collectSignatures = value;
      return value;
    }

    /// <summary>
    /// The password is kept as an Optional like every other setting, and toJsonObject emits it only
    /// when it is present.
    /// </summary>
    internal static Optional assignEncryptionPassword(
      PjmlRoot pjmlRoot,
      Optional value)
    {
      pjmlRoot.encryptionPassword = value;
      return value;
    }

    internal static Optional assignVerticalOffset(
      PjmlRoot pjmlRoot,
      Optional value)
    {
      pjmlRoot.verticalOffset = value;
      return value;
    }

    internal static Optional assignHorizontalOffset(
      PjmlRoot pjmlRoot,
      Optional value)
    {
      pjmlRoot.horizontalOffset = value;
      return value;
    }

    internal static Optional assignMaskPII(
      PjmlRoot pjmlRoot,
      Optional value)
    {
      pjmlRoot.maskPII = value;
      return value;
    }

    internal static Optional assignPrintDataOnly(
      PjmlRoot pjmlRoot,
      Optional value)
    {
      pjmlRoot.printDataOnly = value;
      return value;
    }

    internal static Optional assignPrintAllPages(
      PjmlRoot pjmlRoot,
      Optional value)
    {
      pjmlRoot.printAllPages = value;
      return value;
    }

    internal static Optional assignPrintItemizations(
      PjmlRoot pjmlRoot,
      Optional value)
    {
      pjmlRoot.printItemizations = value;
      return value;
    }

    internal static Optional assignPrintAnnotations(
      PjmlRoot pjmlRoot,
      Optional value)
    {
      pjmlRoot.printAnnotations = value;
      return value;
    }

    internal static Optional assignPrintSmartWorksheets(
      PjmlRoot pjmlRoot,
      Optional value)
    {
      pjmlRoot.printSmartWorksheets = value;
      return value;
    }

    /// <summary>
    /// The base class receives the root tag name "PrintJobML". Each Optional field set here to
    /// empty makes the matching member absent from JSON output until a builder or assign method
    /// fills it.
    /// </summary>
    private PjmlRoot()
      : base("PrintJobML")
    {
      this.printSmartWorksheets = Optional.empty();
      this.printAnnotations = Optional.empty();
      this.printItemizations = Optional.empty();
      this.printAllPages = Optional.empty();
      this.maskPII = Optional.empty();
      this.printDataOnly = Optional.empty();
      this.horizontalOffset = Optional.empty();
      this.verticalOffset = Optional.empty();
      this.generateRequireFilterForms = Optional.empty();
      this.generateCompliance = Optional.empty();
      this.generateAttachments = Optional.empty();
      this.generateApplicationPrintList = Optional.empty();
      this.generateRequireActive = Optional.empty();
      this.generateRequirePOR = Optional.empty();
      this.generateFormsetIds = Optional.empty();
      this.generateSpecial = Optional.empty();
      this.encryptionPassword = Optional.empty();
      this.previewWatermark = Optional.empty();
      this.nonFinalWatermark = Optional.empty();
      this.noFileWatermark = Optional.empty();
      this.noMailWatermark = Optional.empty();
      this.eFileOnlyWatermark = Optional.empty();
      this.maskPIIWatermark = Optional.empty();
      this.customClientWatermark = Optional.empty();
      this.filterPaths = Optional.empty();
      this.fontColor = Optional.empty();
      this.collectSignatures = Optional.empty();
      this.skipFillSignatures = Optional.empty();
      // fontOverrides and data are lists rather than Optionals, so writeXml iterates them and
      // writes nothing when they are empty.
      this.fontOverrides = com.intuit.cg.fs.fps.util.Containers.list();
      this.printListML = Optional.empty();
      this.data = com.intuit.cg.fs.fps.util.Containers.list();
    }

    /// <summary>
    /// Parses a JSON stream into a PjmlRoot. Any java.lang.Exception raised inside, whether from
    /// I/O, parsing or the cast below, reaches the caller wrapped in JsonDocumentException.
    /// </summary>
    public static PjmlRoot fromJson(InputStream jsonStream)
    {
      try
      {
        BufferedReader bufferedReader = new BufferedReader(new InputStreamReader(jsonStream));
        PjmlRoot pjmlRoot;
        try
        {
          // The parser reads jsonStream directly, and the BufferedReader is used only to close the
          // stream afterwards; a java.io BufferedReader closes the reader and stream it wraps, so
          // the caller's stream is closed on both success and failure.
          com.intuit.cg.fs.fps.ml.json.JsonParser jsonParser = new com.intuit.cg.fs.fps.ml.json.JsonParser(jsonStream);
          // The top-level JSON value must be an object; any other value makes this cast throw,
          // which is then wrapped below.
          com.intuit.cg.fs.fps.ml.json.JsonObject jsonObject = (com.intuit.cg.fs.fps.ml.json.JsonObject) jsonParser.parse();
          pjmlRoot = PjmlRoot.fromJson(jsonObject);
        }
        catch (System.Exception ex)
        {
          // If closing also fails, the close error is attached to the original exception as
          // suppressed, so the parse failure stays the one that propagates.
          try
          {
            bufferedReader.close();
          }
          catch (System.Exception closeException)
          {
            Throwable.instancehelper_addSuppressed(ex, closeException);
          }
          throw;
        }
        bufferedReader.close();
        return pjmlRoot;
      }
      catch (System.Exception ex)
      {
        // Maps the caught .NET exception to a java.lang.Exception. A null result means it is not
        // one, for example an Error, and it is rethrown unchanged instead of being wrapped.
        Exception localException = ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.None);
        if (localException == null)
          throw;
        throw new com.intuit.cg.fs.fps.ml.json.JsonDocumentException(localException);
      }
    }

    public static PjmlRoot create(
      InputStream inXml,
      com.intuit.cg.fs.fps.ml.common.Validator masker)
    {
      // DocumentHandler receives the masker and two factory objects, one that makes a handler per
      // tag and one that turns a finished handler into content. The result is cast to PjmlRoot, so
      // the content factory has to return one for the root.
      object parseWithStripOfBadInput = com.intuit.cg.fs.fps.ml.common.DocumentHandler.parseWithStripOfBadInput(inXml, masker, new PjmlRoot.CreateHandlerFunction(), new PjmlRoot.CreateContentFunction());
      return (PjmlRoot) parseWithStripOfBadInput;
    }

    public static PjmlRoot fromJson(
      com.intuit.cg.fs.fps.ml.json.JsonObject jObj)
    {
      // The builder copies the recognised members out of jObj, and build produces the immutable
      // root.
      return PjmlRoot.builder().fromJson(jObj).build();
    }

    public void writeXml(
      OutputStream outXml,
      bool prettyPrint)
    {
      bool option = prettyPrint;
      int num = option ? 1 : 0;
      // The pretty-print flag is passed straight through, and XML_DEFAULT_NAMESPACE becomes the
      // default namespace of the document.
      com.intuit.cg.fs.fps.ml.common.XmlStreamHandler xmlStreamHandler = new com.intuit.cg.fs.fps.ml.common.XmlStreamHandler(outXml, num != 0, PjmlRoot.XML_DEFAULT_NAMESPACE);
      xmlStreamHandler.startDocument();
      // Opens the root element from this object's own content. Children follow in a fixed order,
      // font overrides, then the print list, then data, until endElement closes the root, so
      // reordering these calls changes the XML layout.
      xmlStreamHandler.startElement((com.intuit.cg.fs.fps.ml.common.Content) this);
      Iterator iterator = this.fontOverrides.iterator();
      while (iterator.hasNext())
      {
        com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case obj = (com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case) iterator.next();
        // Each override becomes an empty element with select and substitute attributes. An absent
        // value reaches writeAttribute as null via orElse(null).
        xmlStreamHandler.emptyElement(PjmlRoot.TAG_FONT_OVERRIDE);
        xmlStreamHandler.writeAttribute("select", (string)obj.getSelect().orElse(null));
        xmlStreamHandler.writeAttribute("substitute", (string)obj.getSubstitute().orElse(null));
      }
      // The print list is written only if present. Each data element is then written in list order
      // by its consumer.
      this.printListML.ifPresent(new PjmlRoot.WritePrintListConsumer(xmlStreamHandler));
      this.data.forEach(new PjmlRoot.WriteDataConsumer(xmlStreamHandler));
      xmlStreamHandler.endElement();
      xmlStreamHandler.endDocument();
    }

    protected internal com.intuit.cg.fs.fps.ml.json.JsonObject toJsonObject()
    {
      // Collects members in a mutable list, appending each setting only when present and in the
      // fixed order below. For example, with only maskPII = true and verticalOffset = 2.5 set, the
      // object holds two members: maskPII, then verticalOffset.
      com.intuit.cg.fs.fps.util.Container container = com.intuit.cg.fs.fps.util.Containers.mutableList();
      this.getPrintSmartWorksheets().ifPresent(new PjmlRoot.AddPrintSmartWorksheetsConsumer(container));
      this.getPrintAnnotations().ifPresent(new PjmlRoot.AddPrintAnnotationsConsumer(container));
      this.getPrintItemizations().ifPresent(new PjmlRoot.AddPrintItemizationsConsumer(container));
      this.getMaskPII().ifPresent(new PjmlRoot.AddMaskPIIConsumer(container));
      this.getPrintAllPages().ifPresent(new PjmlRoot.AddPrintAllPagesConsumer(container));
      this.getPrintDataOnly().ifPresent(new PjmlRoot.AddPrintDataOnlyConsumer(container));
      this.getHorizontalOffset().ifPresent(new PjmlRoot.AddHorizontalOffsetConsumer(container));
      this.getVerticalOffset().ifPresent(new PjmlRoot.AddVerticalOffsetConsumer(container));
      this.getEncryptionPassword().ifPresent(new PjmlRoot.AddEncryptionPasswordConsumer(container));
      this.getCollectSignatures().ifPresent(new PjmlRoot.AddCollectSignaturesConsumer(container));
      this.getSkipFillSignatures().ifPresent(new PjmlRoot.AddSkipFillSignaturesConsumer(container));
      this.getPreviewWatermark().ifPresent(new PjmlRoot.AddPreviewWatermarkConsumer(container));
      this.getNonFinalWatermark().ifPresent(new PjmlRoot.AddNonFinalWatermarkConsumer(container));
      this.getNoFileWatermark().ifPresent(new PjmlRoot.AddNoFileWatermarkConsumer(container));
      this.getNoMailWatermark().ifPresent(new PjmlRoot.AddNoMailWatermarkConsumer(container));
      this.getEFileOnlyWatermark().ifPresent(new PjmlRoot.AddEFileOnlyWatermarkConsumer(container));
      this.getMaskPIIWatermark().ifPresent(new PjmlRoot.AddMaskPIIWatermarkConsumer(container));
      this.getCustomClientWatermark().ifPresent(new PjmlRoot.AddCustomClientWatermarkConsumer(container));
      this.getFontColor().ifPresent(new PjmlRoot.AddFontColorConsumer(container));
      this.getGenerateAttachments().ifPresent(new PjmlRoot.AddGenerateAttachmentsConsumer(container));
      this.getGenerateApplicationPrintList().ifPresent(new PjmlRoot.AddGenerateApplicationPrintListConsumer(container));
      this.getGenerateRequireActive().ifPresent(new PjmlRoot.AddGenerateRequireActiveConsumer(container));
      this.getGenerateRequirePOR().ifPresent(new PjmlRoot.AddGenerateRequirePORConsumer(container));
      this.getGenerateCompliance().ifPresent(new PjmlRoot.AddGenerateComplianceConsumer(container));
      this.getGenerateRequireFilterForms().ifPresent(new PjmlRoot.AddGenerateRequireFilterFormsConsumer(container));
      this.getGenerateFormsetIds().ifPresent(new PjmlRoot.AddGenerateFormsetIdsConsumer(container));
      this.getGenerateSpecial().ifPresent(new PjmlRoot.AddGenerateSpecialConsumer(container));
      this.getFilterPaths().ifPresent(new PjmlRoot.AddFilterPathsConsumer(container));
      // The print list is first converted to its own JSON value by map, and is added only if
      // present.
      this.getPrintList().map(new PjmlRoot.PrintListToJsonFunction()).ifPresent(new PjmlRoot.AddPrintListConsumer(container));
      return new com.intuit.cg.fs.fps.ml.json.JsonObject(container);
    }

    /// <summary>
    /// Serialises the jObj argument and not this instance, so callers usually pass the result of
    /// toJsonObject.
    /// </summary>
    public void writeJson(
      OutputStream @out,
      com.intuit.cg.fs.fps.ml.json.JsonObject jObj,
      bool prettyPrint)
    {
      bool option = prettyPrint;
      int num = option ? 1 : 0;
      com.intuit.cg.fs.fps.ml.json.JsonWriter jsonWriter = new com.intuit.cg.fs.fps.ml.json.JsonWriter(new java.io.OutputStreamWriter(@out), num != 0);
      // If append fails, the writer is closed and any close error is attached as suppressed before
      // the original exception is rethrown; on success the writer is closed once after the try.
      try
      {
        jsonWriter.append(jObj);
      }
      catch (System.Exception ex)
      {
        try
        {
          jsonWriter.close();
        }
        catch (System.Exception closeException)
        {
          Throwable.instancehelper_addSuppressed(ex, closeException);
        }
        throw;
      }
      jsonWriter.close();
    }

    /// <summary>
    /// Chooses a builder from an element name: the root tag gets a PjmlRoot builder, "FormML" gets
    /// an FmlRoot builder, and every other name gets a generic XmlElement builder.
    /// </summary>
    private static com.intuit.cg.fs.fps.ml.common.ContentHandler createHandler(
      string name)
    {
      if (PjmlRoot.TAG.Equals(name))
        return PjmlRoot.builder();
      if ("FormML".Equals(name))
        return com.intuit.cg.fs.fps.ml.form.FmlRoot.builder();
      return com.intuit.cg.fs.fps.ml.xml.XmlElement.builder(name);
    }

    private static PjmlRoot createContent(
      com.intuit.cg.fs.fps.ml.common.ContentHandler handler)
    {
      string tagName = handler.getTagName();
      // A handler whose tag is TAG already builds a PjmlRoot. Any other handler's result is cast
      // to XmlElement and wrapped as the only data entry of a fresh root, so a document whose top
      // element is not the print-job tag still yields a PjmlRoot.
      return PjmlRoot.TAG.Equals(tagName) ? (PjmlRoot) handler.build() : PjmlRoot.builder().data((com.intuit.cg.fs.fps.ml.xml.XmlElement) handler.build()).build();
    }

    /// <summary>
    /// Appends one JSON member named after the setting, holding the unwrapped Boolean. The add
    /// methods after it take the same form, differing in member name and value type.
    /// </summary>
    private static void addPrintSmartWorksheetsMember(
      com.intuit.cg.fs.fps.util.Container container,
      Boolean value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("printSmartWorksheets", value));
    }

    private static void addPrintAnnotationsMember(
      com.intuit.cg.fs.fps.util.Container container,
      Boolean value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("printAnnotations", value));
    }

    private static void addPrintItemizationsMember(
      com.intuit.cg.fs.fps.util.Container container,
      Boolean value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("printItemizations", value));
    }

    private static void addMaskPIIMember(
      com.intuit.cg.fs.fps.util.Container container,
      Boolean value)
    {
      // This member's value goes through JsonBoolean.of before the member is built, while the
      // other Boolean settings pass the raw value.
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("maskPII", com.intuit.cg.fs.fps.ml.json.JsonBoolean.of(value)));
    }

    private static void addPrintAllPagesMember(
      com.intuit.cg.fs.fps.util.Container container,
      Boolean value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("printAllPages", value));
    }

    private static void addPrintDataOnlyMember(
      com.intuit.cg.fs.fps.util.Container container,
      Boolean value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("printDataOnly", value));
    }

    /// <summary>
    /// Offsets are Float values and go into the member as they are, with no rounding or unit
    /// change.
    /// </summary>
    private static void addHorizontalOffsetMember(
      com.intuit.cg.fs.fps.util.Container container,
      Float value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("horizontalOffset", value));
    }

    private static void addVerticalOffsetMember(
      com.intuit.cg.fs.fps.util.Container container,
      Float value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("verticalOffset", value));
    }

    /// <summary>
    /// The password string is written as a plain member value, so it appears in the JSON output
    /// whenever the setting is present.
    /// </summary>
    private static void addEncryptionPasswordMember(
      com.intuit.cg.fs.fps.util.Container container,
      string value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("encryptionPassword", value));
    }

    private static void addCollectSignaturesMember(
      com.intuit.cg.fs.fps.util.Container container,
      Boolean value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("collectSignatures", value));
    }

    private static void addSkipFillSignaturesMember(
      com.intuit.cg.fs.fps.util.Container container,
      Boolean value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("skipFillSignatures", value));
    }

    /// <summary>
    /// Each watermark setting is a string and is appended under its own member name, in the order
    /// toJsonObject calls these methods.
    /// </summary>
    private static void addPreviewWatermarkMember(
      com.intuit.cg.fs.fps.util.Container container,
      string value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("previewWatermark", value));
    }

    private static void addNonFinalWatermarkMember(
      com.intuit.cg.fs.fps.util.Container container,
      string value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("nonFinalWatermark", value));
    }

    private static void addNoFileWatermarkMember(
      com.intuit.cg.fs.fps.util.Container container,
      string value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("noFileWatermark", value));
    }

    private static void addNoMailWatermarkMember(
      com.intuit.cg.fs.fps.util.Container container,
      string value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("noMailWatermark", value));
    }

    private static void addEFileOnlyWatermarkMember(
      com.intuit.cg.fs.fps.util.Container container,
      string value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("eFileOnlyWatermark", value));
    }

    private static void addMaskPIIWatermarkMember(
      com.intuit.cg.fs.fps.util.Container container,
      string value)
    {
      container.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("maskPIIWatermark", value));
    }
  }
}
