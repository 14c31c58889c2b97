namespace com.intuit.cg.fs.fps.template
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api.pdf;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.ml.formatter;
	using com.intuit.cg.fs.fps.ml.pdfinfo;
	using com.intuit.cg.fs.fps.ml.printformat;
	using com.intuit.cg.fs.fps.model;
	using com.intuit.cg.fs.fps.pdf;
	using com.intuit.cg.fs.fps.statement;
	using com.intuit.cg.fs.fps.util;
	using Field = com.intuit.cg.fs.fps.format.Field;

	/// <summary>
	/// Template of a field printed at a fixed place on one page of the form. The place and page
	/// come from the pdf info region, everything about the value from the print-format field.
	/// </summary>
	public abstract class PhysicalFieldTemplate : java.lang.Object, FieldTemplate
	{
		private readonly PdfInfoField field;
		private readonly PdfInfoRegion fieldRegion;
		private readonly PfmlBaseField pfField;
		private readonly PdfRegion region;
		private readonly PfmlFormat fieldFormat;

		/// <summary>Hook run by subclasses' static initializers; nothing to set up here.</summary>
		[SpecialName]
		public static void ensureInitialized()
		{
		}

		protected internal PhysicalFieldTemplate()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal PhysicalFieldTemplate(PdfInfoField field, PdfInfoRegion region, PfmlBaseField pfField, float rotation)
		{
			this.field = field;
			this.fieldRegion = region;
			this.pfField = pfField;
			// The unrotated region from the pdf info is kept apart and used for the page number.
			PdfRegion physical = region.getRegion();
			// A rotation of 0 leaves the region as the pdf info gives it.
			this.region = rotation == 0f ? physical : physical.rotate(rotation);
			// The format for this field's type is looked up once here. Justification, font name
			// and font size all read it.
			this.fieldFormat = pfField.getFormatForType(field.getType());
		}

		/// <summary>
		/// A required field counts any value that is present; other fields need text that is not
		/// blank.
		/// </summary>
		public static bool isTextValueSignificant(bool required, string value)
		{
			// Null is never significant, even for a required field.
			if (value == null)
			{
				return false;
			}
			// For example, "  " is significant only when the field is required.
			return required || java.lang.String.instancehelper_trim(value).Length > 0;
		}

		public virtual PdfInfoField getFieldInfo()
		{
			return field;
		}

		public virtual PdfInfoRegion getFieldRegion()
		{
			return fieldRegion;
		}

		public virtual string getId()
		{
			return field.getId();
		}

		public virtual com.intuit.cg.fs.fps.identity.Item.FullId getFullId()
		{
			return com.intuit.cg.fs.fps.identity.Item.Type.FIELD.createId((com.intuit.cg.fs.fps.identity.Item.FullId)null, getId());
		}

		public virtual string getType()
		{
			return field.getType();
		}

		public virtual string getInputBinding()
		{
			return field.getBind();
		}

		public virtual string getDescription()
		{
			return pfField.getDescription();
		}

		public virtual string getDefaultValue()
		{
			return pfField.getAutoFill();
		}

		public virtual PfmlFormat getFormatForType(string type)
		{
			return pfField.getFormatForType(type);
		}

		public virtual PfmlBaseField getPrintFormat()
		{
			return pfField;
		}

		public virtual Container getAddendFields()
		{
			// A physical field has no addends. Each call returns an empty list.
			return Containers.list();
		}

		/// <summary>The pattern for this field's type, looked up from the field up through its parents.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getFillAllPattern()
		{
			// The print format's pattern for this type comes first, then the default pattern of
			// the field type. The result is null when the type string is not a known field type.
			string pattern = pfField.getFillAllPattern(getType());
			if (pattern == null)
			{
				FmlFieldType fieldType = FmlFieldType.fromString(getType());
				pattern = fieldType != null ? fieldType.getDefaultFillAllPattern() : null;
			}
			return pattern;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PdfJustification getJustification()
		{
			// When the format gives no horizontal alignment, the field is left justified.
			java.util.Optional alignment = fieldFormat.getAlignmentHorizontal();
			return alignment.isPresent() ? PdfUtil.justification((FpsAlignmentHorizontal)alignment.get()) : PdfJustification.LEFT;
		}

		public virtual java.util.Optional getMaxLength()
		{
			return field.getMaxLength();
		}

		/// <summary>The maximum length of a value, or int.MaxValue when the field sets none.</summary>
		public virtual int getMaxLen()
		{
			// With no maximum, length checks against int.MaxValue never trip.
			return ((java.lang.Integer)getMaxLength().orElse(java.lang.Integer.valueOf(int.MaxValue))).intValue();
		}

		public virtual float getWidth()
		{
			// This is the width of the region after rotation.
			return region.getWidth();
		}

		public virtual PdfRegion getPhysicalRegion()
		{
			return region;
		}

		public virtual PdfRegion getRegion()
		{
			return region;
		}

		/// <summary>The region moved by the formset's value offsets, where values are drawn.</summary>
		public virtual PdfRegion getOffsetRegion()
		{
			return region.offset(getHorizontalOffset(), getVerticalOffset());
		}

		public virtual float getHorizontalOffset()
		{
			// Passing 0 selects the horizontal offset; any other value selects the vertical one.
			return formsetValue(0);
		}

		public virtual float getVerticalOffset()
		{
			return formsetValue(1);
		}

		/// <summary>Value offsets are set on the print-format formset that holds the field.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private float formsetValue(int which)
		{
			PfmlItem item = pfField.getParent();
			// The nearest formset up the parent chain is used. With no formset, or no offset set
			// on it, the offset is 0.
			while (item != null && !(item is PfmlFormset))
			{
				item = item.getParent();
			}
			if (item == null)
			{
				return 0f;
			}
			PfmlFormset formset = (PfmlFormset)item;
			java.util.Optional offset = which == 0 ? formset.getValuesHorizontalOffset() : formset.getValuesVerticalOffset();
			return ((java.lang.Float)offset.orElse(java.lang.Float.valueOf(0f))).floatValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getFontName()
		{
			// Null when the format gives no font name.
			return (string)fieldFormat.getFontName().orElse(null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual float getFontSize()
		{
			// 0 when the format gives no font size.
			return ((java.lang.Float)fieldFormat.getFontSize().orElse(java.lang.Float.valueOf(0f))).floatValue();
		}

		/// <summary>Whether values too wide for the field may be drawn smaller; set on the formset.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool valuesMayScale()
		{
			PfmlItem item = pfField.getParent();
			while (item != null && !(item is PfmlFormset))
			{
				item = item.getParent();
			}
			// False when no formset holds the field or the formset does not say.
			return item != null && ((java.lang.Boolean)((PfmlFormset)item).getValuesMayScale().orElse(java.lang.Boolean.FALSE)).booleanValue();
		}

		public virtual bool isRequired()
		{
			return pfField.getRequired();
		}

		public virtual bool isOnPage(int page)
		{
			// A physical field lies on exactly one page.
			return page == getPageNumber();
		}

		public virtual int getPageNumber()
		{
			return fieldRegion.getPage();
		}

		public virtual Container getAllPhysicalPageNumbers()
		{
			return Containers.list().add(java.lang.Integer.valueOf(getPageNumber()));
		}

		public virtual bool shouldFormatDefaultValue()
		{
			return pfField.isFormatDefaultValues();
		}

		public virtual Concatenater getConcatenater()
		{
			return Concatenater.create(pfField.getConcatenater());
		}

		public virtual StatementLocation getOverflowLocation()
		{
			java.util.Optional overflow = pfField.getOverflow();
			// Null when the print format has no overflow.
			return overflow.isPresent() ? ((PfmlOverflow)overflow.get()).getLocation() : null;
		}

		public virtual java.util.Optional getStyle()
		{
			return java.util.Optional.empty();
		}

		/// <summary>A style given for this field is kept on its page and drawn with the field.</summary>
		public virtual void addStyle(FormFieldAccess access, PfmlStyle style)
		{
			access.getPage(getPageNumber()).addStyle(this, style);
		}

		public virtual bool isValueSignificant(string value)
		{
			return isTextValueSignificant(isRequired(), value);
		}

		public abstract bool renderField(PageWriter writer, Field field, InputContext inCtx, OutputContext outCtx, FpsAlignmentHorizontal alignment);

		public abstract bool renderValue(PageWriter writer, string value);

		public virtual java.util.Map getPdfInfoRegions()
		{
			// The single entry maps the field's page to its pdf info region.
			return java.util.Collections.singletonMap(java.lang.Integer.valueOf(getPageNumber()), fieldRegion);
		}

		public virtual bool addValue(FormFieldAccess access, string value)
		{
			return access.getPage(getPageNumber()).addValue(this, value);
		}

		/// <summary>
		/// A field bound to the input gets each annotation whose filter selects its value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void checkAnnotations(FormFieldAccess access, InputContext inCtx, Container annotations)
		{
			string binding = getInputBinding();
			// A field not bound to the input gets no annotations.
			if (binding == null)
			{
				return;
			}
			java.util.Iterator iterator = annotations.iterator();
			while (iterator.hasNext())
			{
				AnnotationTemplate annotation = (AnnotationTemplate)iterator.next();
				// The annotation's filter is joined with this field's binding. Several annotations
				// can match one field.
				if (inCtx.isSelectedBy(annotation.appendFilterAndFixup(inCtx, binding)))
				{
					access.addAssociatedAnnotation(this, annotation);
				}
			}
		}

		public virtual bool accept(TemplateVisitor visitor)
		{
			return visitor.visitField(this);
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

		public virtual ExplanationTemplate getExplanationTemplate()
		{
			return FieldTemplate.__DefaultMethods.getExplanationTemplate(this);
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

		public virtual string getValueOrDefault(InputContext inCtx)
		{
			return FieldTemplate.__DefaultMethods.getValueOrDefault(this, inCtx);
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
			return FieldTemplate.__DefaultMethods.isSignature(this);
		}

		public virtual java.util.stream.Stream asSignature()
		{
			return FieldTemplate.__DefaultMethods.asSignature(this);
		}

		public virtual com.intuit.cg.fs.fps.ml.form.FmlFieldType getPreferredType()
		{
			// Null when the type string is not a known field type.
			return com.intuit.cg.fs.fps.ml.form.FmlFieldType.fromString(getType());
		}

		public virtual Field createField(FormTemplate form, string value)
		{
			// The field is built with no input or output context and carries the value as given.
			return new Field(getId(), getFormatForType(getType()), value, InputContext.none(), OutputContext.none());
		}

		public virtual bool writeValueOnFormPage(string value, LegacyFormModel form, int pageNumber)
		{
			return isOnPage(pageNumber) && form.getPage(pageNumber).addValue(this, value);
		}

		public virtual void applyStyle(com.intuit.cg.fs.fps.render.RenderStrategy renderer, com.intuit.cg.fs.fps.format.BoxStyle boxStyle, com.intuit.cg.fs.fps.format.UnderlineStyle underlineStyle)
		{
			// The box is drawn before the underline.
			boxStyle.render(renderer, this);
			underlineStyle.render(renderer, this);
		}
	}
}
