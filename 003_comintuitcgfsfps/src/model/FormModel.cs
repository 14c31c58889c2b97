namespace com.intuit.cg.fs.fps.model
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.ml.formatter;
	using com.intuit.cg.fs.fps.ml.printlist;
	using com.intuit.cg.fs.fps.ml.report;
	using com.intuit.cg.fs.fps.repository;
	using com.intuit.cg.fs.fps.statement;
	using com.intuit.cg.fs.fps.template;
	using com.intuit.cg.fs.fps.util;
	using java.util;
	using Field = com.intuit.cg.fs.fps.format.Field;
	using Integer = java.lang.Integer;

	/// <summary>
	/// One copy of a form being printed: its content, the input it is filled from, the print
	/// list entry and options it is printed with, the statements it collects and the forms
	/// printed with it.
	/// </summary>
	public class FormModel : java.lang.Object
	{
		protected internal readonly FormTemplate template;
		protected internal readonly PrintOptions printOptions;
		protected internal readonly FormsetModel formset;
		protected internal readonly int copyNumber;
		protected internal readonly PlmlForm plForm;
		protected internal readonly FmlForm fml;
		protected internal readonly FormModel parentForm;
		protected internal readonly InputContext inputContext;
		private FormOutputContext outputContext;
		private Container statements = Containers.list();
		private Container overflowFormModels = Containers.list();
		private Map overflowForms = new HashMap();
		private readonly Set filledFields = new HashSet();
		private bool filled;
		private readonly Map pages = new HashMap();
		private int highestPage;

		/// <summary>A form printed from FormML; the input context is that of the FormML form element.</summary>
		public FormModel(FormTemplate template, PrintOptions printOptions, FormsetModel formset, int copyNumber, PlmlForm plForm, FmlForm fml, FormModel parentForm) : this(template, InputContext.none(), printOptions, formset, copyNumber, plForm, fml, parentForm)
		{
		}

		/// <summary>A form printed from any input, in the copy the print list entry names.</summary>
		public FormModel(FormTemplate template, InputContext inputContext, FormsetModel formset, FormModel parentForm, PlmlForm plForm, PrintOptions printOptions) : this(template, inputContext, printOptions, formset, plForm == null ? 0 : plForm.getCopy(), plForm, null, parentForm)
		{
		}

		protected internal FormModel(FormTemplate template, InputContext inputContext, PrintOptions printOptions, FormsetModel formset, int copyNumber, PlmlForm plForm, FmlForm fml, FormModel parentForm)
		{
			this.template = template;
			this.inputContext = inputContext != null ? inputContext : InputContext.none();
			this.printOptions = printOptions;
			this.formset = formset;
			this.copyNumber = copyNumber;
			this.plForm = plForm;
			this.fml = fml;
			this.parentForm = parentForm;
		}

		public virtual FormTemplate getTemplate()
		{
			return template;
		}

		public virtual string getId()
		{
			return template.getId();
		}

		public virtual PrintOptions getPrintOptions()
		{
			return printOptions;
		}

		public virtual InputContext getInputContext()
		{
			return inputContext;
		}

		public virtual FormOutputContext getOutputContext()
		{
			if (outputContext == null)
			{
				outputContext = new FormOutputContext(this, formset != null ? formset.getOutputContext() : OutputContext.none());
			}
			return outputContext;
		}

		public virtual FormsetModel getFormset()
		{
			return formset;
		}

		public virtual FormsetModel getFormsetModel()
		{
			return formset;
		}

		public virtual FormsetTemplate getFormsetTemplate()
		{
			return formset.getTemplate();
		}

		public virtual PlmlForm getPrintListForm()
		{
			return plForm;
		}

		public virtual FmlForm getFml()
		{
			return fml;
		}

		public virtual Optional getParentForm()
		{
			return Optional.ofNullable(parentForm);
		}

		public virtual int getCopyNumber()
		{
			return copyNumber;
		}

		public virtual string getOption(string name)
		{
			return formset != null ? formset.getOption(name) : null;
		}

		/// <summary>A value of the form's input, selected by the given path.</summary>
		public virtual Optional getProperty(string select)
		{
			return Optional.ofNullable(inputContext.getInputValue(select));
		}

		public virtual FontOverrideHandler getFontOverrideHandler()
		{
			return printOptions.getFontOverrideHandler();
		}

		/// <summary>Whether the print list prints this form before the form it belongs to.</summary>
		public virtual bool isLocationBefore()
		{
			return plForm != null && plForm.isLocationBefore();
		}

		public virtual bool isLocationAfterOrDefault()
		{
			return plForm == null || plForm.isLocationAfterOrDefault();
		}

		/// <summary>The form's description: the print list's, else the form's own, with the copy number of a later copy.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string generateDescription()
		{
			string description = plForm != null ? plForm.getDescription() : null;
			if (StringUtil.isEmpty(description))
			{
				description = template.getDescription();
			}
			if (StringUtil.isEmpty(description))
			{
				description = getId();
			}
			return copyNumber > 1 ? description + " (" + copyNumber + ")" : description;
		}

		/// <summary>The description statements of this form are headed with.</summary>
		public virtual string getStatementDescription()
		{
			return generateDescription();
		}

		public virtual Optional getInformation()
		{
			return plForm != null ? plForm.getInformation() : Optional.empty();
		}

		/// <summary>The report and watermarks of the form's additional-information pages from the print list, when given.</summary>
		public virtual Optional getAdditional()
		{
			return plForm != null ? plForm.getAdditional() : Optional.empty();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getFormattedInformation()
		{
			FmtBase information = (FmtBase)getInformation().orElse(FpsInformation.DEFAULT);
			return information.format(inputContext, getOutputContext()).getOrElse(FpsInformation.ADDITIONAL_INFORMATION);
		}

		/// <summary>Title of the form's continuation statements.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getFormattedContinuation()
		{
			FmtBase continuation = (FmtBase)(plForm != null ? plForm.getContinuation() : Optional.empty()).orElse(FpsContinuation.DEFAULT);
			return continuation.format(inputContext, getOutputContext()).getOrElse(FpsContinuation.CONTINUATION_STATEMENT);
		}

		/// <summary>The reference a field shows when its value is printed on a statement instead.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getFormattedSee(OutputContext outCtx)
		{
			FmtBase see = (FmtBase)(plForm != null ? plForm.getSee() : Optional.empty()).orElse(FpsSee.DEFAULT);
			return see.format(inputContext, outCtx).getOrElse(FpsSee.SEE);
		}

		/// <summary>The header of the form's additional information pages: the form's description on the left.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual RptFrame createAdditonalInformationPageHeader()
		{
			RptCell left = FpsAdditional.createHeaderLabel(FmtText.literal(generateDescription()), RptAlignmentHorizontal.jmz, java.lang.Float.valueOf(50f));
			RptCell center = FpsAdditional.createHeaderLabel(FmtText.literal(""), RptAlignmentHorizontal.jna, java.lang.Float.valueOf(25f));
			RptCell right = FpsAdditional.createHeaderLabel(FmtText.literal(""), RptAlignmentHorizontal.jnb, java.lang.Float.valueOf(25f));
			return FpsAdditional.createHeaderWithLeftCenterAndRightLabel(left, center, right);
		}

		/// <summary>Forms printed with this one, each on its own document pages ("zip" combine).</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container getZipCombine()
		{
			return combined(plForm == null ? Containers.list() : plForm.getZipCombinedForms());
		}

		/// <summary>Forms whose pages are combined with this form's pages.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container getPageCombine()
		{
			return combined(plForm == null ? Containers.list() : plForm.getPageCombinedForms());
		}

		private Container combined(Container plForms)
		{
			Container models = Containers.list();
			if (formset == null || plForms.isEmpty())
			{
				return models;
			}
			Iterator iterator = formset.collectFormsToModel(plForms, this).iterator();
			while (iterator.hasNext())
			{
				models = models.add(((FormModel)iterator.next()).fill());
			}
			return models;
		}

		public virtual void setOverflowForms(Map overflowForms)
		{
			this.overflowForms = overflowForms != null ? overflowForms : new HashMap();
		}

		/// <summary>The form a table overflows into, by its id; null when the form names no such form.</summary>
		public virtual FormBase getOverflowForm(string formId)
		{
			return formId == null ? null : (FormBase)overflowForms.get(formId);
		}

		public virtual void addOverflowFormModel(FormModel form)
		{
			overflowFormModels = overflowFormModels.add(form);
		}

		/// <summary>Copies of other forms filled with this form's overflowing rows.</summary>
		public virtual Container getOverflowFormModels()
		{
			return overflowFormModels;
		}

		/// <summary>A statement model of this form.</summary>
		public virtual void addStatement(StatementModel statement)
		{
			addStatementEntry(statement);
		}

		/// <summary>Keeps a statement, a StatementModel or a legacy Statement, in the order added.</summary>
		protected internal virtual void addStatementEntry(object statement)
		{
			statements = statements.add(statement);
		}

		/// <summary>Statements printed at the location; all of them for a null location.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container getStatements(StatementLocation location)
		{
			Container result = Containers.list();
			Iterator iterator = statements.iterator();
			while (iterator.hasNext())
			{
				object statement = iterator.next();
				StatementLocation at = statement is StatementModel ? ((StatementModel)statement).getLocation() : ((Statement)statement).getLocation();
				if (location == null || at == location)
				{
					result = result.add(statement);
				}
			}
			return result.immutable();
		}

		/// <summary>The included statement models at the location, sub-statements after their statement.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container getStatementsAtLocation(StatementLocation location)
		{
			Container result = Containers.list();
			Iterator iterator = getStatements(location).iterator();
			while (iterator.hasNext())
			{
				object statement = iterator.next();
				StatementModel model = statement is StatementModel ? (StatementModel)statement : ((Statement)statement).getModel();
				if (model.isIncluded() || printOptions.isForceAllSupportingStatements())
				{
					result = result.add(model).addAll(model.getSubStatements());
				}
			}
			return result;
		}

		/// <summary>Watermarks of the form's statement pages: the formset's, and the custom client text.</summary>
		public virtual Container processAdditionalWatermarks()
		{
			return formset != null ? formset.processAdditionalWatermarks() : Containers.list();
		}

		/// <summary>The watermarks of the formset that apply to this form.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container getFilteredWatermarks()
		{
			return formset != null ? formset.getWatermarks() : Containers.list();
		}

		/// <summary>Whether a value was already written for the field.</summary>
		public virtual bool isAlreadyFilled(FieldTemplate field)
		{
			return filledFields.contains(field);
		}

		protected internal virtual void markFilled(FieldTemplate field)
		{
			filledFields.add(field);
		}

		/// <summary>Writes a field's value; forms that print onto pages put it on the field's page.</summary>
		public virtual void writeField(FieldTemplate field, Field value)
		{
			markFilled(field);
		}

		/// <summary>Whether a print-format header field prints at the given occurrence; every occurrence by default.</summary>
		public virtual bool shouldRenderHeaderField(FpsHeaderFieldOccurrence occurrence)
		{
			return true;
		}

		/// <summary>
		/// Total of a field over the rows of a table in the input: all rows, or for a page total
		/// only the rows the form has room for. Values that are not numbers are left out.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtNumericResult calculateTotal(InputContext inCtx, string table, string field, FmtTotal.Type type)
		{
			InputContext rows = inCtx.createContext(table);
			int last = rows.getCount();
			if (type == FmtTotal.Type.PAGE)
			{
				Iterator tables = template.getNormalizedTableTemplates().values().iterator();
				while (tables.hasNext())
				{
					Iterator candidates = ((List)tables.next()).iterator();
					while (candidates.hasNext())
					{
						TableTemplate candidate = (TableTemplate)candidates.next();
						if (table.Equals(candidate.getInputBinding()))
						{
							last = System.Math.Min(last, candidate.getRowCount());
						}
					}
				}
			}
			FmtNumericResult total = FmtNumericResult.ZERO;
			for (int i = InputContext.first(); i <= last; i++)
			{
				string value = rows.getPositionContext(i).getInputValue(field);
				if (FmtNumericResult.isNumericValue(value))
				{
					total = total.add(FmtNumericResult.createNumber(value));
				}
			}
			return total;
		}

		/// <summary>Fills the form from its input, once; the result is this form.</summary>
		public virtual FormModel fill()
		{
			if (!filled)
			{
				filled = true;
				process();
			}
			return this;
		}

		/// <summary>Does the work of filling; a form without pages has nothing to fill.</summary>
		protected internal virtual void process()
		{
		}

		/// <summary>A new page model for a page of the form.</summary>
		protected internal virtual PageModel createPageModel(int physicalPageNumber)
		{
			return new PageModel(physicalPageNumber);
		}

		/// <summary>The model of a page of the form, from 1; made when first asked for.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PageModel getPage(int pageNumber)
		{
			int number = System.Math.Max(1, pageNumber);
			PageModel page = (PageModel)pages.get(Integer.valueOf(number));
			if (page == null)
			{
				page = createPageModel(number);
				page.setCopyNumber(copyNumber);
				pages.put(Integer.valueOf(number), page);
				highestPage = System.Math.Max(highestPage, number);
			}
			return page;
		}

		/// <summary>Models of all the form's pages, first page first.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getPageModels()
		{
			List result = new ArrayList();
			int pageCount = System.Math.Max(template.getPageCount(), highestPage);
			for (int i = 1; i <= pageCount; i++)
			{
				result.add(getPage(i));
			}
			return result;
		}

		/// <summary>The pages that are printed, first page first.</summary>
		public virtual java.util.stream.Stream streamActivePages()
		{
			return getPageModels().stream();
		}

		/// <summary>The page of the field, or the last page for a field on no page.</summary>
		public virtual PageModel getFieldPageOrLast(FieldTemplate field)
		{
			int page = field.getPageNumber();
			return getPage(page > 0 ? page : template.getPageCount());
		}

		/// <summary>The last page the table has rows on.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PageModel getTableLastPage(TableTemplate table)
		{
			int lastPage = 0;
			Iterator columns = table.getColumns().iterator();
			while (columns.hasNext())
			{
				Iterator fields = ((ColumnTemplate)columns.next()).getFieldTemplates().iterator();
				while (fields.hasNext())
				{
					lastPage = System.Math.Max(lastPage, ((FieldTemplate)fields.next()).getPageNumber());
				}
			}
			return getPage(lastPage > 0 ? lastPage : template.getPageCount());
		}

		/// <summary>Number of pages the form prints.</summary>
		public virtual int getTotalPageCount()
		{
			return template.getPageCount();
		}
	}
}
