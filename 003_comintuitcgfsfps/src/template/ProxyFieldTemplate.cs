namespace com.intuit.cg.fs.fps.template
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api.pdf;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.ml.formatter;
	using com.intuit.cg.fs.fps.ml.printformat;
	using com.intuit.cg.fs.fps.model;
	using com.intuit.cg.fs.fps.pdf;
	using com.intuit.cg.fs.fps.statement;
	using com.intuit.cg.fs.fps.util;
	using Field = com.intuit.cg.fs.fps.format.Field;

	/// <summary>
	/// Wraps another field template and passes every question to it; subclasses change one part
	/// of the behaviour. The processing steps run on the proxy itself, so a subclass's override of
	/// format, saveValue or addValue takes part, and values are put on the page under the proxy.
	/// </summary>
	public abstract class ProxyFieldTemplate : java.lang.Object, FieldTemplate
	{
		private readonly FieldTemplate actual;

		protected internal ProxyFieldTemplate(FieldTemplate actual)
		{
			this.actual = actual;
		}

		public virtual FieldTemplate getActual()
		{
			return actual;
		}

		public virtual string getId()
		{
			return actual.getId();
		}

		public virtual string getType()
		{
			return actual.getType();
		}

		public virtual string getDescription()
		{
			return actual.getDescription();
		}

		public virtual string getInputBinding()
		{
			return actual.getInputBinding();
		}

		public virtual string getDefaultValue()
		{
			return actual.getDefaultValue();
		}

		public virtual string getFillAllPattern()
		{
			return actual.getFillAllPattern();
		}

		public virtual PfmlFormat getFormatForType(string type)
		{
			return actual.getFormatForType(type);
		}

		public virtual PfmlBaseField getPrintFormat()
		{
			return actual.getPrintFormat();
		}

		public virtual Container getAddendFields()
		{
			return actual.getAddendFields();
		}

		public virtual PdfJustification getJustification()
		{
			return actual.getJustification();
		}

		public virtual java.util.Optional getMaxLength()
		{
			return actual.getMaxLength();
		}

		public virtual float getWidth()
		{
			return actual.getWidth();
		}

		public virtual PdfRegion getPhysicalRegion()
		{
			return actual.getPhysicalRegion();
		}

		public virtual PdfRegion getRegion()
		{
			return actual.getRegion();
		}

		public virtual string getFontName()
		{
			return actual.getFontName();
		}

		public virtual float getFontSize()
		{
			return actual.getFontSize();
		}

		public virtual bool valuesMayScale()
		{
			return actual.valuesMayScale();
		}

		public virtual bool isRequired()
		{
			return actual.isRequired();
		}

		public virtual bool isOnPage(int page)
		{
			return actual.isOnPage(page);
		}

		public virtual int getPageNumber()
		{
			return actual.getPageNumber();
		}

		public virtual Container getAllPhysicalPageNumbers()
		{
			return actual.getAllPhysicalPageNumbers();
		}

		public virtual bool shouldFormatDefaultValue()
		{
			return actual.shouldFormatDefaultValue();
		}

		public virtual Concatenater getConcatenater()
		{
			return actual.getConcatenater();
		}

		public virtual StatementLocation getOverflowLocation()
		{
			return actual.getOverflowLocation();
		}

		public virtual java.util.Optional getStyle()
		{
			return actual.getStyle();
		}

		public virtual void addStyle(FormFieldAccess access, PfmlStyle style)
		{
			// The style is kept under the wrapped template, not under the proxy.
			actual.addStyle(access, style);
		}

		public virtual bool isValueSignificant(string value)
		{
			// Whether a value counts, and how it is drawn, is left to the wrapped template.
			return actual.isValueSignificant(value);
		}

		public virtual bool renderField(PageWriter writer, Field field, InputContext inCtx, OutputContext outCtx, FpsAlignmentHorizontal alignment)
		{
			return actual.renderField(writer, field, inCtx, outCtx, alignment);
		}

		public virtual bool renderValue(PageWriter writer, string value)
		{
			return actual.renderValue(writer, value);
		}

		public virtual java.util.Map getPdfInfoRegions()
		{
			return actual.getPdfInfoRegions();
		}

		public virtual void checkAnnotations(FormFieldAccess access, InputContext inCtx, Container annotations)
		{
			// Annotations are associated with the wrapped template, not with the proxy.
			actual.checkAnnotations(access, inCtx, annotations);
		}

		public virtual ExplanationTemplate getExplanationTemplate()
		{
			return actual.getExplanationTemplate();
		}

		public virtual PdfRegion getOffsetRegion()
		{
			return actual.getOffsetRegion();
		}

		public virtual string getValueOrDefault(InputContext inCtx)
		{
			return actual.getValueOrDefault(inCtx);
		}

		public virtual com.intuit.cg.fs.fps.ml.form.FmlFieldType getPreferredType()
		{
			return actual.getPreferredType();
		}

		/// <summary>The maximum length of a value, or int.MaxValue when the field sets none.</summary>
		public virtual int getMaxLen()
		{
			// This goes through getMaxLength on the proxy, so a subclass that overrides it sets
			// the limit here.
			return ((java.lang.Integer)getMaxLength().orElse(java.lang.Integer.valueOf(int.MaxValue))).intValue();
		}

		public virtual com.intuit.cg.fs.fps.identity.Item.FullId getFullId()
		{
			return actual.getFullId();
		}

		public virtual bool accept(TemplateVisitor visitor)
		{
			// The visitor gets the proxy, not the wrapped template.
			return visitor.visitField(this);
		}

		/// <summary>The value goes on the page under this template, so it is drawn through it.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool addValue(FormFieldAccess access, string value)
		{
			// The page number comes from the wrapped template, but the value is stored under the
			// proxy.
			return access.getPage(getPageNumber()).addValue(this, value);
		}

		/// <summary>Same as the FormFieldAccess form; kept for templates written against the PDF form model.</summary>
		public virtual bool addValue(PdfFormModel formModel, string value)
		{
			// The model has to be a FormFieldAccess, or the cast throws.
			return addValue((FormFieldAccess)formModel, value);
		}

		public virtual FieldTemplate getAnchor()
		{
			// The anchor comes from the wrapped template, not from the default worked out on the
			// proxy.
			return actual.getAnchor();
		}

		public virtual bool isAutoFillable()
		{
			return FieldTemplate.__DefaultMethods.isAutoFillable(this);
		}

		public virtual FmtResult getFormattedAutoFill(OutputContext outCtx)
		{
			return FieldTemplate.__DefaultMethods.getFormattedAutoFill(this, outCtx);
		}

		public virtual void process(FormFieldAccess access, TableModel table, InputContext inCtx, FieldContainerOutputContext outCtx)
		{
			FieldTemplate.__DefaultMethods.process(this, access, table, inCtx, outCtx);
		}

		public virtual Field processElement(FmlElement element, InputContext inCtx, FieldContainerOutputContext outCtx, LegacyFormModel model)
		{
			return FieldTemplate.__DefaultMethods.processElement(this, element, inCtx, outCtx, model);
		}

		public virtual Field createLegacyField(FmlField field)
		{
			return FieldTemplate.__DefaultMethods.createLegacyField(this, field);
		}

		public virtual PfmlFormat getFormat()
		{
			// getFormat runs on the proxy, so a subclass override of getFormatForType or getType
			// is used.
			return FieldTemplate.__DefaultMethods.getFormat(this);
		}

		public virtual FmtResult format(string value, InputContext inCtx, OutputContext outCtx)
		{
			return FieldTemplate.__DefaultMethods.format(this, value, inCtx, outCtx);
		}

		public virtual void saveValue(string value, InputContext inCtx, OutputContext outCtx, FormFieldAccess access)
		{
			FieldTemplate.__DefaultMethods.saveValue(this, value, inCtx, outCtx, access);
		}

		public virtual bool isSignature()
		{
			return actual.isSignature();
		}

		public virtual java.util.stream.Stream asSignature()
		{
			return actual.asSignature();
		}

		public virtual Field createField(FormTemplate form, string value)
		{
			return actual.createField(form, value);
		}

		public virtual bool writeValueOnFormPage(string value, LegacyFormModel form, int pageNumber)
		{
			// The page check goes to the wrapped template, but the value is added under the proxy.
			return isOnPage(pageNumber) && form.getPage(pageNumber).addValue(this, value);
		}

		public virtual void applyStyle(com.intuit.cg.fs.fps.render.RenderStrategy renderer, com.intuit.cg.fs.fps.format.BoxStyle boxStyle, com.intuit.cg.fs.fps.format.UnderlineStyle underlineStyle)
		{
			actual.applyStyle(renderer, boxStyle, underlineStyle);
		}
	}
}
