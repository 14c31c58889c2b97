namespace com.intuit.cg.fs.fps.model
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api.pdf;
	using com.intuit.cg.fs.fps.api.signature;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.ml.printlist;
	using com.intuit.cg.fs.fps.repository;
	using com.intuit.cg.fs.fps.template;
	using java.util;
	using Integer = java.lang.Integer;

	/// <summary>
	/// A formset printed from FormML: the FormML formset it is printed from, the content version
	/// that FormML asks for, and the signature pages its forms collect.
	/// </summary>
	public class LegacyFormsetModel : FormsetModel
	{
		private readonly FmlFormset fml;
		private readonly List signatureForms = new ArrayList();

		protected internal LegacyFormsetModel(FormsetTemplate template, PlmlFormset plFormset, FmlFormset fml) : base(template, plFormset)
		{
			this.fml = fml;
		}

		/// <summary>
		/// The model of a print-list formset in the content version its FormML names (the
		/// default version without FormML); null when the repository has no such formset.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static LegacyFormsetModel create(PlmlFormset plFormset, FmlFormset fml, FormsetRepository repository)
		{
			string version = fml == null ? null : FmlFormsetVersionLocator.getVersion(fml, repository);
			FormsetTemplate template = repository.determineFormsetTemplate(plFormset.getId(), version);
			return template == null ? null : new LegacyFormsetModel(template, plFormset, fml);
		}

		public override FmlFormset getFml()
		{
			return fml;
		}

		/// <summary>The content of a print-list form; null when the formset has no such form.</summary>
		public virtual FormTemplate getFormTemplate(PlmlForm plForm, com.intuit.cg.fs.fps.ml.appconfig.AcmlApplicationFamily appFamily)
		{
			return getTemplate().getFormDetail(plForm.getId());
		}

		/// <summary>
		/// Keeps the signature fields of a written form, page by page, when the job collects
		/// signatures.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void collectSignatureForm(LegacyFormModel form)
		{
			if (!getPrintOptions().isCollectSignatures())
			{
				return;
			}
			Map fieldsByPage = new HashMap();
			Iterator fields = ((List)form.getTemplate().streamFields().collect(java.util.stream.Collectors.toList())).iterator();
			while (fields.hasNext())
			{
				FieldTemplate field = (FieldTemplate)fields.next();
				if (!field.isSignature())
				{
					continue;
				}
				Integer page = Integer.valueOf(field.getPageNumber());
				List pageFields = (List)fieldsByPage.get(page);
				if (pageFields == null)
				{
					pageFields = new ArrayList();
					fieldsByPage.put(page, pageFields);
				}
				Iterator signatures = ((List)field.asSignature().collect(java.util.stream.Collectors.toList())).iterator();
				while (signatures.hasNext())
				{
					pageFields.add(signatures.next());
				}
			}
			if (fieldsByPage.isEmpty())
			{
				return;
			}
			int[] pageNumbers = new int[fieldsByPage.size()];
			int next = 0;
			Iterator keys = fieldsByPage.keySet().iterator();
			while (keys.hasNext())
			{
				pageNumbers[next++] = ((Integer)keys.next()).intValue();
			}
			System.Array.Sort(pageNumbers);
			List pages = new ArrayList();
			foreach (int physicalPage in pageNumbers)
			{
				PageModel pageModel = form.getPage(physicalPage);
				int actualPage = pageModel != null && pageModel.getActualPageNumber() > 0 ? pageModel.getActualPageNumber() : physicalPage;
				List templatePages = (List)form.getTemplate().getPages().collect(java.util.stream.Collectors.toList());
				PdfRegion region = physicalPage <= templatePages.size() ? ((com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoPage)templatePages.get(physicalPage - 1)).getRegion() : PdfRegion.LETTER;
				pages.add(new SignaturePage(actualPage, region, (List)fieldsByPage.get(Integer.valueOf(physicalPage))));
			}
			signatureForms.add(new SignatureForm(form.getId(), pages));
		}

		/// <summary>The formset's signature pages, when any form had signature fields.</summary>
		public virtual Optional getSignatureFormset()
		{
			return signatureForms.isEmpty() ? Optional.empty() : Optional.of(new SignatureFormset(getId(), new ArrayList(signatureForms)));
		}
	}
}
