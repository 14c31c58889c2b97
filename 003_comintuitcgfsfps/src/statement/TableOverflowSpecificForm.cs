/*
 * Builds, fills and writes a separate overflow form that carries the rows of a table that did not
 * fit on its parent form. process is the entry point: it resolves the table's overflow form
 * template and hands stamp templates to TableOverflowStamped. For other templates it reuses an
 * existing copy for the same template at the table's overflow location, or creates and registers a
 * new one. A new copy is filled either from a report model, when the template is a report, or from
 * FML holding the unprocessed rows; a reused copy only receives the additional rows. Later,
 * writeTo or write closes the copy once, guarded by the closed flag, and passes its AFTER_FORM
 * statements on.
 */
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.journal;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.pdf;
using com.intuit.cg.fs.fps.repository;
using com.intuit.cg.fs.fps.template;
using com.intuit.cg.fs.fps.util;
using com.intuit.cg.fs.fps.ml.xpath.context;
using java.lang;
using java.util;
using java.util.function;
using IKVM.Attributes;
using System;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.api.pdf;
using Object = System.Object;


namespace com.intuit.cg.fs.fps.statement
{
	public sealed partial class TableOverflowSpecificForm : TableOverflowPageStatement
	{
		/// <summary>
		/// Form whose table overflowed; it supplies the input context, print options, formset, copy
		/// number, writer and total page count to the copy.
		/// </summary>
		private LegacyFormModel parentForm;
		/// <summary>
		/// The overflow copy itself, created in the constructor and returned by getForm; all row
		/// filling and closing go through it.
		/// </summary>
		private LegacyFormModel specificForm;
		/// <summary>
		/// Non-null only when the template is a report and createOverflowModel returned a model;
		/// write then renders through a report writer instead of closing specificForm.
		/// </summary>
		private ReportFormModel reportFormModel;
		/// <summary>
		/// Page where the table ends, used as the insertion point when registering at AFTER_PAGE.
		/// </summary>
		private int lastPage;
		/// <summary>
		/// Set in the finally blocks of writeTo and write, so the copy is closed at most once even
		/// if closing throws.
		/// </summary>
		private bool closed;

		[LineNumberTable(new byte[]
		{
			58, 162, 159, 12, 136, 135, 152, 98,
			162, 130
		})]
		private static TableOverflowSpecificForm getExistingStatement(LegacyFormModel legacyFormModel, FormTemplate formTemplate, LegacyTableModel tableModel)
		{
			// Scans statements at the table's overflow location and returns the first
			// TableOverflowSpecificForm whose copy form id equals the template id, or null.
			// Several overflowing tables that name the same template therefore share one copy.
			TableOverflowSpecificForm tableOverflowSpecificForm = null;
			Iterator iterator = legacyFormModel.getStatements(tableModel.getTemplate().getOverflowLocation()).iterator();
			while (iterator.hasNext())
			{
				Statement statement = (Statement)iterator.next();
				if (statement is TableOverflowSpecificForm)
				{
					TableOverflowSpecificForm tableOverflowSpecificForm2 = (TableOverflowSpecificForm)statement;
					if (tableOverflowSpecificForm2.getForm().getId().Equals(formTemplate.getId()))
					{
						tableOverflowSpecificForm = tableOverflowSpecificForm2;
						break;
					}
				}
			}
			return tableOverflowSpecificForm;
		}
		
