namespace com.intuit.cg.fs.fps.model
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api;
	using com.intuit.cg.fs.fps.api.pdf;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.journal;
	using com.intuit.cg.fs.fps.ml;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.ml.printlist;
	using com.intuit.cg.fs.fps.pdf;
	using com.intuit.cg.fs.fps.statement;
	using com.intuit.cg.fs.fps.template;
	using com.intuit.cg.fs.fps.util;
	using java.util;
	using Integer = java.lang.Integer;
	using Field = com.intuit.cg.fs.fps.format.Field;

	/// <summary>
	/// A form printed from FormML onto its PDF through the legacy writer: the fields of the FormML
	/// form element are written onto the page writers of its renderer, tables that overflow get
	/// table overflow statements, and the form is written with its statements and bookmark.
	/// </summary>
	public class LegacyFormModel : PdfFormModel
	{
		private com.intuit.cg.fs.fps.render.RenderStrategy renderer;
		private List pageWriters;
		private LegacyPdfDocWriter writer;
		private Container writablePages;
		private Container overflowForms = Containers.list();
		private readonly List smartWorksheets = new ArrayList();
		private TableOverflowSamePage tableOverflowSamePage;
		private bool containsFirstPage = true;
		private bool containsLastPage = true;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LegacyFormModel(FormTemplate template, InputContext inputContext, PrintOptions printOptions, LegacyFormsetModel formset, int copyNumber, PlmlForm plForm, FmlForm fml, FormModel parentForm) : base(template, inputContext, printOptions, formset, copyNumber, plForm, fml, parentForm)
		{
		}

		/// <summary>The model of one FormML form instance; forms that overflow on their own page get the same-page model.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static LegacyFormModel createForm(FormTemplate template, InputContext inputContext, PrintOptions printOptions, LegacyFormsetModel formset, int copyNumber, PlmlForm plForm, FmlForm fml, FormModel parentForm)
		{
			if (template.isOverflowSamePage())
			{
				return new SamePageOverflowFormModel(template, inputContext, printOptions, formset, copyNumber, plForm, fml, parentForm as LegacyFormModel);
			}
			return new LegacyFormModel(template, inputContext, printOptions, formset, copyNumber, plForm, fml, parentForm);
		}

		protected internal override PageModel createPageModel(int physicalPageNumber)
		{
			return new LegacyPageModel(physicalPageNumber);
		}

		public virtual LegacyFormsetModel getLegacyFormsetModel()
		{
			return (LegacyFormsetModel)formset;
		}

		public override LegacyFormsetModel getFormset()
		{
			return (LegacyFormsetModel)formset;
		}

		public virtual Optional getLegacyPageModel(int pageNumber)
		{
			return Optional.ofNullable((LegacyPageModel)getPage(pageNumber));
		}

		public virtual void setRenderer(com.intuit.cg.fs.fps.render.RenderStrategy renderer)
		{
			this.renderer = renderer;
			this.pageWriters = null;
		}

		public virtual com.intuit.cg.fs.fps.render.RenderStrategy getRenderer()
		{
			return renderer;
		}

		/// <summary>
		/// The document writer the form's pages go to; the formset hands it on to the renderer
		/// (PdfFormRenderer reads the formset's writer while appending the pages).
		/// </summary>
		public virtual void setWriter(LegacyPdfDocWriter writer)
		{
			this.writer = writer;
			if (formset != null)
			{
				formset.setDocWriter(writer);
			}
		}

		public virtual LegacyPdfDocWriter getWriter()
		{
			return writer;
		}

		/// <summary>
		/// Writers drawing onto the renderer's pages, first page first; made once for each
		/// renderer, sized as the form's template pages.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getPageWriters()
		{
			if (pageWriters == null)
			{
				pageWriters = new ArrayList();
				List templatePages = (List)template.getPages().collect(java.util.stream.Collectors.toList());
				Iterator iterator = renderer.getPages().iterator();
				while (iterator.hasNext())
				{
					Page page = (Page)iterator.next();
					int index = pageWriters.size();
					PdfRegion pageSize = index < templatePages.size() ? ((com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoPage)templatePages.get(index)).getRegion() : PdfRegion.LETTER;
					pageWriters.add(new PdfPageWriter(new com.intuit.cg.fs.fps.pdf.itext.ITextCanvas(page.getCanvas()), pageSize, printOptions));
				}
			}
			return pageWriters;
		}

		/// <summary>The checksum of the document the form is written into.</summary>
		public virtual com.intuit.cg.fs.common.Checksum getDocumentChecksum()
		{
			return getLegacyFormsetModel().getDocWriter().getChecksum();
		}

		/// <summary>The pages of the form that are written, as Integer page numbers from 1; all pages when never set.</summary>
		public virtual void setWritablePages(Container writablePages)
		{
			this.writablePages = writablePages;
		}

		/// <summary>Index, from 0, of the first writable page.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getLowWritablePageIndex()
		{
			if (writablePages == null || writablePages.isEmpty())
			{
				return 0;
			}
			int low = int.MaxValue;
			Iterator iterator = writablePages.iterator();
			while (iterator.hasNext())
			{
				low = System.Math.Min(low, ((Integer)iterator.next()).intValue());
			}
			return low - 1;
		}

		/// <summary>Index, from 0, just past the last writable page, at most the page count.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getHighWritablePageIndex(int pageCount)
		{
			if (writablePages == null || writablePages.isEmpty())
			{
				return pageCount;
			}
			int high = 0;
			Iterator iterator = writablePages.iterator();
			while (iterator.hasNext())
			{
				high = System.Math.Max(high, ((Integer)iterator.next()).intValue());
			}
			return System.Math.Min(high, pageCount);
		}

		/// <summary>The copy number the form's pages are bookmarked with.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setPageCopyNumber(int pageCopyNumber)
		{
			Iterator iterator = getPageModels().iterator();
			while (iterator.hasNext())
			{
				((PageModel)iterator.next()).setCopyNumber(pageCopyNumber);
			}
		}

		public virtual void setCurrentPageNumber(int currentPageNumber)
		{
			renderer.setCurrentPageNumber(currentPageNumber);
		}

		public virtual void setTotalPageCount(int totalPageCount)
		{
			renderer.setTotalPageCount(totalPageCount);
		}

		public override int getTotalPageCount()
		{
			return renderer != null && renderer.getTotalPageCount() > 0 ? renderer.getTotalPageCount() : base.getTotalPageCount();
		}

		/// <summary>Whether the written pages start with the form's first page; false for overflow copies.</summary>
		public virtual void setContainsFirstPage(bool containsFirstPage)
		{
			this.containsFirstPage = containsFirstPage;
		}

		public virtual bool isContainsFirstPage()
		{
			return containsFirstPage;
		}

		/// <summary>Whether the written pages end with the form's last page.</summary>
		public virtual void setContainsLastPage(bool containsLastPage)
		{
			this.containsLastPage = containsLastPage;
		}

		public virtual bool isContainsLastPage()
		{
			return containsLastPage;
		}

		/// <summary>" (cont.)" and the like, added to the description of a later copy of the form.</summary>
		protected internal virtual string getMultiCopyDescriptionSuffix()
		{
			return "";
		}

		public override string generateDescription()
		{
			string description = base.generateDescription();
			return copyNumber > 1 ? description + getMultiCopyDescriptionSuffix() : description;
		}

		/// <summary>The watermark drawn over the form: the status the FormML gives it and the job's options.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PdfWatermark getLegacyWatermark()
		{
			List status = fml != null ? fml.getStatusValues() : new ArrayList();
			bool notFinal = !FormTemplate.isFinal(template, fml);
			bool eFileOnly = template is com.intuit.cg.fs.fps.repository.FormDetail && ((com.intuit.cg.fs.fps.repository.FormDetail)template).getEfOnly() != null;
			return PdfWatermark.create(status, notFinal, eFileOnly, printOptions);
		}

		public virtual PdfWatermark getWatermark()
		{
			return getLegacyWatermark();
		}

		public virtual TableOverflowSamePage getTableOverflowSamePage()
		{
			return tableOverflowSamePage;
		}

		/// <summary>Copies of the form that take table rows the form itself has no room for (share-page forms).</summary>
		public virtual Container getOverflowForms()
		{
			return overflowForms;
		}

		/// <summary>A legacy statement of the form.</summary>
		public virtual void addStatement(Statement statement)
		{
			addStatementEntry(statement);
		}

		/// <summary>A statement printed right after the given page of the form, e.g. copies holding a table's rows.</summary>
		public virtual void insertStatementAfterPage(TableOverflowPageStatement statement, int pageNumber)
		{
			((LegacyPageModel)getPage(pageNumber)).appendStatement(statement);
			addStatementEntry(statement);
		}

		/// <summary>Writes a field's formatted value onto the page writer of the field's page.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void writeField(FieldTemplate field, Field value, InputContext inCtx, OutputContext outCtx)
		{
			markFilled(field);
			PageWriter pageWriter = getPageWriter(field.getPageNumber());
			if (pageWriter != null)
			{
				FpsAlignmentHorizontal alignment = (FpsAlignmentHorizontal)field.getFormatForType(field.getType()).getAlignmentHorizontal().orElse(FpsAlignmentHorizontal.LEFT);
				field.renderField(pageWriter, value, inCtx, outCtx, alignment);
			}
		}

		public override void writeField(FieldTemplate field, Field value)
		{
			writeField(field, value, InputContext.none(), getOutputContext());
		}

		/// <summary>
		/// A form written through a DocWriter has no legacy writer: its fields go to the renderer
		/// the DocWriter made for it, which draws them or takes their values.
		/// </summary>
		private PageWriter getPageWriter(int pageNumber)
		{
			if (renderer != null && writer == null)
			{
				return new LegacyFormPageWriter(renderer);
			}
			List pageWriters = renderer == null ? null : getPageWriters();
			int index = System.Math.Max(1, pageNumber) - 1;
			return pageWriters == null || index >= pageWriters.size() ? null : (PageWriter)pageWriters.get(index);
		}

		/// <summary>Fills the form from its FormML form element.</summary>
		public virtual void fillPages()
		{
			fillAllFields(fml);
		}

		/// <summary>
		/// Writes the fields and tables of a FormML form element onto the form; tables with more
		/// rows than the form has room for get overflow statements. Returns whether a field was
		/// written.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool fillAllFields(FmlForm fmlForm)
		{
			if (fmlForm == null)
			{
				return false;
			}
			bool significant = false;
			FormOutputContext outCtx = getOutputContext();
			Iterator children = fmlForm.getChildren().iterator();
			while (children.hasNext())
			{
				FmlElement child = (FmlElement)children.next();
				if (FmlElement.isField(child))
				{
					FieldTemplate field = template.getFieldTemplate(child.getId());
					if (field != null)
					{
						Field written = field.processElement(child, inputContext, outCtx, this);
						significant = significant || (written != null && field.isValueSignificant(written.getValue()));
					}
				}
				else if (FmlElement.isTable(child))
				{
					significant = fillTable(FmlElement.asTable(child)) || significant;
				}
			}
			return significant;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool fillTable(FmlTable fmlTable)
		{
			TableTemplate table = template.getTableTemplate(fmlTable.getFullId());
			if (table == null)
			{
				return false;
			}
			InputContext tableCtx = inputContext.isNotNone() ? inputContext.createContext(com.intuit.cg.fs.fps.ml.xpath.context.FmlElementEvaluationContext.createFmlXpathStep("table", fmlTable.getId()) + "/row") : InputContext.none();
			TableOutputContext tableOutCtx = new TableOutputContext(table, new TableLastPage(this), getOutputContext());
			LegacyTableModel tableModel = new LegacyTableModel(table, this, tableCtx, tableOutCtx, fmlTable);
			bool filled = tableModel.fill();
			if (tableModel.getRows().size() > table.getRowCount())
			{
				processTableOverflow(tableModel);
			}
			return filled;
		}

		/// <summary>
		/// The rows a table has no room for: copies of a share-page form, a continuation on the
		/// same page, a free-text continuation, a copy of another form, or copies of this form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void processTableOverflow(LegacyTableModel tableModel)
		{
			TableTemplate table = tableModel.getTemplate();
			if (table.isOverflowNever())
			{
				logTruncation("table " + table.getId() + " has " + tableModel.getRows().size() + " rows, room for " + table.getRowCount());
				return;
			}
			if (template.isSharePage())
			{
				OverflowForm overflow = new OverflowForm(this);
				overflow.addOverflowData(copyRows(tableModel, tableModel.getProcessRowCount()));
				overflowForms = overflowForms.add(overflow);
				return;
			}
			if (!printOptions.isContinuations() && !printOptions.isForceAllSupportingStatements())
			{
				return;
			}
			TableOverflowStatement statement;
			if (template.isOverflowSamePage())
			{
				tableOverflowSamePage = new TableOverflowSamePage(this, tableModel);
				statement = tableOverflowSamePage;
			}
			else if (table.isFreeTextOverflow())
			{
				statement = TableOverflowFreeTextStatement.process(this, tableModel);
			}
			else if (table.getOverflowFormId() != null)
			{
				statement = TableOverflowSpecificForm.process(this, tableModel);
			}
			else
			{
				statement = TableOverflowCopyPage.process(this, tableModel);
			}
			if (renderer != null && statement != null)
			{
				renderer.tableOverflowed(this, tableModel, statement);
			}
		}

		/// <summary>A copy of the form element holding the table's rows from the given index on.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FmlForm copyRows(LegacyTableModel tableModel, int fromIndex)
		{
			FmlFormset formsetElement = TableOverflowStatement.getFormsetElement(fml);
			FmlRoot.Builder rootBuilder = FmlRoot.builder();
			FmlFormset.Builder formsetBuilder = new FmlFormset.Builder(formsetElement, com.intuit.cg.fs.fps.ml.common.Depth.SHALLOW).parent((FmlElement)rootBuilder.getProduct());
			FmlForm.Builder formBuilder = FmlForm.builder(formsetElement.getFullId(), fml.getId()).attributes(fml).parent((FmlElement)formsetBuilder.getProduct());
			FmlTable.Builder tableBuilder = new FmlTable.Builder(((FmlForm)formBuilder.getProduct()).getFullId(), tableModel.getId()).parent((FmlElement)formBuilder.getProduct());
			List rows = tableModel.getRows();
			for (int i = fromIndex; i < rows.size(); i++)
			{
				tableBuilder.add((FmlTable.Row)rows.get(i));
			}
			formBuilder.add(tableBuilder.build());
			FmlForm copy = formBuilder.build();
			formsetBuilder.add(copy);
			rootBuilder.add((FmlElement)formsetBuilder.build());
			return copy;
		}

		/// <summary>The smart worksheets of the FormML form, when the job prints smart worksheets.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void processLegacySmartWorksheets(com.intuit.cg.fs.fps.ml.appconfig.AcmlApplicationFamily appFamily)
		{
			if (fml == null || !printOptions.isSmartWorksheets() || fml.getSmartWorksheets() == null)
			{
				return;
			}
			Iterator iterator = fml.getSmartWorksheets().iterator();
			while (iterator.hasNext())
			{
				FmlForm worksheet = (FmlForm)iterator.next();
				FormTemplate worksheetTemplate = getFormsetTemplate().getFormTemplate(worksheet.getId());
				if (worksheetTemplate != null)
				{
					smartWorksheets.add(new SmartWorksheetFormModel(worksheetTemplate, inputContext, printOptions, getLegacyFormsetModel(), copyNumber, worksheet, this));
				}
			}
		}

		/// <summary>Fills each smart worksheet of the form; those with data become statements of the form.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void writeSmartWorksheets(LegacyPdfDocWriter docWriter)
		{
			Iterator iterator = smartWorksheets.iterator();
			while (iterator.hasNext())
			{
				SmartWorksheetModel worksheet = new SmartWorksheetModel((LegacyFormModel)iterator.next(), docWriter, getOutputContext());
				if (worksheet.hasSignificantData())
				{
					addStatement(worksheet);
					getLegacyFormsetModel().getSmartWorksheets().add(worksheet);
				}
			}
			smartWorksheets.clear();
		}

		public virtual PdfBookmark createBookmark(int pageNumber)
		{
			return new PdfBookmark(getId(), generateDescription(), pageNumber, true, null, null);
		}

		public virtual void addBookmark(LegacyPdfDocWriter docWriter, PdfBookmark bookmark)
		{
			docWriter.addFormBookmark(bookmark);
		}

		/// <summary>
		/// Draws the values, styles, annotations and watermarks the page models hold onto the
		/// page writers, then has the renderer write the writable pages; returns the number of
		/// pages written. A bookmark is added when pages were written.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int writePages(LegacyPdfDocWriter docWriter, PdfBookmark bookmark)
		{
			List pageWriters = getPageWriters();
			Iterator iterator = getPageModels().iterator();
			while (iterator.hasNext())
			{
				PageModel page = (PageModel)iterator.next();
				int index = page.getPhysicalPageNumber() - 1;
				if (index < pageWriters.size())
				{
					drawPage((PageWriter)pageWriters.get(index), page);
				}
				page.clearContent();
			}
			int written = renderer.close();
			if (written > 0 && bookmark != null)
			{
				addBookmark(docWriter, bookmark);
			}
			return written;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void drawPage(PageWriter pageWriter, PageModel page)
		{
			Iterator styles = page.getStyles().iterator();
			while (styles.hasNext())
			{
				Map.Entry entry = (Map.Entry)styles.next();
				pageWriter.applyStyle((FieldTemplate)entry.getKey(), (com.intuit.cg.fs.fps.ml.printformat.PfmlStyle)entry.getValue());
			}
			Iterator data = page.getData().iterator();
			while (data.hasNext())
			{
				Map.Entry entry = (Map.Entry)data.next();
				((FieldTemplate)entry.getKey()).renderValue(pageWriter, (string)entry.getValue());
			}
			Iterator watermarks = ((List)page.streamWatermarks().collect(java.util.stream.Collectors.toList())).iterator();
			while (watermarks.hasNext())
			{
				pageWriter.drawWatermark((WatermarkModel)watermarks.next());
			}
			if (pageWriter is PdfPageWriter)
			{
				Iterator annotations = ((List)page.streamAnnotations().collect(java.util.stream.Collectors.toList())).iterator();
				while (annotations.hasNext())
				{
					((PdfPageWriter)pageWriter).drawAnnotation((AnnotationModel)annotations.next());
				}
			}
		}

		/// <summary>
		/// Writes the form: the statements printed before it, its pages with the bookmark, then
		/// the statements printed after it. Returns the number of form pages written.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int close(LegacyPdfDocWriter docWriter, PdfBookmark bookmark)
		{
			docWriter.processStatements(getStatements(StatementLocation.BEFORE_FORM), new InformationSupplier(this));
			int written = writePages(docWriter, bookmark);
			docWriter.processStatements(getStatements(StatementLocation.AFTER_FORM), new InformationSupplier(this));
			return written;
		}

		/// <summary>Fills the form from FormML and writes it with its statements and smart worksheets.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void writeToDocument(LegacyPdfDocWriter docWriter, InputContext parentContext, bool converted)
		{
			fillPages();
			template.streamFields().filter(new AutoFillable()).forEach(new AutoFill(this));
			writeSmartWorksheets(docWriter);
			PdfBookmark bookmark = createBookmark(docWriter.getCurrentPageNumber());
			try
			{
				close(docWriter, bookmark);
			}
			finally
			{
				getLegacyFormsetModel().addForm(this);
			}
		}

		/// <summary>The name of the form's entry in a zip of forms: the print list's file name or the description, made unique.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string determineZipFilename(Map existingFilenames)
		{
			string name = null;
			if (plForm != null && plForm.getFilenameNode().isPresent())
			{
				name = ((FpsFilename)plForm.getFilenameNode().get()).getFormatter().format(inputContext, getOutputContext()).getOrElse((string)null);
			}
			if (StringUtil.isEmpty(name))
			{
				name = generateDescription();
			}
			Integer used = (Integer)existingFilenames.get(name);
			int count = used == null ? 1 : used.intValue() + 1;
			existingFilenames.put(name, Integer.valueOf(count));
			return count > 1 ? name + "_" + count + ".pdf" : name + ".pdf";
		}

		private sealed class TableLastPage : java.util.function.Function
		{
			private readonly LegacyFormModel form;

			internal TableLastPage(LegacyFormModel form)
			{
				this.form = form;
			}

			public object apply(object table)
			{
				return form.getTableLastPage((TableTemplate)table);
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

		private sealed class InformationSupplier : java.util.function.Supplier
		{
			private readonly LegacyFormModel form;

			internal InformationSupplier(LegacyFormModel form)
			{
				this.form = form;
			}

			public object get()
			{
				return form.getFormattedInformation();
			}
		}

		private sealed class AutoFillable : java.util.function.Predicate
		{
			public bool test(object field)
			{
				return ((FieldTemplate)field).isAutoFillable();
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		private sealed class AutoFill : java.util.function.Consumer
		{
			private readonly LegacyFormModel form;

			internal AutoFill(LegacyFormModel form)
			{
				this.form = form;
			}

			public void accept(object field)
			{
				form.processAutoFill((FieldTemplate)field);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
