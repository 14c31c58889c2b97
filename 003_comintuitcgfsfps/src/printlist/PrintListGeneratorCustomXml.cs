namespace com.intuit.cg.fs.fps.printlist
{
	using InputContext = com.intuit.cg.fs.fps.context.InputContext;
	using PlmlComplianceOnlyFilter = com.intuit.cg.fs.fps.ml.printlist.PlmlComplianceOnlyFilter;
	using PlmlRoot = com.intuit.cg.fs.fps.ml.printlist.PlmlRoot;
	using FormsetRepository = com.intuit.cg.fs.fps.repository.FormsetRepository;
	using FormsetTemplate = com.intuit.cg.fs.fps.template.FormsetTemplate;
	using PrintListOptions = com.intuit.service.fps.api.PrintListOptions;

	/// <summary>
	/// Builds the print list of custom XML data: the default print list of every formset whose
	/// select matches the data (only the formset ids of the options, when they name any); unless
	/// records are included, only the compliance forms are kept.
	/// </summary>
	public class PrintListGeneratorCustomXml : java.lang.Object
	{
		private readonly FormsetRepository repository;
		private readonly InputContext rootContext;
		private readonly PrintListOptions options;

		public PrintListGeneratorCustomXml(FormsetRepository repository, InputContext rootContext, PrintListOptions options)
		{
			this.repository = repository;
			this.rootContext = rootContext;
			this.options = options != null ? options : new PrintListOptions();
		}

		public PrintListGeneratorCustomXml(FormsetRepository repository, com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext rootContext, PrintListOptions options)
			: this(repository, InputContext.createRoot(rootContext), options)
		{
		}

		/// <summary>
		/// The default print lists of the formsets that select the data, one after the other.
		/// </summary>
		public virtual PlmlRoot getDefaultPrintList()
		{
			PlmlRoot printList = PlmlRoot.EMPTY;
			string[] wanted = options.getFormsetIds();
			java.util.Iterator formsets = repository.getFormsets().iterator();
			while (formsets.hasNext())
			{
				FormsetTemplate template = (FormsetTemplate)formsets.next();
				bool named = wanted == null || wanted.Length == 0 || System.Array.IndexOf(wanted, template.getId()) >= 0;
				if (named && template.isSelectedBy(rootContext))
				{
					printList = printList.combine(template.getPrintList());
				}
			}
			return printList;
		}

		public virtual PlmlRoot generatePrintList()
		{
			PlmlRoot printList = getDefaultPrintList();
			return options.isIncludeRecords() ? printList : new PlmlComplianceOnlyFilter(printList).getResult();
		}

		/// <summary>
		/// With options the list is generated from the data and the job's list is ignored;
		/// without, the job's list is used, and the default list when the job has none.
		/// </summary>
		public static PlmlRoot getPrintListMLOrDefault(FormsetRepository repository, InputContext rootContext, PlmlRoot printList, PrintListOptions options)
		{
			PrintListGeneratorCustomXml generator = new PrintListGeneratorCustomXml(repository, rootContext, options);
			PlmlRoot result = options != null ? generator.generatePrintList() : printList;
			return result != null ? result : generator.getDefaultPrintList();
		}
	}
}
