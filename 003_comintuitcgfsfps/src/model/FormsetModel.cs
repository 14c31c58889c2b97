namespace com.intuit.cg.fs.fps.model
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.identity;
	using com.intuit.cg.fs.fps.ml;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.ml.printlist;
	using com.intuit.cg.fs.fps.statement;
	using com.intuit.cg.fs.fps.template;
	using com.intuit.cg.fs.fps.util;
	using java.util;

	/// <summary>
	/// A formset being printed: the formset's content, the input it is printed from, the print
	/// options, and the forms filled for it in print order.
	/// </summary>
	public class FormsetModel : java.lang.Object
	{
		private readonly FormsetTemplate template;
		private readonly PlmlFormset plFormset;
		private InputContext inputContext = InputContext.none();
		private PrintOptions printOptions;
		private bool leafOnly;
		private Container forms = Containers.list();
		private Container overflowForms = Containers.list();
		private Container formsNotFinal = Containers.list();
		private Container watermarks = Containers.list();
		private List smartWorksheets = new ArrayList();
		private FormEvents docWriter;
		private FormsetOutputContext outputContext;

		public FormsetModel(FormsetTemplate template, PlmlFormset plFormset) : this(template, plFormset, new PrintOptions())
		{
		}

		public FormsetModel(FormsetTemplate template, PlmlFormset plFormset, PrintOptions printOptions)
		{
			this.template = template;
			this.plFormset = plFormset;
			this.printOptions = printOptions;
		}

		/// <summary>The input the formset's forms are selected from.</summary>
		public virtual FormsetModel context(InputContext inputContext)
		{
			this.inputContext = inputContext;
			return this;
		}

		public virtual FormsetModel options(PrintOptions printOptions)
		{
			this.printOptions = printOptions;
			return this;
		}

		/// <summary>Only print-list forms without child forms are printed.</summary>
		public virtual FormsetModel leafFormsOnly(bool leafOnly)
		{
			this.leafOnly = leafOnly;
			return this;
		}

		/// <summary>Takes the watermarks the print list sets for the formset.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FormsetModel processWatermarks()
		{
			Iterator iterator = template.getWatermarks().iterator();
			while (iterator.hasNext())
			{
				WatermarkTemplate watermark = (WatermarkTemplate)iterator.next();
				string text = (string)watermark.format(inputContext, getOutputContext()).orElse(null);
				if (!StringUtil.isEmpty(text))
				{
					watermarks = watermarks.add(new WatermarkModel(watermark, text));
				}
			}
			return this;
		}

		public virtual string getId()
		{
			return plFormset.getId();
		}

		public virtual Item.FullId getFullId()
		{
			return plFormset.getFullId();
		}

		public virtual string getDescription()
		{
			return (string)template.generateDescription(inputContext).orElse(getId());
		}

		public virtual FormsetTemplate getTemplate()
		{
			return template;
		}

		public virtual PlmlFormset getPrintListFormset()
		{
			return plFormset;
		}

		public virtual InputContext getContext()
		{
			return inputContext;
		}

		public virtual PrintOptions getPrintOptions()
		{
			return printOptions;
		}

		public virtual bool isLeafFormsOnly()
		{
			return leafOnly;
		}

		public virtual OutputContext getOutputContext()
		{
			if (outputContext == null)
			{
				outputContext = new FormsetOutputContext(this);
			}
			return outputContext;
		}

		/// <summary>The FormML formset printed, for jobs printed from FormML.</summary>
		public virtual FmlFormset getFml()
		{
			return null;
		}

		/// <summary>A print option by its name, e.g. "CustomClientWatermark"; null for an unknown name.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getOption(string name)
		{
			switch (name)
			{
				case "CustomClientWatermark":
					return printOptions.getCustomClientWatermark();
				case "PreviewWatermark":
					return printOptions.getPreviewWatermark();
				case "NonFinalWatermark":
					return printOptions.getNonFinalWatermark();
				case "NoFileWatermark":
					return printOptions.getNoFileWatermark();
				case "NoMailWatermark":
					return printOptions.getNoMailWatermark();
				case "EFileOnlyWatermark":
					return printOptions.getEFileOnlyWatermark();
				case "MaskPIIWatermark":
					return printOptions.getMaskPIIWatermark();
				case "Preview":
					return java.lang.Boolean.toString(printOptions.isPreview());
				case "MaskPII":
					return java.lang.Boolean.toString(printOptions.isMaskPII());
				default:
					return null;
			}
		}

		/// <summary>A value of the formset's input, selected by the given path.</summary>
		public virtual Optional getProperty(string select)
		{
			return Optional.ofNullable(inputContext.getInputValue(select));
		}

		public virtual void addForm(FormModel form)
		{
			forms = forms.add(form);
		}

		public virtual Container getForms()
		{
			return forms;
		}

		public virtual void addOverflowForm(FormModel form)
		{
			overflowForms = overflowForms.add(form);
		}

		/// <summary>Forms printed after all the formset's forms.</summary>
		public virtual Container getOverflowForms()
		{
			return overflowForms;
		}

		public virtual void addFormNotFinal(string formId)
		{
			formsNotFinal = formsNotFinal.add(formId);
		}

		public virtual bool anyFormsNotFinal()
		{
			return !formsNotFinal.isEmpty();
		}

		public virtual Container getFormsNotFinal()
		{
			return formsNotFinal;
		}

		public virtual List getSmartWorksheets()
		{
			return smartWorksheets;
		}

		/// <summary>The id of the formset this formset is printed as an attachment of, or null.</summary>
		public virtual string getAttachFormseId()
		{
			return plFormset.getAttach();
		}

		/// <summary>"formset(version): form, form, ..." for the log.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getFormsetAndFormsMessage()
		{
			java.lang.StringBuilder message = new java.lang.StringBuilder().append(getId()).append("(").append(template.getCompatibilityVersion()).append("):");
			Iterator iterator = forms.iterator();
			while (iterator.hasNext())
			{
				message.append(" ").append(((FormModel)iterator.next()).getId());
			}
			return message.toString();
		}

		/// <summary>Appends "formset:implementation version;" for the FormValueML header.</summary>
		public virtual void appendContentImplementationVersion(java.lang.StringBuilder civs)
		{
			civs.append(getId()).append(":").append(template.getFormsetVersion().getImplementation()).append(";");
		}

		public virtual Optional getInformation()
		{
			return plFormset.getInformation();
		}

		/// <summary>The report and watermarks of the formset's additional-information pages from the print list, when given.</summary>
		public virtual Optional getAdditional()
		{
			return plFormset.getAdditional();
		}

		/// <summary>The formset's information, formatted for its input; "Additional Information" without one.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getFormattedInformation()
		{
			FpsInformation information = (FpsInformation)getInformation().orElse(FpsInformation.DEFAULT);
			return information.format(inputContext, getOutputContext()).getOrElse(FpsInformation.ADDITIONAL_INFORMATION);
		}

		/// <summary>Watermarks of the formset's statement pages: the formset's own and the custom client text.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container processAdditionalWatermarks()
		{
			Container result = watermarks;
			string customClient = printOptions.getCustomClientWatermark();
			if (!StringUtil.isEmpty(customClient))
			{
				result = result.add(new WatermarkModel(WatermarkTemplate.createCustomClient(customClient), customClient));
			}
			return result;
		}

		public virtual Container getWatermarks()
		{
			return watermarks;
		}

		/// <summary>Statements of the formset's forms that print before or after the whole formset.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container getStatements()
		{
			Container statements = Containers.list();
			Iterator iterator = forms.iterator();
			while (iterator.hasNext())
			{
				FormModel form = (FormModel)iterator.next();
				statements = statements.addAll(form.getStatements(StatementLocation.BEFORE_FORMSET)).addAll(form.getStatements(StatementLocation.AFTER_FORMSET));
			}
			return statements;
		}

		/// <summary>The statement models of the formset's forms printed at the given formset location.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container getStatementsAtLocation(StatementLocation location)
		{
			Container statements = Containers.list();
			Iterator iterator = forms.iterator();
			while (iterator.hasNext())
			{
				statements = statements.addAll(((FormModel)iterator.next()).getStatementsAtLocation(location));
			}
			return statements;
		}

		public virtual FormEvents getDocWriter()
		{
			return docWriter;
		}

		public virtual void setDocWriter(FormEvents docWriter)
		{
			this.docWriter = docWriter;
		}

		/// <summary>
		/// The models of the print-list forms and, below each, of its associated forms: one model per
		/// input instance the form's select finds. The models are not filled yet.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container collectFormsToModel(Container plForms, FormModel parentForm)
		{
			Container models = Containers.list();
			Iterator iterator = plForms.iterator();
			while (iterator.hasNext())
			{
				PlmlForm plForm = (PlmlForm)iterator.next();
				FormTemplate formTemplate = template.getFormTemplate(plForm.getId());
				if (formTemplate == null)
				{
					continue;
				}
				InputContext parentCtx = parentForm == null ? inputContext : parentForm.getInputContext();
				string select = (string)plForm.getSelect().orElse(com.intuit.cg.fs.fps.ml.xpath.context.FmlElementEvaluationContext.createFmlXpath(plForm.getFullSourceId()));
				InputContext formsCtx = parentCtx.createContext(select);
				for (int i = InputContext.first(); i <= formsCtx.getCount(); i++)
				{
					FormModel model = createModel(formTemplate, formsCtx.getPositionContext(i), plForm, parentForm);
					models = models.add(model);
					models = models.addAll(collectFormsToModel(plForm.getAssociatedForms(), model));
				}
			}
			return models;
		}

		/// <summary>Models, fills and adds one form printed from the given input.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FormModel processForm(FormTemplate formTemplate, InputContext formCtx, PlmlForm plForm, bool hasMultiple)
		{
			FormModel model = createModel(formTemplate, formCtx, plForm, null).fill();
			addForm(model);
			return model;
		}

		private FormModel createModel(FormTemplate formTemplate, InputContext formCtx, PlmlForm plForm, FormModel parentForm)
		{
			return formTemplate.isReport() ? formTemplate.createModel(formCtx, this, parentForm, plForm, printOptions) : new PdfFormModel(formTemplate, formCtx, this, parentForm, plForm, printOptions);
		}
	}
}
