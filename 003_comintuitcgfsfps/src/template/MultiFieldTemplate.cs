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
	/// One logical field printed through several physical fields (checkbox groups, chained lines,
	/// split amounts). Identity, page and print settings come from the first field; a value goes
	/// to the first field that takes it as significant.
	/// </summary>
	public abstract class MultiFieldTemplate : java.lang.Object, FieldTemplate
	{
		private readonly Container fields;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal MultiFieldTemplate(java.util.List fields)
		{
			// The fields are collected into a new container, and their order is kept. The list
			// must hold at least one field, because every getter below reads the first one.
			this.fields = (Container)fields.stream().collect(Containers.toList());
		}

		public virtual Container getFields()
		{
			return fields;
		}

		public virtual int getFieldCount()
		{
			return fields.size();
		}

		public virtual FieldTemplate getFieldTemplate(int index)
		{
			return (FieldTemplate)fields.get(index);
		}

		/// <summary>
		/// The first field stands for the whole group: id, page, format and style all come from it.
		/// </summary>
		private FieldTemplate first()
		{
			return getFieldTemplate(0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private FieldTemplate significantFieldFor(string value)
		{
			// Fields are tried in list order and the first match wins. If two fields both take a
			// value, the later one never draws it.
			java.util.Iterator iterator = fields.iterator();
			while (iterator.hasNext())
			{
				FieldTemplate field = (FieldTemplate)iterator.next();
				if (field.isValueSignificant(value))
				{
					return field;
				}
			}
			// No field takes the value, so isValueSignificant and renderValue both return false.
			return null;
		}

		public virtual string getId()
		{
			return first().getId();
		}

		public virtual string getDescription()
		{
			return first().getDescription();
		}

		public virtual string getInputBinding()
		{
			return first().getInputBinding();
		}

		public virtual string getDefaultValue()
		{
			return first().getDefaultValue();
		}

		public virtual PfmlBaseField getPrintFormat()
		{
			return first().getPrintFormat();
		}

		public virtual Container getAddendFields()
		{
			return first().getAddendFields();
		}

		public virtual PdfJustification getJustification()
		{
			return first().getJustification();
		}

		public virtual java.util.Optional getMaxLength()
		{
			return first().getMaxLength();
		}

		public virtual float getWidth()
		{
			return first().getWidth();
		}

		public virtual PdfRegion getPhysicalRegion()
		{
			return first().getPhysicalRegion();
		}

		public virtual PdfRegion getRegion()
		{
			return first().getRegion();
		}

		public virtual string getFontName()
		{
			return first().getFontName();
		}

		public virtual float getFontSize()
		{
			return first().getFontSize();
		}

		public virtual bool valuesMayScale()
		{
			return first().valuesMayScale();
		}

		public virtual bool isRequired()
		{
			return first().isRequired();
		}

		public virtual bool isOnPage(int page)
		{
			return first().isOnPage(page);
		}

		public virtual int getPageNumber()
		{
			return first().getPageNumber();
		}

		public virtual Container getAllPhysicalPageNumbers()
		{
			return first().getAllPhysicalPageNumbers();
		}

		public virtual bool shouldFormatDefaultValue()
		{
			return first().shouldFormatDefaultValue();
		}

		public virtual Concatenater getConcatenater()
		{
			return first().getConcatenater();
		}

		public virtual StatementLocation getOverflowLocation()
		{
			return first().getOverflowLocation();
		}

		public virtual java.util.Optional getStyle()
		{
			return first().getStyle();
		}

		public virtual void addStyle(FormFieldAccess access, PfmlStyle style)
		{
			// The style is kept under the first field, not under this template.
			first().addStyle(access, style);
		}

		public virtual java.util.Map getPdfInfoRegions()
		{
			return first().getPdfInfoRegions();
		}

		public virtual ExplanationTemplate getExplanationTemplate()
		{
			return first().getExplanationTemplate();
		}

		public virtual PdfRegion getOffsetRegion()
		{
			return first().getOffsetRegion();
		}

		public virtual string getValueOrDefault(InputContext inCtx)
		{
			return first().getValueOrDefault(inCtx);
		}

		public virtual com.intuit.cg.fs.fps.ml.form.FmlFieldType getPreferredType()
		{
			return first().getPreferredType();
		}

		public virtual string getType()
		{
			return first().getType();
		}

		public virtual PfmlFormat getFormatForType(string type)
		{
			return first().getFormatForType(type);
		}

		public virtual string getFillAllPattern()
		{
			return first().getFillAllPattern();
		}

		public virtual bool isValueSignificant(string value)
		{
			// A value is significant when any one of the physical fields takes it.
			return significantFieldFor(value) != null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool renderField(PageWriter writer, Field field, InputContext inCtx, OutputContext outCtx, FpsAlignmentHorizontal alignment)
		{
			// The formatted value goes through renderValue, so the physical field is picked by the
			// same rule.
			return renderValue(writer, field.getFormattedValue(inCtx, outCtx));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool renderValue(PageWriter writer, string value)
		{
			FieldTemplate field = significantFieldFor(value);
			// Only one physical field draws the value.
			return field != null && field.renderValue(writer, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void checkAnnotations(FormFieldAccess access, InputContext inCtx, Container annotations)
		{
			// Every physical field is checked, so each one bound to the input can get its
			// annotations.
			java.util.Iterator iterator = fields.iterator();
			while (iterator.hasNext())
			{
				((FieldTemplate)iterator.next()).checkAnnotations(access, inCtx, annotations);
			}
		}

		public virtual com.intuit.cg.fs.fps.identity.Item.FullId getFullId()
		{
			return first().getFullId();
		}

		public virtual bool accept(TemplateVisitor visitor)
		{
			// The visitor sees the group as one field, not its parts.
			return visitor.visitField(this);
		}

		public virtual bool addValue(FormFieldAccess access, string value)
		{
			// The value is stored under this template on the first field's page. Drawing it later
			// comes back here and picks the physical field.
			return access.getPage(getPageNumber()).addValue(this, value);
		}

		public virtual FieldTemplate getAnchor()
		{
			return FieldTemplate.__DefaultMethods.getAnchor(this);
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
			// A group of physical fields is never a signature.
			return false;
		}

		public virtual java.util.stream.Stream asSignature()
		{
			return java.util.stream.Stream.empty();
		}

		public virtual Field createField(FormTemplate form, string value)
		{
			return first().createField(form, value);
		}

		public virtual bool writeValueOnFormPage(string value, LegacyFormModel form, int pageNumber)
		{
			// Only the first field's page counts.
			return isOnPage(pageNumber) && form.getPage(pageNumber).addValue(this, value);
		}

		public virtual void applyStyle(com.intuit.cg.fs.fps.render.RenderStrategy renderer, com.intuit.cg.fs.fps.format.BoxStyle boxStyle, com.intuit.cg.fs.fps.format.UnderlineStyle underlineStyle)
		{
			// Box and underline styles go on every physical field.
			java.util.Iterator iterator = fields.iterator();
			while (iterator.hasNext())
			{
				((FieldTemplate)iterator.next()).applyStyle(renderer, boxStyle, underlineStyle);
			}
		}
	}
}
