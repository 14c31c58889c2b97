namespace com.intuit.cg.fs.fps.model
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.journal;
	using com.intuit.cg.fs.fps.ml.formatter;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.ml.printlist;
	using com.intuit.cg.fs.fps.template;
	using com.intuit.cg.fs.fps.util;
	using java.util;
	using Integer = java.lang.Integer;
	using java.util.function;

	/// <summary>
	/// A form printed onto the pages of its PDF: filling it puts each field's value on the page
	/// model of the field's page, together with styles, annotations and watermarks; the writer
	/// then draws the page models onto the PDF's pages.
	/// </summary>
	public class PdfFormModel : FormModel, FormFieldAccess
	{
		/// <summary>
		/// Appended to the field's input binding: binding "a/b" looks for
		/// "a/b/explanationStatement".
		/// </summary>
		private const string EXPLANATION_SELECTOR = "explanationStatement";

		/// <summary>
		/// Pairs of input context and field, processed in order after the tables.
		/// </summary>
		private readonly List deferred = new ArrayList();

		public PdfFormModel(FormTemplate template, InputContext inputContext, FormsetModel formset, FormModel parentForm, PlmlForm plForm, PrintOptions printOptions) : base(template, inputContext, formset, parentForm, plForm, printOptions)
		{
		}

		protected internal PdfFormModel(FormTemplate template, InputContext inputContext, PrintOptions printOptions, FormsetModel formset, int copyNumber, PlmlForm plForm, FmlForm fml, FormModel parentForm) : base(template, inputContext, printOptions, formset, copyNumber, plForm, fml, parentForm)
		{
		}

		public virtual void processFieldOrTable(FieldTemplate field, TableModel table, InputContext inCtx, FieldContainerOutputContext outCtx)
		{
			field.process(this, table, inCtx, outCtx);
		}

		public virtual TableModel createTableModel(TableTemplate table, InputContext rowsCtx, OutputContext parentOutCtx, TableModel parentTable)
		{
			return new TableModel(table, this, rowsCtx, parentOutCtx, parentTable);
		}

		public virtual void addField(FieldTemplate field)
		{
			// Only marks the field filled; no value goes on the page, and auto-fill then skips the
			// field.
			markFilled(field);
		}

		/// <summary>Keeps a field to be filled after all the others, when totals and page numbers are known.</summary>
		public virtual void addDeferredFormatting(InputContext inCtx, FieldTemplate field)
		{
			deferred.add(new java.util.AbstractMap.SimpleEntry(inCtx, field));
		}

		public virtual void addFieldOverflowStatement(FieldOverflowTemplate field, string value, OutputContext outCtx)
		{
			addStatement(new FieldOverflowModel(this, field, value));
		}

		/// <summary>
		/// After a value is saved: a field with an explanation in the input gets an explanation
		/// statement.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void processMetadata(FieldTemplate field, InputContext inCtx, string value)
		{
			// Both an explanation template and an input binding are needed to find and print an
			// explanation.
			if (field.getExplanationTemplate() == null || field.getInputBinding() == null)
			{
				return;
			}
			InputContext explanationCtx = inCtx.createContext(field.getInputBinding() + "/" + EXPLANATION_SELECTOR);
			// No statement is added when the input has no explanation node.
			if (explanationCtx.isNotNone())
			{
				ExplanationModel explanation = new ExplanationModel(this, field, explanationCtx, new FieldOutputContext(field, getOutputContext()));
				addStatementEntry(new com.intuit.cg.fs.fps.statement.ExplanationStatement(explanation, explanationCtx.getInputValue("explanation")));
			}
		}

		/// <summary>An annotation drawn at the field, when the job prints annotations.</summary>
		public virtual void addAssociatedAnnotation(FieldTemplate field, com.intuit.cg.fs.fps.template.AnnotationTemplate annotation)
		{
			// A field without a region has nowhere to draw the annotation.
			if (printOptions.isAnnotations() && field.getRegion() != null)
			{
				getFieldPageOrLast(field).addAnnotation(new AnnotationModel(annotation, field.getRegion()));
			}
		}

		/// <summary>Writes a field's value onto its page.</summary>
		public override void writeField(FieldTemplate field, com.intuit.cg.fs.fps.format.Field value)
		{
			base.writeField(field, value);
			string text = value.getFormattedValue(InputContext.none(), OutputContext.none());
			// Empty text puts nothing on the page, though base.writeField has already run.
			if (!StringUtil.isEmpty(text))
			{
				field.addValue(this, text);
			}
		}

		/// <summary>Puts a field's default value on its page when no value was written for it.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void processAutoFill(FieldTemplate field)
		{
			// Any value from an earlier step wins over the default.
			if (isAlreadyFilled(field))
			{
				return;
			}
			FormOutputContext outCtx = getOutputContext();
			// The active field is set only while the default is formatted. The finally clears it
			// even when formatting throws, so later fields never see it.
			outCtx.setActiveField(field);
			try
			{
				// An empty result leaves the field unfilled and unmarked.
				field.getFormattedAutoFill(outCtx).ifPresent(new AutoFillWriter(this, field));
			}
			finally
			{
				outCtx.setActiveField(null);
			}
		}

		/// <summary>Records that a value was cut short to fit its field.</summary>
		public virtual void logTruncation(string fieldMessage)
		{
			EventJournal.addEvent(new DomainEvent.Generator(Event.Severity.INFO, "Truncated value: " + fieldMessage).inResponse(true).loggable(true).generate());
		}

		/// <summary>
		/// Fills the form: fields outside tables, then tables, then the fields whose formatting
		/// waits for the rest, then default values; every page gets the formset's watermarks.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void process()
		{
			// All processing goes through this access object rather than through this form
			// directly.
			FormFieldAccess access = PdfAnnotatedFormModel.create(this);
			FormOutputContext outCtx = getOutputContext();
			// The order matters: processAutoFill skips fields already marked filled. Running it
			// last means only fields that no earlier step filled get defaults.
			template.processFields(new FieldProcessor(access, inputContext, outCtx));
			template.processTables(new TableProcessor(this, access));
			Iterator iterator = deferred.iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)iterator.next();
				// Deferred fields are processed with no table.
				FieldTemplate.__DefaultMethods.process((FieldTemplate)entry.getValue(), access, null, (InputContext)entry.getKey(), outCtx);
			}
			template.streamFields().filter(new AutoFillablePredicate()).forEach(new AutoFillProcessor(this));
			Iterator pageModels = getPageModels().iterator();
			while (pageModels.hasNext())
			{
				PageModel page = (PageModel)pageModels.next();
				// Set on every page only after all filling is done.
				page.setFormTotalPageCount(getTotalPageCount());
				// Each page gets every filtered watermark.
				Iterator watermarks = getFilteredWatermarks().iterator();
				while (watermarks.hasNext())
				{
					page.addWatermark((WatermarkModel)watermarks.next());
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void processTable(FormFieldAccess access, TableTemplate table)
		{
			// The table's output context asks this form for the table's last page through the
			// function.
			TableOutputContext tableOutCtx = new TableOutputContext(table, new TableLastPageFunction(this), getOutputContext());
			// Tables reached from the form itself have no parent table.
			createTableModel(table, table.createContext(inputContext), tableOutCtx, null).process(access);
		}

		private sealed class FieldProcessor : Consumer
		{
			private readonly FormFieldAccess access;
			private readonly InputContext inCtx;
			private readonly FieldContainerOutputContext outCtx;

			internal FieldProcessor(FormFieldAccess access, InputContext inCtx, FieldContainerOutputContext outCtx)
			{
				this.access = access;
				this.inCtx = inCtx;
				this.outCtx = outCtx;
			}

			public void accept(object field)
			{
				access.processFieldOrTable((FieldTemplate)field, null, inCtx, outCtx);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class TableProcessor : Consumer
		{
			private readonly PdfFormModel form;
			private readonly FormFieldAccess access;

			internal TableProcessor(PdfFormModel form, FormFieldAccess access)
			{
				this.form = form;
				this.access = access;
			}

			public void accept(object table)
			{
				form.processTable(access, (TableTemplate)table);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class TableLastPageFunction : Function
		{
			private readonly PdfFormModel form;

			internal TableLastPageFunction(PdfFormModel form)
			{
				this.form = form;
			}

			public object apply(object table)
			{
				return form.getTableLastPage((TableTemplate)table);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class AutoFillablePredicate : Predicate
		{
			public bool test(object field)
			{
				return ((FieldTemplate)field).isAutoFillable();
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		private sealed class AutoFillProcessor : Consumer
		{
			private readonly PdfFormModel form;

			internal AutoFillProcessor(PdfFormModel form)
			{
				this.form = form;
			}

			public void accept(object field)
			{
				form.processAutoFill((FieldTemplate)field);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class AutoFillWriter : Consumer
		{
			private readonly PdfFormModel form;
			private readonly FieldTemplate field;

			internal AutoFillWriter(PdfFormModel form, FieldTemplate field)
			{
				this.form = form;
				this.field = field;
			}

			public void accept(object text)
			{
				// Marked filled before its value is added, as on the other write paths.
				form.markFilled(field);
				field.addValue(form, (string)text);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
