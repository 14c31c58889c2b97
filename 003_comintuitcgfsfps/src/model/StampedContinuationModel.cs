/*
 * Builds the continuation report for a table whose rows did not fit on the parent form, with one
 * header stamp and one stamp per leftover row. The constructor copies each leftover row into its
 * own small form tree and wraps it in a row stamp, and it builds the header stamp from the
 * parent's print-list form. createReport first runs process, which fills and closes the stamps,
 * and then reads their PDFs. The output is a frame with a repeating title and header block,
 * followed by one PDF element per row stamp. When totals exist, the last row stamp carries them
 * and gets an enlarged region.
 */
namespace com.intuit.cg.fs.fps.model
{
	using System;
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api.pdf;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.identity;
	using com.intuit.cg.fs.fps.ml.common;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.ml.formatter;
	using com.intuit.cg.fs.fps.ml.pdfinfo;
	using com.intuit.cg.fs.fps.ml.printformat;
	using com.intuit.cg.fs.fps.ml.printlist;
	using com.intuit.cg.fs.fps.ml.report;
	using com.intuit.cg.fs.fps.repository;
	using com.intuit.cg.fs.fps.statement;
	using com.intuit.cg.fs.fps.template;
	using System.Collections.Generic;
	using java.lang;
	using java.util;
	using java.util.function;
	using IKVM.Attributes;
	using Modifiers = IKVM.Attributes.Modifiers;




	/// <summary>
	/// Continuation model that places table rows as separately stamped PDFs, not as a reflowed
	/// table.
	/// </summary>
	public class StampedContinuationModel : ContinuationModel
	{
		/// <summary>
		/// Template used for every row stamp; its page height also sets the height of each row's
		/// bounding box in getRowBoundingBox.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private FormTemplate rowStampTemplate;
		/// <summary>
		/// Stamp for the overflow header form; write compares stamps by reference with it, so the
		/// header stamp is closed even without significant data.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private StampModel headerStamp;
		/// <summary>
		/// One stamp per overflow row, in row order; the last element is the stamp that receives
		/// the table totals.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final), Signature("Ljava/util/List<Lcom/intuit/cg/fs/fps/model/StampModel;>;")]
		private List rowStamps = new ArrayList();
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private LegacyTableModel tableModel;
		/// <summary>
		/// Total fields keyed by column index, taken from the table model; an empty map means no
		/// totals, which is what hasTotal reports.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final), Signature("Ljava/util/Map<Ljava/lang/Integer;Lcom/intuit/cg/fs/fps/TableTotalField;>;")]
		private Map totalFields;

