namespace com.intuit.cg.fs.fps.template
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.identity;
	using com.intuit.cg.fs.fps.ml.fieldinfo;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.ml.forminfo;
	using com.intuit.cg.fs.fps.ml.printformat;
	using com.intuit.cg.fs.fps.ml.printlist;
	using com.intuit.cg.fs.fps.ml.templateform;
	using com.intuit.cg.fs.fps.ml.xml;
	using com.intuit.cg.fs.fps.ml.xpath.context;
	using com.intuit.cg.fs.fps.model;
	using java.util;
	using java.util.function;

	/// <summary>
	/// Template of one form of a formset: its pages, fields and tables, its print settings and
	/// how its models are made. The page and field walks have default bodies built on the PDF
	/// reader and the template visitor.
	/// </summary>
	public interface FormTemplate : Template
	{
		string getId();

		Item.FullId getFullId();

		/// <summary>Id of the form element in the input that this form is printed from.</summary>
		Item.FullId getFullSourceId();

		string getDescription();

		FieldInfoRoot getFieldInfo();

		com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRoot getPdfInfo();

		PfmlRoot getPrintFormat();

		PfmlHeader getPrintFormatHeader();

		com.belvolio.text.pdf.PdfReader getPdfReader();

		/// <summary>The form's PDF, for drawing it through the PDF factory; null for a form without one.</summary>
		com.intuit.cg.fs.fps.api.pdf.PdfReader getReader()
		{
			Optional pdf = getPdf();
			return pdf.isPresent() ? new com.intuit.cg.fs.fps.pdf.itext.ITextFormReader((byte[])pdf.get()) : null;
		}

		/// <summary>The bytes of the form's PDF (the overlay getPdfReader reads), when the form has one.</summary>
		Optional getPdf()
		{
			com.belvolio.text.pdf.PdfReader reader = getPdfReader();
			if (reader == null)
			{
				return Optional.empty();
			}
			java.io.ByteArrayOutputStream bytes = new java.io.ByteArrayOutputStream();
			new com.belvolio.text.pdf.PdfStamper(reader, bytes).close();
			return Optional.of(bytes.toByteArray());
		}

		/// <summary>The pages of the form's PDF (number, size, rotation), first page first.</summary>
		java.util.stream.Stream getPages()
		{
			java.util.stream.Stream.Builder pages = java.util.stream.Stream.builder();
			com.belvolio.text.pdf.PdfReader reader = getPdfReader();
			int count = reader == null ? 0 : reader.getNumberOfPages();
			for (int i = 1; i <= count; i++)
			{
				com.belvolio.text.Rectangle size = reader.getPageSize(i);
				pages.add(com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoPage.builder().number(java.lang.Integer.valueOf(i))
					.width(java.lang.Float.valueOf(size.getWidth())).height(java.lang.Float.valueOf(size.getHeight()))
					.rotation(java.lang.Float.valueOf((float)reader.getPageRotation(i))).build());
			}
			return pages.build();
		}

		/// <summary>XPath of the form in custom input, when the form is printed from custom XML.</summary>
		Optional getSelect();

		Optional getLocationPredicatePath();

		EvaluationContext createContext(EvaluationContext parent);

		bool isSelectedBy(XmlElement customXml);

		bool isRenderable();

		bool isSharePage();

		bool isOverflowSamePage();

		bool isAppSpecific();

		bool isFinal();

		/// <summary>Generator of the form's blank PDF with each field marked by its id.</summary>
		com.intuit.cg.fs.fps.DocumentGenerator createFieldIdAnnotator(bool idOnly);

		bool shouldBookmarkOverflowCopies();

		int getSharePageInstanceCount();

		FormTemplate getSharePageInstance(int index);

		FieldTemplate getFieldTemplate(string fieldId);

		TableTemplate getTableTemplate(Item.FullId tableId);

		/// <summary>The table with the given id, wherever it is on the form; null when the form has none.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		TableTemplate getTableTemplate(string tableId)
		{
			Iterator lists = getNormalizedTableTemplates().values().iterator();
			while (lists.hasNext())
			{
				Iterator tables = ((List)lists.next()).iterator();
				while (tables.hasNext())
				{
					TableTemplate table = (TableTemplate)tables.next();
					if (table.getId().Equals(tableId))
					{
						return table;
					}
				}
			}
			return null;
		}

		/// <summary>True for a field bound to the input outside the tables, although a table column has its id.</summary>
		bool isTableExternalField(string fieldId);

		Map getNormalizedTableTemplates();

		Map getOverflowForms();

		/// <summary>Forms printed as children of this form's overflow statements.</summary>
		com.intuit.cg.fs.fps.util.Container getOverflowStatementChildForms();

		com.intuit.cg.fs.fps.util.Container getAnnotations();

		com.intuit.cg.fs.fps.format.Formatter getFormatter(string fieldId, com.intuit.cg.fs.fps.ml.form.FmlFieldType fieldType);

		com.intuit.cg.fs.fps.format.Formatter getFormatter(string fieldId, string type);

		string getFillAllPattern(string fieldId, com.intuit.cg.fs.fps.ml.form.FmlFieldType fieldType);

		void applyStyle(com.intuit.cg.fs.fps.render.RenderStrategy renderer);

		void generateDomainEvent(com.intuit.services.fs.common.exception.DomainException domainException, Identifiable identifiable);

		bool writePageNumberFields(com.intuit.cg.fs.fps.pdf.Page page, int currentPageNumber, int totalPageCount);

		/// <summary>Writes the page-number and page-count fields that sit on the given page of the form.</summary>
		bool writePageNumberFields(LegacyFormModel form, com.intuit.cg.fs.fps.pdf.Page page, int currentPageNumber, int totalPageCount)
		{
			return writePageNumberFields(page, currentPageNumber, totalPageCount);
		}

		/// <summary>A form printed as a report instead of onto its PDF; see ReportFormTemplate.</summary>
		bool isReport()
		{
			return false;
		}

		/// <summary>A form whose rows are stamped onto continuation pages.</summary>
		bool isStamp()
		{
			return false;
		}

		/// <summary>The model of one copy of the form printed from the input; report forms make a report model.</summary>
		FormModel createModel(InputContext inCtx, FormsetModel formset, FormModel parentForm, PlmlForm plForm, PrintOptions printOptions)
		{
			return new PdfFormModel(this, inCtx, formset, parentForm, plForm, printOptions);
		}

		/// <summary>Pages of the form's PDF; none for a form without one.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		int getPageCount()
		{
			com.belvolio.text.pdf.PdfReader reader = getPdfReader();
			return reader == null ? 0 : reader.getNumberOfPages();
		}

		/// <summary>Height of the first page; 0 for a form without a PDF.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		float getPageHeight()
		{
			com.belvolio.text.pdf.PdfReader reader = getPdfReader();
			return reader == null ? 0f : reader.getPageSize(1).getHeight();
		}

		/// <summary>Hands every field outside the tables to the consumer.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void processFields(Consumer consumer)
		{
			accept(new FieldCollector(consumer));
		}

		/// <summary>Hands every top-level table to the consumer.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void processTables(Consumer consumer)
		{
			accept(new TableCollector(consumer));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		java.util.stream.Stream streamFields()
		{
			java.util.stream.Stream.Builder builder = java.util.stream.Stream.builder();
			processFields(new StreamAdder(builder));
			return builder.build();
		}

		/// <summary>
		/// A form is final when its content is approved and the form element is not marked
		/// "doNotFile"; without a template it is not final.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool isFinal(FormTemplate template, FmlForm fmlForm)
		{
			if (template == null)
			{
				return false;
			}
			if (fmlForm != null && fmlForm.getStatusValues().contains("doNotFile"))
			{
				return false;
			}
			return template.isFinal();
		}

		private sealed class FieldCollector : AbstractTemplateVisitor
		{
			private readonly Consumer consumer;

			internal FieldCollector(Consumer consumer)
			{
				this.consumer = consumer;
			}

			public override bool enterTable(TableTemplate table)
			{
				return false;
			}

			public override bool exitTable(TableTemplate table)
			{
				return true;
			}

			public override bool visitField(FieldTemplate field)
			{
				consumer.accept(field);
				return true;
			}
		}

		private sealed class TableCollector : AbstractTemplateVisitor
		{
			private readonly Consumer consumer;

			internal TableCollector(Consumer consumer)
			{
				this.consumer = consumer;
			}

			public override bool enterTable(TableTemplate table)
			{
				consumer.accept(table);
				return false;
			}

			public override bool exitTable(TableTemplate table)
			{
				return true;
			}

			public override bool visitField(FieldTemplate field)
			{
				return true;
			}
		}

		private sealed class StreamAdder : Consumer
		{
			private readonly java.util.stream.Stream.Builder builder;

			internal StreamAdder(java.util.stream.Stream.Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object field)
			{
				builder.add(field);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
