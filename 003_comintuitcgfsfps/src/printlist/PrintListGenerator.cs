namespace com.intuit.cg.fs.fps.printlist
{
	using FmlFormset = com.intuit.cg.fs.fps.ml.form.FmlFormset;
	using FmlRoot = com.intuit.cg.fs.fps.ml.form.FmlRoot;
	using PlmlComplianceOnlyFilter = com.intuit.cg.fs.fps.ml.printlist.PlmlComplianceOnlyFilter;
	using PlmlFormset = com.intuit.cg.fs.fps.ml.printlist.PlmlFormset;
	using PlmlRoot = com.intuit.cg.fs.fps.ml.printlist.PlmlRoot;
	using FmlFormsetVersionLocator = com.intuit.cg.fs.fps.repository.FmlFormsetVersionLocator;
	using FormsetRepository = com.intuit.cg.fs.fps.repository.FormsetRepository;
	using FormsetTemplate = com.intuit.cg.fs.fps.template.FormsetTemplate;
	using PrintListOptions = com.intuit.service.fps.api.PrintListOptions;

	/// <summary>
	/// Builds the print list of a FormML: for each formset of the FormML (only the formset ids of
	/// the options, when they name any) the default print list of the formset version the FormML
	/// asks for is taken with its content-final flags set from the data; then the forms without
	/// matching FormML data (or without the status the options require) are dropped, and, unless
	/// records are included, only the compliance forms are kept.
	/// </summary>
	public class PrintListGenerator : java.lang.Object
	{
		private readonly FormsetRepository repository;
		private readonly FmlRoot formMl;
		private readonly PrintListOptions options;

		public PrintListGenerator(FormsetRepository repository, FmlRoot formMl, PrintListOptions options)
		{
			this.repository = repository;
			this.formMl = formMl;
			this.options = options != null ? options : new PrintListOptions();
		}

		public virtual PlmlRoot generatePrintList()
		{
			PlmlRoot.Builder builder = PlmlRoot.builder();
			string[] wanted = options.getFormsetIds();
			foreach (string formsetId in formMl.getFormsetIds())
			{
				if (wanted != null && wanted.Length > 0 && System.Array.IndexOf(wanted, formsetId) < 0)
				{
					continue;
				}
				FmlFormset fmlFormset = formMl.getFormset(formsetId);
				FormsetTemplate template = repository.determineFormsetTemplate(formsetId, FmlFormsetVersionLocator.getVersion(fmlFormset, repository));
				if (template != null)
				{
					java.util.Optional plFormset = template.getPrintList().getFormset(formsetId);
					if (plFormset.isPresent())
					{
						builder.add(DefaultPrintListContentFinalUpdater.update((PlmlFormset)plFormset.get(), fmlFormset, template));
					}
				}
			}
			PlmlRoot printList = PrintListCleaner.clean(builder.build(), formMl, options, null);
			return options.isIncludeRecords() ? printList : new PlmlComplianceOnlyFilter(printList).getResult();
		}

		/// <summary>
		/// With options the list is generated from the FormML and the job's list is ignored;
		/// without, the job's list is used, and the list generated with the default options when
		/// the job has none.
		/// </summary>
		public static PlmlRoot getPrintListMLOrDefault(FormsetRepository repository, FmlRoot formMl, string appId, PlmlRoot printList, PrintListOptions options)
		{
			PlmlRoot result = options != null ? new PrintListGenerator(repository, formMl, options).generatePrintList() : printList;
			return result != null ? result : new PrintListGenerator(repository, formMl, null).generatePrintList();
		}
	}
}