	[LineNumberTable(new byte[]
	{
		85, 234, 159, 163, 231, 160, 95, 103,
		191, 32, 135, 105, 108, 144, 112, 45,
		138, 114, 108, 113, 139, 136, 109, 136,
		111, 103, 132, 107, 137, 211, 98, 124,
		136, 106, 104, 107, 115, 151, 162, 167,
		104, 136, 191, 0, 147
	})]
		private TableOverflowSpecificForm(LegacyFormModel parentForm, FormTemplate formTemplate, LegacyTableModel tableModel) : base(parentForm, tableModel)
		{
			closed = false;
			this.parentForm = parentForm;
			// The last element of the table's last-row-per-page list is the page the table ends
			// on; an empty list falls back to page 1. The AFTER_PAGE insertion point depends on this.
			lastPage = ((Integer)getModel().getTable().getLastRowAllPages().stream().reduce(new LastElementOperator()).orElse(Integer.valueOf(1))).intValue();
			PrintOptions parentPrintOptions = parentForm.getPrintOptions();
			// Bookmarks are switched off on a new PrintOptions copy only when the parent has
			// bookmarks on and its template says overflow copies should not be bookmarked;
			// otherwise the parent's options object is passed unchanged.
			PrintOptions printOptions = parentPrintOptions.isBookmarks() && !parentForm.getTemplate().shouldBookmarkOverflowCopies() ? new PrintOptions(parentPrintOptions).setBookmarks(false) : parentPrintOptions;
			specificForm = LegacyFormModel.createForm(formTemplate, parentForm.getInputContext(), printOptions, parentForm.getLegacyFormsetModel(), parentForm.getCopyNumber(), null, parentForm.getFml(), null);
			// The renderer is created from the parent's writer for the copy, and the copy then
			// shares the parent's writer.
			LegacyPdfFormWriter writer = parentForm.getWriter().createRenderer(specificForm);
			specificForm.setRenderer(writer);
			specificForm.setWriter(parentForm.getWriter());
			if (formTemplate.isReport())
			{
				ReportFormTemplate reportFormTemplate = (ReportFormTemplate)formTemplate;
				InputContext inputContext = parentForm.getInputContext().getCurrentRootContext();
				int copyNumber = parentForm.getCopyNumber();
				// The template's own selector if it has one, otherwise an xpath built from the
				// parent template's full source id.
				string formSelectorToUse = getFormSelectorToUse(formTemplate, parentForm.getTemplate());
				InputContext reportInputContext = InputContext.none();
				if (formSelectorToUse != null)
				{
					InputContext possibleContext = inputContext.createContext(formSelectorToUse);
					if (possibleContext.isNotNone())
					{
						// Copy number 0 uses the whole selected context; any other number selects
						// the context at that position, so copy 2 takes the second match.
						reportInputContext = ((copyNumber != 0) ? possibleContext.getPositionContext(copyNumber) : possibleContext);
					}
				}
				// The report model receives the parent's print options, not the bookmark-adjusted
				// ones made above.
				reportFormModel = (ReportFormModel)reportFormTemplate.createOverflowModel(reportInputContext, (FormsetModel)parentForm.getLegacyFormsetModel(), (FormModel)null, parentPrintOptions);
				if (reportFormModel != null)
				{
					// With 10 rows already processed, overflow starts at row 11, passed as both
					// start values.
					int overflowStartingAt = tableModel.getProcessRowCount() + 1;
					string tableId = tableModel.getId();
					InputContext tableInputCtx = reportInputContext.createContext(tableId);
					reportFormModel.processOverflowTable(tableId, tableInputCtx, overflowStartingAt, overflowStartingAt);
					// A report copy counts as significant only when the model produced a report.
					significantData = (reportFormModel.getReport() != null);
				}
			}
			else
			{
				reportFormModel = null;
				int processRowCount = tableModel.getProcessRowCount();
				List list = tableModel.getRows();
				// Rows from processRowCount to the end go into the copy; with 25 rows and 20
				// processed, indexes 20 to 24 are used. The fill result decides whether
				// registerStatement adds the copy.
				significantData = specificForm.fillAllFields(copyHeaderAndRows(list, processRowCount, list.size(), specificForm.getId(), true));
			}
		}
		
		[LineNumberTable(new byte[]
		{
			42, 136, 151, 207, 169
		})]
		private static void registerStatement(LegacyFormModel legacyFormModel, TableOverflowSpecificForm tableOverflowSpecificForm)
		{
			// Copies without significant data are never added to the parent, although process
			// still returns them.
			if (tableOverflowSpecificForm.hasSignificantData())
			{
				if (StatementLocation.AFTER_PAGE.equals(tableOverflowSpecificForm.getModel().getLocation()))
				{
					// The AFTER_PAGE location places the copy directly after the page where the table
					// ends, instead of appending it after the parent form.
					legacyFormModel.insertStatementAfterPage(tableOverflowSpecificForm, tableOverflowSpecificForm.lastPage);
				}
				else
				{
					legacyFormModel.addStatement(tableOverflowSpecificForm);
				}
			}
		}
		
	[LineNumberTable(new byte[]
	{
		160, 93, 103, 103, 117, 37, 198, 127,
		1
	})]
		private void update(LegacyTableModel tableModel)
		{
			int processRowCount = tableModel.getProcessRowCount();
			List rows = tableModel.getRows();
			// fillAllFields runs before the OR, so the new rows are always filled; once
			// significantData is true it stays true.
			significantData = (specificForm.fillAllFields(copyAdditionalRows(tableModel.getId(), rows, processRowCount, rows.size(), specificForm.getId())) || significantData);
		}
		
		public override LegacyFormModel getForm()
		{
			return specificForm;
		}
		
		[LineNumberTable((ushort)201)]
		private string getFormSelectorToUse(FormTemplate specificTableFormTemplate, FormTemplate parentFormTemplate)
		{
			// The supplier runs only when the template's select value is absent.
			return (string)specificTableFormTemplate.getSelect().orElseGet(new SelectorXpathSupplier(parentFormTemplate));
		}
		
