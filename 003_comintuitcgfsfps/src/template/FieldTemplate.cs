using FieldType = com.intuit.cg.fs.fps.ml.form.FmlFieldType;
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
	/// Template of one field of a form: where and how it is printed and how its value is taken
	/// from the input.
	/// </summary>
	public interface FieldTemplate : Template, com.intuit.cg.fs.fps.identity.Identifiable
	{
		string getId();

		string getType();

		string getDescription();

		string getInputBinding();

		string getDefaultValue();

		string getFillAllPattern();

		PfmlFormat getFormatForType(string type);

		PfmlBaseField getPrintFormat();

		Container getAddendFields();

		PdfJustification getJustification();

		java.util.Optional getMaxLength();

		float getWidth();

		PdfRegion getPhysicalRegion();

		PdfRegion getRegion();

		string getFontName();

		float getFontSize();

		bool valuesMayScale();

		bool isRequired();

		bool isOnPage(int page);

		int getPageNumber();

		Container getAllPhysicalPageNumbers();

		bool shouldFormatDefaultValue();

		Concatenater getConcatenater();

		StatementLocation getOverflowLocation();

		java.util.Optional getStyle();

		void addStyle(FormFieldAccess access, PfmlStyle style);

		bool isValueSignificant(string value);

		bool renderField(PageWriter writer, Field field, InputContext inCtx, OutputContext outCtx, FpsAlignmentHorizontal alignment);

		bool renderValue(PageWriter writer, string value);

		java.util.Map getPdfInfoRegions();

		bool addValue(FormFieldAccess access, string value);

		void checkAnnotations(FormFieldAccess access, InputContext inCtx, Container annotations);

		bool Template.accept(TemplateVisitor visitor)
		{
			return visitor.visitField(this);
		}

		FieldTemplate getAnchor()
		{
			return __DefaultMethods.getAnchor(this);
		}

		bool isAutoFillable()
		{
			return __DefaultMethods.isAutoFillable(this);
		}

		FmtResult getFormattedAutoFill(OutputContext outCtx)
		{
			return __DefaultMethods.getFormattedAutoFill(this, outCtx);
		}

		ExplanationTemplate getExplanationTemplate()
		{
			return __DefaultMethods.getExplanationTemplate(this);
		}

		PdfRegion getOffsetRegion()
		{
			return __DefaultMethods.getOffsetRegion(this);
		}

		void process(FormFieldAccess access, TableModel table, InputContext inCtx, FieldContainerOutputContext outCtx)
		{
			__DefaultMethods.process(this, access, table, inCtx, outCtx);
		}

		Field processElement(FmlElement element, InputContext inCtx, FieldContainerOutputContext outCtx, LegacyFormModel model)
		{
			return __DefaultMethods.processElement(this, element, inCtx, outCtx, model);
		}

		Field createLegacyField(FmlField field)
		{
			return __DefaultMethods.createLegacyField(this, field);
		}

		string getValueOrDefault(InputContext inCtx)
		{
			return __DefaultMethods.getValueOrDefault(this, inCtx);
		}

		PfmlFormat getFormat()
		{
			return __DefaultMethods.getFormat(this);
		}

		FmtResult format(string value, InputContext inCtx, OutputContext outCtx)
		{
			return __DefaultMethods.format(this, value, inCtx, outCtx);
		}

		void saveValue(string value, InputContext inCtx, OutputContext outCtx, FormFieldAccess access)
		{
			__DefaultMethods.saveValue(this, value, inCtx, outCtx, access);
		}

		bool isSignature()
		{
			return __DefaultMethods.isSignature(this);
		}

		java.util.stream.Stream asSignature()
		{
			return __DefaultMethods.asSignature(this);
		}

		/// <summary>The field's id as a full id, for the writers' font and barcode lookups.</summary>
		com.intuit.cg.fs.fps.identity.Item.FullId com.intuit.cg.fs.fps.identity.Identifiable.getFullId()
		{
			return com.intuit.cg.fs.fps.identity.Item.Type.FIELD.createId((com.intuit.cg.fs.fps.identity.Item.FullId)null, getId());
		}

		/// <summary>The field's type as a FieldType, for the formatter lookups of the form detail.</summary>
		com.intuit.cg.fs.fps.ml.form.FmlFieldType getPreferredType()
		{
			return com.intuit.cg.fs.fps.ml.form.FmlFieldType.fromString(getType());
		}

		/// <summary>A field holding a value given for this template, e.g. its default.</summary>
		Field createField(FormTemplate form, string value)
		{
			return new Field(getId(), getFormatForType(getType()), value, InputContext.none(), OutputContext.none());
		}

		/// <summary>Writes a value onto the given page of a form when the field is on that page.</summary>
		bool writeValueOnFormPage(string value, LegacyFormModel form, int pageNumber)
		{
			return isOnPage(pageNumber) && form.getPage(pageNumber).addValue(this, value);
		}

		/// <summary>Draws the box and underline styles of the field's formatter through the renderer.</summary>
		void applyStyle(com.intuit.cg.fs.fps.render.RenderStrategy renderer, com.intuit.cg.fs.fps.format.BoxStyle boxStyle, com.intuit.cg.fs.fps.format.UnderlineStyle underlineStyle)
		{
			boxStyle.render(renderer, this);
			underlineStyle.render(renderer, this);
		}

		/// <summary>
		/// The bodies of the default methods, for implementers that do not inherit them and call
		/// them directly.
		/// </summary>
		public static class __DefaultMethods
		{
			/// <summary>The field itself anchors statements about it.</summary>
			public static FieldTemplate getAnchor(FieldTemplate self)
			{
				return self;
			}

			/// <summary>A field with a default value is filled with it when the input has none.</summary>
			public static bool isAutoFillable(FieldTemplate self)
			{
				return self.getDefaultValue() != null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static FmtResult getFormattedAutoFill(FieldTemplate self, OutputContext outCtx)
			{
				if (!self.isAutoFillable())
				{
					return FmtResult.blank();
				}
				string defaultValue = self.getDefaultValue();
				return self.shouldFormatDefaultValue() ? self.format(defaultValue, InputContext.none(), outCtx) : FmtResult.of(defaultValue);
			}

			public static ExplanationTemplate getExplanationTemplate(FieldTemplate self)
			{
				return null;
			}

			/// <summary>The region the value is drawn in; templates that shift their values override it.</summary>
			public static PdfRegion getOffsetRegion(FieldTemplate self)
			{
				return self.getRegion();
			}

			/// <summary>
			/// Reads the field's value from the input, formats it for a field output context below
			/// the container's and saves it on the form.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void process(FieldTemplate self, FormFieldAccess access, TableModel table, InputContext inCtx, FieldContainerOutputContext outCtx)
			{
				string value = self.getValueOrDefault(inCtx);
				if (value == null)
				{
					return;
				}
				outCtx.setActiveField(self);
				try
				{
					FieldOutputContext fieldOutCtx = new FieldOutputContext(self, outCtx);
					string formatted = self.format(value, inCtx, fieldOutCtx).getOrElse((string)null);
					self.saveValue(formatted, inCtx, fieldOutCtx, access);
				}
				finally
				{
					outCtx.setActiveField(null);
				}
			}

			/// <summary>
			/// Legacy FormML path: the field element's value is written on the form and returned.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static Field processElement(FieldTemplate self, FmlElement element, InputContext inCtx, FieldContainerOutputContext outCtx, LegacyFormModel model)
			{
				if (!FmlElement.isField(element))
				{
					return null;
				}
				Field field = self.createLegacyField(FmlElement.asField(element));
				outCtx.setActiveField(self);
				try
				{
					model.writeField(self, field, inCtx, outCtx);
				}
				finally
				{
					outCtx.setActiveField(null);
				}
				return field;
			}

			public static Field createLegacyField(FieldTemplate self, FmlField field)
			{
				FmlValue value = field.getValue();
				return new Field(field.getId(), self.getFormatForType(self.getType()), value == null ? null : value.getValue(), InputContext.none(), OutputContext.none());
			}

			/// <summary>The bound input value, or the default when the input has none.</summary>
			public static string getValueOrDefault(FieldTemplate self, InputContext inCtx)
			{
				string binding = self.getInputBinding();
				string value = binding == null ? null : inCtx.getInputValue(binding);
				return value != null ? value : self.getDefaultValue();
			}

			public static PfmlFormat getFormat(FieldTemplate self)
			{
				return self.getFormatForType(self.getType());
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static FmtResult format(FieldTemplate self, string value, InputContext inCtx, OutputContext outCtx)
			{
				PfmlFormat format = self.getFormat();
				return FmtResult.of(format == null || !format.hasFormatters() ? value : format.formatOrWarnOnInputException(value, inCtx, outCtx));
			}

			/// <summary>
			/// Empty values are not saved; any other value registers the field, is added to its page
			/// and has its metadata processed.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void saveValue(FieldTemplate self, string value, InputContext inCtx, OutputContext outCtx, FormFieldAccess access)
			{
				if (StringUtil.isEmpty(value))
				{
					return;
				}
				access.addField(self);
				self.addValue(access, value);
				access.processMetadata(self, inCtx, value);
			}

			public static bool isSignature(FieldTemplate self)
			{
				return false;
			}

			public static java.util.stream.Stream asSignature(FieldTemplate self)
			{
				return java.util.stream.Stream.empty();
			}
		}
	}
}
