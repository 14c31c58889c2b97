namespace com.intuit.cg.fs.fps.repository
{
    using FormInfoForm = global::com.intuit.cg.fs.fps.ml.forminfo.FormInfoForm;
    using FormInfoRoot = global::com.intuit.cg.fs.fps.ml.forminfo.FormInfoRoot;
    using FieldInfoRoot = global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRoot;
    using PfmlRoot = global::com.intuit.cg.fs.fps.ml.printformat.PfmlRoot;
    using PfmlForm = global::com.intuit.cg.fs.fps.ml.printformat.PfmlForm;
    using PlmlForm = global::com.intuit.cg.fs.fps.ml.printlist.PlmlForm;
    using TfmlRoot = global::com.intuit.cg.fs.fps.ml.templateform.TfmlRoot;
    using TfmlFormset = global::com.intuit.cg.fs.fps.ml.templateform.TfmlFormset;
    using TfmlForm = global::com.intuit.cg.fs.fps.ml.templateform.TfmlForm;

    /// <summary>
    /// The descriptions of one form, gathered when its overlay is loaded. Each one is taken from
    /// the XMP metadata of the PDF (fps_form_info, fps_field_info, fps_print_format, fps_ef_only, fps_pdf_info)
    /// when it is there, and otherwise from the file of the form folder (formInfo.xml,
    /// printFormat.xml); a description found nowhere is null. The print-list form is the one the
    /// form was listed with (FormBase). Within a description, the form is the one with the
    /// form's id.
    /// </summary>
    public class FormMetadata : global::java.lang.Object
    {
        private readonly FormInfoForm formInfo;
        private readonly FieldInfoRoot fieldInfo;
        private readonly PfmlRoot pfmlRoot;
        private readonly PfmlForm pfmlForm;
        private readonly PlmlForm printListForm;
        private readonly TfmlForm efOnly;
        private readonly global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRoot pdfInfo;

        public FormMetadata(FormBase formBase, global::com.belvolio.text.pdf.PdfReader reader, global::java.io.File formDir)
        {
            string formId = formBase.getId();
            printListForm = formBase.getPrintListForm();
            global::com.intuit.cg.fs.fps.pdf.PdfMetadata metadata = readMetadata(reader);

            string formInfoXml = metadata == null ? null : (string)metadata.getFormInfo().orElse(null);
            global::java.io.InputStream formInfoInput = open(formInfoXml, formDir, FormDetailLRU.FORM_INFO_ML_FILE);
            if (formInfoInput != null)
            {
                FormInfoRoot root = global::com.intuit.cg.fs.fps.ml.forminfo.FormInfoFactory.create(global::com.intuit.cg.fs.common.DomUtil.getDocument(formInfoInput));
                formInfo = root == null || root.getFormset() == null ? null : (FormInfoForm)root.getFormset().getForm(formId).orElse(null);
            }

            string printFormatXml = metadata == null ? null : (string)metadata.getPrintFormat().orElse(null);
            global::java.io.InputStream printFormatInput = open(printFormatXml, formDir, FormDetailLRU.PRINT_FORMAT_ML_FILE);
            if (printFormatInput != null)
            {
                pfmlRoot = PfmlRoot.create(printFormatInput);
                pfmlForm = pfmlRoot == null || pfmlRoot.getFormset() == null ? null : (PfmlForm)pfmlRoot.getFormset().getForm(formId).orElse(null);
            }

            string fieldInfoXml = metadata == null ? null : (string)metadata.getFieldInfo().orElse(null);
            if (fieldInfoXml != null)
            {
                fieldInfo = (FieldInfoRoot)((FieldInfoRoot.Builder)FieldInfoRoot.builder().parse(toStream(fieldInfoXml))).build();
            }
            else if (reader != null)
            {
                fieldInfo = (FieldInfoRoot)((FieldInfoRoot.Builder)FieldInfoRoot.builder().parse(toStream(fieldInfoFromFields(reader, formId)))).build();
            }

            string pdfInfoXml = metadata == null ? null : (string)metadata.getPdfInfo().orElse(null);
            if (pdfInfoXml != null)
            {
                pdfInfo = (global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRoot)global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRoot.builder().parse(toStream(pdfInfoXml)).build();
            }

            string efOnlyXml = metadata == null ? null : (string)metadata.getEfOnly().orElse(null);
            if (efOnlyXml != null)
            {
                efOnly = findForm(TfmlRoot.create(toStream(efOnlyXml)), formId);
            }
        }

        /// <summary>The PdfInfo the PDF carries (fps_pdf_info), or null.</summary>
        public virtual global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRoot getPdfInfo()
        {
            return pdfInfo;
        }

        public virtual FormInfoForm getFormInfo()
        {
            return formInfo;
        }

        /// <summary>
        /// The field layout stored with the PDF, or null when the PDF carries none (the layout
        /// is then worked out from the PDF's own fields).
        /// </summary>
        public virtual FieldInfoRoot getFieldInfo()
        {
            return fieldInfo;
        }

        public virtual PfmlRoot getPfmlRoot()
        {
            return pfmlRoot;
        }

        public virtual PfmlForm getPfmlForm()
        {
            return pfmlForm;
        }

        public virtual PlmlForm getPrintListForm()
        {
            return printListForm;
        }

        /// <summary>
        /// The e-file-only fields of the form (TFML), or null.
        /// </summary>
        public virtual TfmlForm getEfOnly()
        {
            return efOnly;
        }

        private static global::com.intuit.cg.fs.fps.pdf.PdfMetadata readMetadata(global::com.belvolio.text.pdf.PdfReader reader)
        {
            byte[] xmp = reader == null ? null : reader.getMetadata();
            if (xmp == null || xmp.Length == 0)
                return null;
            return (global::com.intuit.cg.fs.fps.pdf.PdfMetadata)global::com.intuit.cg.fs.fps.pdf.PdfMetadata.extract(xmp).orElse(null);
        }

        /// <summary>The text from the PDF when there is one, else the file in the form folder, else null.</summary>
        private static global::java.io.InputStream open(string embeddedXml, global::java.io.File formDir, string fileName)
        {
            if (embeddedXml != null)
                return toStream(embeddedXml);
            if (formDir == null)
                return null;
            global::java.io.File file = new global::java.io.File(formDir, fileName);
            return file.exists() ? new global::java.io.ByteArrayInputStream(global::System.IO.File.ReadAllBytes(file.getPath())) : null;
        }

        /// <summary>
        /// The FieldInfo worked out from the PDF's own fields: each field (by its name) with one
        /// region per widget (page and rectangle); a checkbox's region carries its on-value.
        /// </summary>
        private static string fieldInfoFromFields(global::com.belvolio.text.pdf.PdfReader reader, string formId)
        {
            global::com.belvolio.text.pdf.AcroFields fields = reader.getAcroFields();
            global::System.Text.StringBuilder xml = new global::System.Text.StringBuilder("<FieldInfoML><formset><form id=\"").Append(global::System.Security.SecurityElement.Escape(formId)).Append("\">");
            global::java.util.Iterator names = fields.getFields().keySet().iterator();
            while (names.hasNext())
            {
                string name = (string)names.next();
                float[] positions = fields.getFieldPositions(name);
                string onValue = null;
                if (fields.getFieldType(name) == 2)
                    foreach (string state in fields.getAppearanceStates(name) ?? new string[0])
                        onValue = onValue ?? ("Off".Equals(state) ? null : state);
                xml.Append("<field id=\"").Append(global::System.Security.SecurityElement.Escape(name)).Append("\">");
                for (int i = 0; positions != null && i + 4 < positions.Length; i += 5)
                {
                    xml.Append(global::System.FormattableString.Invariant($"<region page=\"{(int)positions[i]}\" x=\"{positions[i + 1]}\" y=\"{positions[i + 2]}\" width=\"{positions[i + 3] - positions[i + 1]}\" height=\"{positions[i + 4] - positions[i + 2]}\""));
                    xml.Append(onValue == null ? "/>" : " onValue=\"" + global::System.Security.SecurityElement.Escape(onValue) + "\"/>");
                }
                xml.Append("</field>");
            }
            return xml.Append("</form></formset></FieldInfoML>").ToString();
        }

        private static global::java.io.InputStream toStream(string xml)
        {
            return new global::java.io.ByteArrayInputStream(global::System.Text.Encoding.UTF8.GetBytes(xml));
        }

        private static TfmlForm findForm(TfmlRoot root, string formId)
        {
            if (root == null)
                return null;
            global::java.util.Iterator formsets = root.getFormsets().iterator();
            while (formsets.hasNext())
            {
                global::java.util.Iterator forms = ((TfmlFormset)formsets.next()).getForms().iterator();
                while (forms.hasNext())
                {
                    TfmlForm form = (TfmlForm)forms.next();
                    if (formId != null && formId.Equals(form.getId()))
                        return form;
                }
            }
            return null;
        }
    }
}