		[LineNumberTable(new byte[]
		{
			160, 106, 140, 103, 102, 108, 112, 110,
			119, 121, 177, 137, 111, 234, 61, 232,
			71, 111, 105, 105, 146
		})]
		private FmlForm copyAdditionalRows(string valueId, List rows, int processRowCount, int rowCount, string copyFormId)
		{
			// Builds a minimal FML tree of root, shallow formset copy, form named copyFormId with
			// the copy's attributes, and table valueId. The table holds only rows from
			// processRowCount up to rowCount, exclusive. The form element is returned, with its
			// parents wired by the builders.
			FmlForm fml = getForm().getFml();
			FmlFormset formsetElement = TableOverflowStatement.getFormsetElement(fml);
			FmlRoot.Builder builder = FmlRoot.builder();
			FmlFormset.Builder builder2 = new FmlFormset.Builder(formsetElement, Depth.SHALLOW).parent((FmlElement)builder.getProduct());
			FmlForm.Builder builder3 = FmlForm.builder(formsetElement.getFullId(), copyFormId).attributes(fml).parent((FmlElement)builder2.getProduct());
			FmlTable.Builder builder4 = new FmlTable.Builder(((FmlForm)builder3.getProduct()).getFullId(), valueId).parent((FmlElement)builder3.getProduct());
			int num;
			// When processRowCount is not below rowCount, the table element is left empty.
			for (int i = processRowCount; i < rowCount; i = num)
			{
				num = i + 1;
				FmlTable.Row element = (FmlTable.Row)rows.get(i);
				builder4.add(element);
			}
			builder3.add(builder4.build());
			FmlForm fmlForm = builder3.build();
			builder2.add(fmlForm);
			// The root is built only so the formset has a parent; only the form is returned.
			builder.add((FmlElement)builder2.build());
			return fmlForm;
		}
		
		[LineNumberTable((ushort)293)]
		private bool hasNoContinuationStatements()
		{
			// The copy holds the last page only when no AFTER_PAGE or AFTER_FORM statements of its own follow
			// it.
			return specificForm.getStatements(StatementLocation.AFTER_PAGE).isEmpty() && specificForm.getStatements(StatementLocation.AFTER_FORM).isEmpty();
		}
		
		/// <summary>
		/// As a reduce operator this keeps the second operand, so a reduction yields the stream's
		/// last element; for example, 3, 5, 7 reduces to 7.
		/// </summary>
		private static Integer lastOf(Integer a, Integer b)
		{
			return b;
		}
		
		[LineNumberTable((ushort)202)]
		private static string createSelectorXpath(FormTemplate parentFormTemplate)
		{
			return FmlElementEvaluationContext.createFmlXpath(parentFormTemplate.getFullSourceId());
		}
		
		[LineNumberTable(new byte[]
		{
			2, 103, 109, 109, 131, 136, 204, 137,
			163, 137, 233, 69, 135, 226, 69, 127,
			23, 109, 114, 103
		})]
		public static TableOverflowStatement process(LegacyFormModel parentForm, LegacyTableModel table)
		{
			TableTemplate tableTemplate = table.getTemplate();
			FormBase overflowForm = parentForm.getOverflowForm(tableTemplate.getOverflowFormId());
			FormTemplate copyTemplate = parentForm.getFormsetTemplate().getFormTemplate(overflowForm);
			// An unknown overflow form id is logged as an INFO event in the response, and no
			// overflow statement is made.
			if (copyTemplate == null)
			{
				string logMsg = new StringBuilder().append("Table ").append(tableTemplate.getId()).append(" has an invalid overflow form id ").append(tableTemplate.getOverflowFormId())
					.toString();
				DomainEvent domainEvent = new DomainEvent.Generator(Event.Severity.INFO, logMsg).loggable(true).inResponse(true).generate();
				EventJournal.addEvent(domainEvent);
				return null;
			}
			if (copyTemplate.isStamp())
			{
				// Stamp templates never reuse an existing statement; a new stamped statement is
				// built on each call.
				return TableOverflowStamped.process(parentForm, copyTemplate, overflowForm, table);
			}
			TableOverflowSpecificForm statement = getExistingStatement(parentForm, copyTemplate, table);
			if (statement == null)
			{
				statement = new TableOverflowSpecificForm(parentForm, copyTemplate, table);
				registerStatement(parentForm, statement);
			}
			else
			{
				statement.update(table);
			}
			return statement;
		}
		