		[LineNumberTable(new byte[]
		{
			159, 190, 245, 57, 235, 73, 103, 140,
			103, 104, 109, 153, 103, 146, 123, 247,
			61, 232, 69, 103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public StampedContinuationModel(LegacyFormModel form, LegacyTableModel tableModel, FormTemplate rowStampTemplate, FormBase rowBase) : base(form, tableModel.getTemplate(), tableModel.getOutputContext())
		{
			this.tableModel = tableModel;
			totalFields = tableModel.getTotals();
			this.rowStampTemplate = rowStampTemplate;
			
			// Picks the print-list form of the kdi type; the result is null when the parent's
			// print list has no such form.
			FormBase formBase = getOverflowHeaderBase(rowBase);

			// The header stamp uses the parent form's own data and stamp index 0, while row stamps
			// get copied data.
			headerStamp = new StampModel(form.getFormsetTemplate().getFormTemplate(formBase), form, form.getFml(), 0);
			List pfmlrowList = tableModel.getRows();
			// Rows before getProcessRowCount are treated as already handled; e.g. 10 rows and a
			// count of 7 give stamps for rows 7, 8 and 9, each holding exactly one copied row plus
			// the header fields.
			for (int i = tableModel.getProcessRowCount(); i < pfmlrowList.size(); i++)
			{
				FmlForm copiedFmlForm = copyHeaderAndRows(pfmlrowList, i, i + 1, form.getFml().getId(), true);
				rowStamps.add(new StampModel(rowStampTemplate, form, copiedFmlForm, i));
			}
			initReport();
		}



		[LineNumberTable(new byte[]
		{
			31, 98, 135, 159,
			1, 141, 109, 130,
			130
		}), MethodImpl(MethodImplOptions.NoInlining)]
		private static FormBase getOverflowHeaderBase(FormBase parentFormBase)
		{
			// Stays null if the loop finds no matching form.
			FormBase result = null;
			PlmlForm printListForm = parentFormBase.getPrintListForm();
			Iterator iterator = printListForm.getForms().iterator();
			while (iterator.hasNext())
			{
				PlmlForm plmlform = (PlmlForm)iterator.next();
				// The break keeps the first kdi form in list order, and the new base reuses the
				// parent's base reference.
				if (plmlform.getTypeOrDefault() == PlmlFormType.kdi)
				{
					result = new FormBase(plmlform, parentFormBase.getBaseRef());
					break;
				}
			}
			return result;
		}


		[LineNumberTable(new byte[]
		{
			159, 74, 163, 108, 103, 102, 108, 113,
			110, 120, 163, 109, 110, 99, 150, 110,
			105, 127, 17, 127, 17, 162, 223, 17,
			114, 132, 117, 52, 230, 69, 168, 111,
			234, 60, 232, 72, 166, 114, 159, 6,
			116, 111, 109, 132, 138, 194, 132, 107,
			111, 116, 111, 162, 143, 105, 106, 147
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/intuit/cg/fs/fps/ml/form/FmlTable$Row;>;IILjava/lang/String;Z)Lcom/intuit/cg/fs/fps/ml/form/FmlForm;")]
		protected internal virtual FmlForm copyHeaderAndRows(List rows, int startIndex, int endIndex, string newFormId, bool addHeaderFields)
		{
			// Builds a new root, formset and form holding the rows in [startIndex, endIndex), with
			// newFormId as the form id. The root and formset exist only to give the returned form
			// its parents, and the formset is a shallow copy of the legacy one.
			int c = addHeaderFields ? 1 : 0;
			FmlForm legacyFmlForm = getLegacyForm().getFml();
			FmlFormset legacyFormset = TableOverflowStatement.getFormsetElement(legacyFmlForm);

			FmlRoot.Builder rb = FmlRoot.builder();
			FmlFormset.Builder fsb = new FmlFormset.Builder(legacyFormset, Depth.SHALLOW).parent((FmlElement)rb.getProduct());
			FmlForm.Builder fb = FmlForm.builder(legacyFormset.getFullId(), newFormId).attributes(legacyFmlForm).parent((FmlElement)fsb.getProduct());
			FmlTable.Builder table2Builder = null;
			FmlTable.Builder tableBuilder;
			FmlTable legacyTable = tableModel.getElement();
			// The table's grandparent tells whether the legacy table sits inside a row of an outer
			// table; that shape is rebuilt below.
			FmlElement parent = legacyTable.getParent().getParent();
			int rowNumber = 1;

			// In the nested case, the copied rows go into an inner table, which is then placed in
			// an outer table under the same row number as the original row.
			if ("table".Equals(parent.getTagName()))
			{
				// For positioning logic purposes, we need to create an intermediate Table/Row and then place
				// the rows in that Table/Row.
				FmlTable.Row originalRow = (FmlTable.Row)legacyTable.getParent();

				rowNumber = originalRow.getRowNumber();

				table2Builder = new FmlTable.Builder(((FmlForm)fb.getProduct()).getFullId(), parent.getId()).parent((FmlElement)fb.getProduct());
				tableBuilder = new FmlTable.Builder(((FmlTable)table2Builder.getProduct()).getFullId(), legacyTable.getId()).parent((FmlElement)table2Builder.getProduct());
			}
			else
			{
				tableBuilder = new FmlTable.Builder(((FmlForm)fb.getProduct()).getFullId(), legacyTable.getId()).parent((FmlElement)fb.getProduct());
			}

			// A PrintHeader form in the legacy formset, when present, is copied deeply into the
			// new formset next to the new form.
			FmlElement printHeader = legacyFormset.get(com.intuit.cg.fs.fps.identity.Item.Type.FORM.createId(legacyFormset.getFullId(), "PrintHeader"));
			if (printHeader != null)
			{
				fsb.add(new FmlForm.Builder((FmlForm)printHeader, Depth.DEEP).parent((FmlElement)fsb.getProduct()).build());
			}

			// endIndex is exclusive, so equal indexes give an empty table; each index must be
			// valid for rows, or get throws.
			for (int i = startIndex; i < endIndex; i++)
			{
				FmlTable.Row row = (FmlTable.Row)rows.get(i);
				tableBuilder.add(row);
			}

			// Each field id of the print-format header is looked up on the legacy form.
			// checkForceFill may replace the field, and a null result means the field is left out
			// of the copy.
			if (c != 0)
			{
				PfmlHeader printFormatHeader = getForm().getTemplate().getPrintFormatHeader();

				Iterator fieldIds = printFormatHeader.getAllFieldIds().iterator();
				while (fieldIds.hasNext())
				{
					string field = (string)fieldIds.next();
					Item.FullId id = Item.Type.FIELD.createId(legacyFmlForm.getFullId(), field);
					FmlField legacyFormField = (FmlField)legacyFmlForm.get(id);
					legacyFormField = TableOverflowStatement.checkForceFill(printFormatHeader, id, legacyFormField);

					if (legacyFormField != null)
					{
						fb.add(legacyFormField);
					}
				}
			}
			
			// The table is attached only after the header fields, so in the nested case it becomes
			// a single row of the outer table and the outer table goes onto the form.
			if (table2Builder != null)
			{
				FmlTable.Row.Builder rowBuilder = table2Builder.row(rowNumber);
				rowBuilder.add(tableBuilder.build());
				table2Builder.add((FmlElement)rowBuilder.build());
				fb.add(table2Builder.build());
			} 
			else
			{
				fb.add(tableBuilder.build());
			}

			// The built form is returned, not the root, and its parents are the builders'
			// products.
			FmlForm child = fb.build();
			fsb.add(child);
			rb.add((FmlElement)fsb.build());

			return child;
		}

		[LineNumberTable(new byte[]
		{
			113, 182, 191, 9, 124, 162, 131, 135
		}), MethodImpl(MethodImplOptions.NoInlining)]
		private void write(StampModel stamp)
		{
			// The header stamp is always closed; a row stamp is closed only if it has significant
			// data.
			bool doWrite = stamp != headerStamp && !stamp.hasSignificantData() ? false : true;

			// The last row stamp takes the totals and is then closed even when it has no data of
			// its own.
			if (!totalFields.isEmpty() && stamp == (StampModel)rowStamps.get(rowStamps.size() - 1))
			{
				stamp.appendTotalsToStamp(totalFields.values(), tableModel.getId());
				doWrite = true;
			}
			if (doWrite)
			{
				stamp.close();
			}
		}

		[LineNumberTable(new byte[]
		{
			98, 108, 140, 136, 140, 135, 103, 98
		}), MethodImpl(MethodImplOptions.NoInlining)]
		private void process()
		{
			// The header comes first; each row stamp is filled before write checks its data and
			// appends totals to it.
			write(headerStamp);
			Iterator iterator = rowStamps.iterator();
			while (iterator.hasNext())
			{
				StampModel stampModel = (StampModel)iterator.next();
				stampModel.fillAllFields();
				write(stampModel);
			}
		}

		[LineNumberTable(new byte[]
		{
			160, 129, 97, 127, 1, 11
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override RptFrame titles()
		{
			// Title text comes from the form's formatted continuation, joined with the title
			// separator; the last argument is passed as null.
			return StatementModel.generateTitleReport(getForm().getFormattedContinuation(), FmtSequence.create(new FmtBase[]
			{
				FmtDescription.jiz,
				StatementModel.TITLE_SEPARATOR
			}), FmtDescription.jjb, null);
		}

		[LineNumberTable(new byte[]
		{
			48, 108, 131, 188, 255, 11, 70, 102,
			102, 126, 148
		}), MethodImpl(MethodImplOptions.NoInlining)]
		private PdfRegion getHeaderBoundingBox()
		{
			// With no header template, a zero-height region is returned, and createReport then
			// adds no header PDF.
			FormTemplate template = headerStamp.getStampTemplate();
			if (template == null)
			{
				return new PdfRegion(PdfPoint.ORIGIN, 0.0f, 0.0f);
			}
			// Uses the region of the template's first page, or LETTER when it has no pages.
			PdfRegion firstRegion = (PdfRegion)template.getPages().findFirst().map(new StampedContinuationModel.PageRegionFunction()).orElse(PdfRegion.LETTER);
			float additionalTopPad = 36f;
			float additionalBottomPad = 0f;
			// Moves the origin up by the LETTER height minus the template page height minus a
			// 36-point top pad. If LETTER is 792 high and the page 200, the shift is 556 and the
			// height 164.
			float num = (float)((float)((float)(PdfRegion.LETTER.getHeight() - template.getPageHeight()) - additionalTopPad) + additionalBottomPad);
			PdfPoint newOrigin = firstRegion.getOrigin().offset(0f, num);
			return new PdfRegion(newOrigin, firstRegion.getWidth(), (float)(template.getPageHeight() - additionalTopPad));
		}

		[LineNumberTable(new byte[]
		{
			87, 122, 39
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<[B>;")]
		private Optional getHeaderPdf()
		{
			// flatMap is used because getPdf itself yields an Optional of bytes; the result is
			// empty when there is no header template or no PDF.
			return Optional.ofNullable(headerStamp.getStampTemplate()).flatMap(new StampedContinuationModel.TemplatePdfFunction());
		}

		[LineNumberTable(new byte[]
		{
			70, 255, 21, 69, 102, 166, 127, 3,
			147
		}), MethodImpl(MethodImplOptions.NoInlining)]
		private PdfRegion getRowBoundingBox()
		{
			// The page comes from the continuation form's template, but the height comes from the
			// row stamp template.
			PdfRegion firstRegion = (PdfRegion)getForm().getTemplate().getPages().findFirst().map(new StampedContinuationModel.PageRegionFunction()).orElse(PdfRegion.LETTER);
			float additionalTopPad = 0f;
			float additionalBottomPad = -0.2f;
			// Same shift as the header box, with a fixed 36 and a further -0.2; if LETTER is 792
			// and a row template 50, the offset is 705.8 and the height stays 50.
			float num = (float)((float)((float)(PdfRegion.LETTER.getHeight() - rowStampTemplate.getPageHeight()) - 36f) + additionalBottomPad);
			PdfPoint newOrigin = firstRegion.getOrigin().offset(0f, num);
			return new PdfRegion(newOrigin, firstRegion.getWidth(), (float)(rowStampTemplate.getPageHeight() - additionalTopPad));
		}

		[LineNumberTable(357), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool hasTotal()
		{
			// True when at least one total field exists; createReport then treats the last row
			// stamp specially.
			return totalFields.size() > 0;
		}

		[Signature("()Ljava/util/List<Lcom/intuit/cg/fs/fps/model/StampModel;>;")]
		private List getRowStamps()
		{
			return rowStamps;
		}

		[LineNumberTable(76), MethodImpl(MethodImplOptions.NoInlining)]
		internal virtual LegacyFormModel getLegacyForm()
		{
			// The cast throws if the current form is not a LegacyFormModel.
			return (LegacyFormModel)getForm();
		}

		[LineNumberTable(new byte[]
		{
			160, 138, 102, 112, 102, 112, 112, 112,
			111, 234, 57
		}), MethodImpl(MethodImplOptions.NoInlining)]
		private RptPdf reportPdf(byte[] pdf, PdfRegion boundingBox)
		{
			// Wraps the PDF bytes with keep-together set and a bounding box taken from the
			// region's left, bottom, width and height.
			return (RptPdf)((RptPdf.Builder)RptPdf.builder().keepTogetherIfPossible(java.lang.Boolean.valueOf(true))).pdf(pdf).boundingBoxX(Float.valueOf(boundingBox.getLeft())).boundingBoxY(Float.valueOf(boundingBox.getBottom())).boundingBoxWidth(Float.valueOf(boundingBox.getWidth())).boundingBoxHeight(Float.valueOf(boundingBox.getHeight())).build();
		}

		[LineNumberTable(202), MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Synthetic)]
		private RptPdf headerReportPdf(PdfRegion boundingBox, byte[] pdf)
		{
			return reportPdf(pdf, boundingBox);
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static StampModel lastStamp(StampModel st1, StampModel st2)
		{
			return st2;
		}

		[LineNumberTable(224), MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Synthetic)]
		private RptPdf totalReportPdf(PdfRegion boundingBox, byte[] pdf)
		{
			return reportPdf(pdf, boundingBox);
		}

		[LineNumberTable(230), Modifiers(Modifiers.Synthetic), MethodImpl(MethodImplOptions.NoInlining)]
		private RptPdf rowReportPdf(PdfRegion boundingBox, byte[] pdf)
		{
			return reportPdf(pdf, boundingBox);
		}

		[LineNumberTable(70), MethodImpl(MethodImplOptions.NoInlining)]
		public override bool hasSignificantData()
		{
			return rowStamps.isEmpty() ? false : true;
		}

		[LineNumberTable(new byte[]
		{
			160, 69, 134, 106, 107, 111, 127, 38,
			139, 106, 144, 122, 107, 139, 103, 141,
			114, 103, 149, 141, 168, 103, 136, 188,
			159, 8, 191, 5, 103, 127, 37, 116,
			103, 117, 98, 137, 116, 103, 149, 197
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override RptFrame createReport()
		{
			// process must run first, so stamps are filled, given totals and closed before their
			// PDFs are read below.
			process();

			// The title frame holds the titles plus an empty frame with a single bordered edge of
			// width 0.9.
			RptFrame titleOuterFrame = ((RptFrame.Builder)((RptFrame.Builder)((RptFrame.Builder)RptFrame.builder().padding(StatementModel.FRAME_PADDING)).element(titles())).element(((RptFrame.Builder)((RptFrame.Builder)RptFrame.builder().border(RptBorder.create(new RptBorder.Edge[]
			{
				RptBorder.Edge.joa
			}))).borderWidth(Float.valueOf(0.9f))).build())).build();


			RptFrame.Builder stampFrameBuilder = (RptFrame.Builder)RptFrame.builder().padding(RptPadding.create("0 0 9 0"));

			// Titles and header sit in one frame that is kept together and set to repeat on new
			// pages.
			RptFrame.Builder repeatFrameBuilder = (RptFrame.Builder)((RptFrame.Builder)((RptFrame.Builder)RptFrame.builder().keepTogetherIfPossible(java.lang.Boolean.valueOf(true))).repeatOnNewPage(RptRepeatOnNewPage.joh)).element(titleOuterFrame);
			PdfRegion headerBoundingBlock = getHeaderBoundingBox();
			// A positive height means the header stamp has a template; the header PDF is added
			// only if the template also yields PDF bytes.
			if (headerBoundingBlock.getHeight() > 0.0f)
			{
				getHeaderPdf().map(new StampedContinuationModel.HeaderPdfReportFunction(this, headerBoundingBlock)).ifPresent(new StampedContinuationModel.FrameElementConsumer(repeatFrameBuilder));
			}
			stampFrameBuilder.element(repeatFrameBuilder.build());

			PdfRegion rowBoundingBox = getRowBoundingBox();

			// Without totals this stays empty, so no stamp matches below and every stamp takes the
			// significant-data branch.
			Optional maxDataStamp = Optional.empty();

			if (hasTotal())
			{
				maxDataStamp = getRowStamps().stream().reduce(new StampedContinuationModel.LastStampOperator());
			}

			Iterator iterator = getRowStamps().iterator();
			while (iterator.hasNext())
			{
				StampModel t = (StampModel)iterator.next();
				// Matches only the last row stamp, using equals on the stamp.
				if (maxDataStamp.filter(new StampedContinuationModel.SameStampPredicate(t)).isPresent())
				{
					float additionalBottomPad = 2f;
					// The totals region grows downward by the stamp height plus 2; with a row box
					// 50 high and a stamp 30 high, the origin drops 32 and the height becomes 82.
					PdfRegion totalRegion = new PdfRegion(rowBoundingBox.getOrigin().offset(0f, (float)(-t.getHeight() - additionalBottomPad)), rowBoundingBox.getWidth(), (float)((float)(rowBoundingBox.getHeight() + t.getHeight()) + additionalBottomPad));
					// The last stamp is added even without significant data, because its totals
					// were appended in write.
					t.getPdf().map(new StampedContinuationModel.TotalPdfReportFunction(this, totalRegion)).ifPresent(new StampedContinuationModel.FrameElementConsumer(stampFrameBuilder));
				}
				else if (t.hasSignificantData())
				{
					// Other row stamps with no significant data add nothing to the report.
					t.getPdf().map(new StampedContinuationModel.RowPdfReportFunction(this, rowBoundingBox)).ifPresent(new StampedContinuationModel.FrameElementConsumer(stampFrameBuilder));
				}
			}
			return modelReport((RptFrame)stampFrameBuilder.build(), InputContext.none(), InputContext.first());
		}

		[LineNumberTable(366), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual TableTotalField getTotalField(int columnIndex)
		{
			// Returns null when the column has no total field.
			return (TableTotalField)totalFields.get(Integer.valueOf(columnIndex));
		}


		/// <summary>
		/// Maps a page-info object to its PDF region, for use with Optional.map.
		/// </summary>
		private sealed class PageRegionFunction : Function
		{
			internal PageRegionFunction()
			{
			}

			/// <summary>
			/// The argument must be a PdfInfoPage, or the cast throws.
			/// </summary>
			public object apply(object page)
			{
				return ((PdfInfoPage)page).getRegion();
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


		/// <summary>
		/// Maps a form template to its PDF bytes, which are an Optional, hence the flatMap in
		/// getHeaderPdf.
		/// </summary>
		private sealed class TemplatePdfFunction : Function
		{
			internal TemplatePdfFunction()
			{
			}

			public object apply(object template)
			{
				return ((FormTemplate)template).getPdf();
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


		/// <summary>
		/// Turns header PDF bytes into a report element bound to the region captured at
		/// construction.
		/// </summary>
		private sealed class HeaderPdfReportFunction : Function
		{
			private readonly StampedContinuationModel model;

			private readonly PdfRegion region;

			internal HeaderPdfReportFunction(StampedContinuationModel model, PdfRegion region)
			{
				this.model = model;
				this.region = region;
			}

			public object apply(object pdf)
			{
				return model.headerReportPdf(region, (byte[])pdf);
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


		/// <summary>
		/// Adds each produced report element to the captured frame builder; used with ifPresent, so
		/// empty results add nothing.
		/// </summary>
		private sealed class FrameElementConsumer : Consumer
		{
			private readonly RptFrame.Builder builder;

			internal FrameElementConsumer(RptFrame.Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object element)
			{
				builder.element((RptShapeBase)element);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}


		/// <summary>
		/// Reduction operator that returns the later element, making Stream.reduce yield the last
		/// stamp.
		/// </summary>
		private sealed class LastStampOperator : BinaryOperator
		{
			internal LastStampOperator()
			{
			}

			public object apply(object first, object second)
			{
				return StampedContinuationModel.lastStamp((StampModel)first, (StampModel)second);
			}

			public BiFunction andThen(Function after)
			{
				return BiFunction.__DefaultMethods.andThen(this, after);
			}
		}


		/// <summary>
		/// Tests whether a stamp equals the captured one; filtering the Optional keeps the last
		/// stamp only for its own match.
		/// </summary>
		private sealed class SameStampPredicate : Predicate
		{
			private readonly StampModel stamp;

			internal SameStampPredicate(StampModel stamp)
			{
				this.stamp = stamp;
			}

			public bool test(object other)
			{
				// Uses the stamp's equals, not a reference comparison.
				return java.lang.Object.instancehelper_equals(stamp, (StampModel)other);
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


		/// <summary>
		/// Builds the report element for the totals stamp using the enlarged total region.
		/// </summary>
		private sealed class TotalPdfReportFunction : Function
		{
			private readonly StampedContinuationModel model;

			private readonly PdfRegion region;

			internal TotalPdfReportFunction(StampedContinuationModel model, PdfRegion region)
			{
				this.model = model;
				this.region = region;
			}

			public object apply(object pdf)
			{
				return model.totalReportPdf(region, (byte[])pdf);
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


		/// <summary>
		/// Builds the report element for an ordinary row stamp using the shared row bounding box.
		/// </summary>
		private sealed class RowPdfReportFunction : Function
		{
			private readonly StampedContinuationModel model;

			private readonly PdfRegion region;

			internal RowPdfReportFunction(StampedContinuationModel model, PdfRegion region)
			{
				this.model = model;
				this.region = region;
			}

			public object apply(object pdf)
			{
				return model.rowReportPdf(region, (byte[])pdf);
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
	}
}
