namespace com.intuit.cg.fs.fps.template
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.identity;
	using com.intuit.cg.fs.fps.ml.common;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.ml.printformat;
	using com.intuit.cg.fs.fps.ml.printlist;
	using com.intuit.cg.fs.fps.ml.xml;
	using com.intuit.cg.fs.fps.repository;
	using com.intuit.cg.fs.fps.testclient;
	using java.io;
	using java.util;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using Containers = com.intuit.cg.fs.fps.util.Containers;

	/// <summary>
	/// One version of a formset's content: its print list, the forms it names (loaded on demand
	/// through the form detail cache) and the files kept beside the print list.
	/// </summary>
	public class FormsetTemplate : java.lang.Object, Identifiable, java.lang.Comparable
	{
		/// <summary>Natural order (the repository sorts its formsets by it): by id, then by version.</summary>
		public virtual int compareTo(object other)
		{
			FormsetTemplate that = (FormsetTemplate)other;
			int byId = string.CompareOrdinal(getId(), that.getId());
			return byId != 0 || version == null || that.version == null ? byId : version.compareTo(that.version);
		}

		/// <summary>Custom-XML-to-FormML mapping of the formset, kept beside printList.xml.</summary>
		public const string MAPPING_DATA_FILE = "mappingData.xml";

		/// <summary>Print format of the whole formset: masks and formats every form falls back to.</summary>
		public const string PRINT_FORMAT_FILE = "printFormat.xml";

		private readonly PlmlRoot printList;
		private readonly PlmlFormset plFormset;
		private readonly File directory;
		private readonly FormsetVersion version;
		private readonly FormsetBase formsetBase;
		private XmlElement mappingData;
		private bool mappingDataRead;
		private PfmlFormset defaultMaskingContext;
		private bool printFormatRead;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormsetTemplate(PlmlRoot printList, PlmlFormset plFormset, File directory, FormsetVersion version)
		{
			this.printList = printList;
			this.plFormset = plFormset;
			this.directory = directory;
			this.version = version;
			this.formsetBase = new FormsetBase(directory, printList);
		}

		public virtual string getId()
		{
			return plFormset.getId();
		}

		public virtual Item.FullId getFullId()
		{
			return plFormset.getFullId();
		}

		public virtual FormsetVersion getFormsetVersion()
		{
			return version;
		}

		public virtual string getCompatibilityVersion()
		{
			return version.getCompatibility();
		}

		public virtual PlmlRoot getPrintList()
		{
			return printList;
		}

		public virtual File getDirectory()
		{
			return directory;
		}

		/// <summary>The print list's select of the formset, or null when it has none.</summary>
		public virtual string getSelect()
		{
			return (string)plFormset.getSelect().orElse(null);
		}

		/// <summary>Whether the formset's select matches the input; a formset without one matches none.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isSelectedBy(InputContext inputCtx)
		{
			string select = getSelect();
			return select != null && inputCtx.isSelectedBy(select);
		}

		/// <summary>The formset's description from the print list, evaluated for the input.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Optional generateDescription(InputContext inputCtx)
		{
			return plFormset.getDescription().map(new DescriptionFunction(inputCtx));
		}

		/// <summary>The formset's information entry of the print list as XML, or null.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getInformation()
		{
			Optional information = plFormset.getInformation();
			return information.isPresent() ? ((com.intuit.cg.fs.fps.ml.FpsInformation)information.get()).toXml() : null;
		}

		/// <summary>Forms of the formset by id, in print-list order.</summary>
		public virtual java.util.stream.Stream streamForms()
		{
			return formsetBase.getFormMap().values().stream();
		}

		/// <summary>Form ids of the formset; forms marked print-hidden only when asked for.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string[] getFormIds(bool showPrintHidden)
		{
			List ids = new ArrayList();
			Iterator iterator = formsetBase.getFormMap().values().iterator();
			while (iterator.hasNext())
			{
				FormBase form = (FormBase)iterator.next();
				if (showPrintHidden || form.getPrintListForm().isRenderable())
				{
					ids.add(form.getId());
				}
			}
			return (string[])ids.toArray(new string[ids.size()]);
		}

		/// <summary>The given form id when the formset has that form, all form ids when none is given.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string[] getFormIds(string formId)
		{
			if (formId == null || formId.Length == 0)
			{
				return getFormIds(true);
			}
			return formsetBase.getFormMap().containsKey(formId) ? new string[] { formId } : new string[0];
		}

		/// <summary>The print-list entry of a form, when the formset has the form.</summary>
		public virtual Optional getPrintListFor(string formId)
		{
			FormBase form = (FormBase)formsetBase.getFormMap().get(formId);
			return form == null ? Optional.empty() : Optional.ofNullable(form.getPrintListForm());
		}

		/// <summary>The loaded form, or null when the formset has no form with that id.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FormDetail getFormDetail(string formId)
		{
			return getFormTemplate((FormBase)formsetBase.getFormMap().get(formId));
		}

		public virtual FormTemplate getFormTemplate(string formId)
		{
			return getFormDetail(formId);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FormDetail getFormTemplate(FormBase formBase)
		{
			return formBase == null ? null : FormDetailLRU.getInstance().getFormDetail(formBase);
		}

		/// <summary>A form is final when its loaded content says so; a form that cannot be loaded is not.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isFormFinal(PlmlForm plForm)
		{
			FormDetail form = getFormDetail(plForm.getId());
			return form != null && form.isFinal();
		}

		/// <summary>Annotations the print list gives the formset, for every form of it.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container getAnnotations()
		{
			Container annotations = Containers.list();
			Iterator iterator = plFormset.getAnnotations().iterator();
			while (iterator.hasNext())
			{
				annotations = annotations.add(new AnnotationTemplate((com.intuit.cg.fs.fps.ml.FpsWatermark)iterator.next()));
			}
			return annotations;
		}

		/// <summary>Watermarks the print list gives the formset, for every form of it.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container getWatermarks()
		{
			Container watermarks = Containers.list();
			Iterator iterator = plFormset.getWatermarks().iterator();
			while (iterator.hasNext())
			{
				watermarks = watermarks.add(new WatermarkTemplate((com.intuit.cg.fs.fps.ml.FpsWatermark)iterator.next()));
			}
			return watermarks;
		}

		public virtual PlmlFormset getPrintListFormset()
		{
			return plFormset;
		}

		/// <summary>The formset's print format, whose masks apply where a form sets none; null when there is none.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PfmlFormset getDefaultMaskingContext()
		{
			lock (this)
			{
				if (!printFormatRead)
				{
					printFormatRead = true;
					File file = new File(directory, PRINT_FORMAT_FILE);
					if (file.exists())
					{
						InputStream input = new BufferedInputStream(new FileInputStream(file));
						try
						{
							defaultMaskingContext = PfmlRoot.create(input).getFormset();
						}
						finally
						{
							input.close();
						}
					}
				}
				return defaultMaskingContext;
			}
		}

		/// <summary>The custom-XML mapping of the formset, or null when the formset has none.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlElement getMappingData()
		{
			lock (this)
			{
				if (!mappingDataRead)
				{
					mappingDataRead = true;
					File file = new File(directory, MAPPING_DATA_FILE);
					if (file.exists())
					{
						InputStream input = new BufferedInputStream(new FileInputStream(file));
						try
						{
							mappingData = (XmlElement)DocumentHandler.parseWithStripOfBadInput(input, null, new MappingHandlerFunction(), new MappingContentFunction());
						}
						finally
						{
							input.close();
						}
					}
				}
				return mappingData;
			}
		}

		public virtual bool hasLegacyMappingData()
		{
			return getMappingData() != null;
		}

		/// <summary>Link to the content build, from build.txt beside the print list.</summary>
		public virtual string getBuildUrl()
		{
			return readText("build.txt");
		}

		/// <summary>When the content was compiled, from compile.txt beside the print list.</summary>
		public virtual string getCompileTime()
		{
			return readText("compile.txt");
		}

		private string readText(string name)
		{
			File file = new File(directory, name);
			return file.exists() ? com.intuit.cg.fs.common.engine.FileUtil.toString(file) : null;
		}

		/// <summary>Adds FormML test data for the formset, or one of its forms, to the root being built.</summary>
		public virtual void addFmlTo(FmlRoot.Builder rootBuilder, string formId, ValueFillRequirements requirements)
		{
			TemplateToFml.generate(rootBuilder, this, formId, requirements);
		}

		public override string toString()
		{
			return getId() + " " + version;
		}

		private sealed class DescriptionFunction : java.util.function.Function
		{
			private readonly InputContext inputCtx;

			internal DescriptionFunction(InputContext inputCtx)
			{
				this.inputCtx = inputCtx;
			}

			public object apply(object description)
			{
				return ((com.intuit.cg.fs.fps.ml.FpsDescription)description).getFormatter().format(inputCtx, OutputContext.none()).getOrElse((string)null);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class MappingHandlerFunction : java.util.function.Function
		{
			public object apply(object tagName)
			{
				return XmlElement.builder((string)tagName);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class MappingContentFunction : java.util.function.Function
		{
			public object apply(object handler)
			{
				return (XmlElement)((ContentHandler)handler).build();
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