		[LineNumberTable(new byte[]
		{
			160, 145, 194, 203, 114, 108, 150, 108,
			145, 210, 103, 35, 98, 162, 159, 11,
			108, 162
		})]
		public override int writeTo(PdfDocument appender, int currentPageNumber, LegacyPdfDocWriter docWriter)
		{
			// Returns 0 when the copy is already closed.
			int result = 0;
			if (!closed)
			{
				try
				{
					// The bookmark uses the doc writer's page, while page numbering uses the
					// number passed in. The copy never holds the first page, and it holds the last
					// page only when it has no continuation statements.
					PdfBookmark bookmark = specificForm.createBookmark(docWriter.getCurrentPageNumber());
					specificForm.setCurrentPageNumber(currentPageNumber);
					specificForm.setTotalPageCount(parentForm.getTotalPageCount());
					specificForm.setContainsFirstPage(false);
					specificForm.setContainsLastPage(hasNoContinuationStatements());
					result = specificForm.close(docWriter, bookmark);
				}
				finally
				{
					closed = true;
				}
				// On the first call the copy's AFTER_FORM statements move to the parent form. If
				// close throws, finally still marks the copy closed and this step is skipped.
				Iterator iterator = specificForm.getStatements(StatementLocation.AFTER_FORM).iterator();
				while (iterator.hasNext())
				{
					Statement statement = (Statement)iterator.next();
					parentForm.addStatement(statement);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Appends the copy's pages right after the pages of the parent form (the page-level
		/// overflow location), through the parent's document writer. The copy carries its own
		/// copy number on its pages, so addCopy is not needed here.
		/// </summary>
		/// <returns>the number of pages written.</returns>
		public int writeTo(PdfDocument appender, LegacyFormModel form, bool addCopy, int nextPageNumber)
		{
			return writeTo(appender, nextPageNumber, form.getWriter());
		}

		[LineNumberTable(new byte[]
		{
			160, 186, 200, 168, 108, 109, 102, 162,
			114, 242, 69, 103, 35, 98, 194, 120,
			48, 165
		})]
		public void write(LegacyPdfDocWriter docWriter)
		{
			if (!closed)
			{
				try
				{
					// Unlike writeTo, this path sets no page numbers or first and last page flags
					// before closing.
					if (reportFormModel != null)
					{
						docWriter.writeBookmark(reportFormModel);
						PdfReportFormWriter pdfReportFormWriter = docWriter.createReportWriter(reportFormModel);
						pdfReportFormWriter.writeForm();
					}
					else
					{
						PdfBookmark bookmark = specificForm.createBookmark(docWriter.getCurrentPageNumber());
						specificForm.close(docWriter, bookmark);
					}
				}
				finally
				{
					closed = true;
				}
			}
			Objects.requireNonNull(specificForm);
			// This runs on every call, closed or not; the supplier fetches the formatted
			// information only when the doc writer asks for it.
			docWriter.processStatements(specificForm.getStatements(StatementLocation.AFTER_FORM), new FormattedInformationSupplier(specificForm));
		}
		
		[LineNumberTable(new byte[]
		{
			160, 218, 98, 159, 6, 110, 98
		})]
		public override int getPageCount()
		{
			var num = 0;
			// Sums the page counts of every page model of the copy, which is treated as a
			// PdfFormModel.
			Iterator iterator = ((PdfFormModel)specificForm).getPageModels().iterator();
			while (iterator.hasNext())
			{
				PageModel current = (PageModel)iterator.next();
				num += ((LegacyPageModel)current).getPageCount();
			}
			return num;
		}
		
		/// <summary>
		/// BinaryOperator wrapper around lastOf, used by the constructor's reduce to find the
		/// table's last page.
		/// </summary>
		private sealed class LastElementOperator : BinaryOperator
		{
			internal LastElementOperator()
			{
			}
			
			public object apply(object first, object second)
			{
				return lastOf((Integer)first, (Integer)second);
			}
			
			public BiFunction andThen(Function after)
			{
				return BiFunction.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
		
		/// <summary>
		/// Lazy fallback for getFormSelectorToUse, building the parent-based xpath only when the
		/// template has no select value.
		/// </summary>
		private sealed class SelectorXpathSupplier : Supplier
		{
			private readonly FormTemplate parentFormTemplate;
			
			internal SelectorXpathSupplier(FormTemplate parentFormTemplate)
			{
				this.parentFormTemplate = parentFormTemplate;
			}
			
			public object get()
			{
				return createSelectorXpath(parentFormTemplate);
			}
		}
		
		/// <summary>
		/// Defers getFormattedInformation on the copy until processStatements needs it.
		/// </summary>
		private sealed class FormattedInformationSupplier : Supplier
		{
			private readonly LegacyFormModel form;
			
			internal FormattedInformationSupplier(LegacyFormModel form)
			{
				this.form = form;
			}
			
			public object get()
			{
				return form.getFormattedInformation();
			}
		}
		
	}
}
