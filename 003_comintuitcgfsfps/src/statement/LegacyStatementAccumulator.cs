/*
 * Collects the models of appended statements and writes them out as one PDF block with a bookmark.
 * Each statement adds its own model and then its sub-statements to a shared container. When write
 * runs, the first model's form supplies the header, watermarks, options and contexts for every
 * model. The additional-information report comes from the form when it has one. Otherwise a
 * default report is built lazily through the nested supplier objects, using the information text.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
namespace com.intuit.cg.fs.fps.statement
{
	public class LegacyStatementAccumulator : java.lang.Object
	{
		/// <summary>
		/// Set by the constructor and used twice: as the literal text of the default information
		/// block and as the bookmark title.
		/// </summary>
		internal string informationText;
		
		/// <summary>
		/// Identifier given to the bookmark that write adds when the writer produces output.
		/// </summary>
		internal string bookmarkIdText;
		
		/// <summary>
		/// Models in append order. The first entry decides which form drives write.
		/// </summary>
		[Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/model/StatementModel;>;")]
		protected internal com.intuit.cg.fs.fps.util.Container models;
		
		/// <summary>
		/// The suppliers are called only here, so the form header is created only when a default
		/// report is actually needed. An empty information Optional falls back to
		/// FpsInformation.knz.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/function/Supplier<Lcom/intuit/cg/fs/fps/ml/report/RptFrame;>;Ljava/util/function/Supplier<Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsInformation;>;>;)Lcom/intuit/cg/fs/fps/ml/report/RptReport;")]
		[LineNumberTable(new byte[]
{
20, 108, 123, 103
})]
		private com.intuit.cg.fs.fps.ml.report.RptReport createDefaultAdditionalReport(java.util.function.Supplier headerSupplier, java.util.function.Supplier informationSupplier)
		{
			 
			com.intuit.cg.fs.fps.ml.report.RptFrame header = (com.intuit.cg.fs.fps.ml.report.RptFrame)(object)headerSupplier.get();
			 
			com.intuit.cg.fs.fps.ml.FpsInformation info = ((com.intuit.cg.fs.fps.ml.FpsInformation)((java.util.Optional)(object)informationSupplier.get()).orElse(com.intuit.cg.fs.fps.ml.FpsInformation.knz));
			 
			com.intuit.cg.fs.fps.ml.report.RptFrame introduction = com.intuit.cg.fs.fps.ml.FpsAdditional.generateIntroductionWithInformation(info);
			 
			return com.intuit.cg.fs.fps.ml.FpsAdditional.createReportWithHeaderAndIntro(header, introduction);
		}

		
		/// <summary>
		/// Wraps informationText as a literal text formatter. Optional.of either returns a present
		/// value or throws, so this path never reaches the knz fallback.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		[LineNumberTable(49)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private java.util.Optional createDefaultInformation()
		{
			return java.util.Optional.of((com.intuit.cg.fs.fps.ml.FpsInformation)((com.intuit.cg.fs.fps.ml.FpsInformation.Builder)com.intuit.cg.fs.fps.ml.FpsInformation.builder().formatter((com.intuit.cg.fs.fps.ml.formatter.FmtBase)com.intuit.cg.fs.fps.ml.formatter.FmtText.literal(informationText))).build());
		}

		
		/// <summary>
		/// Entry point for DefaultReportSupplier, which forwards both suppliers unchanged.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		[LineNumberTable(52)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private com.intuit.cg.fs.fps.ml.report.RptReport buildDefaultAdditionalReport(java.util.function.Supplier headerSupplier, java.util.function.Supplier informationSupplier)
		{
			return createDefaultAdditionalReport(headerSupplier, informationSupplier);
		}

		
		[LineNumberTable(new byte[]
{
159, 172, 232, 61, 203, 103, 103
})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LegacyStatementAccumulator(string information, string bookmarkId)
		{
			// Creating the container here means appendStatement and write never see a null models
			// field.
			models = com.intuit.cg.fs.fps.util.Containers.list();
			informationText = information;
			bookmarkIdText = bookmarkId;
		}

		
		[LineNumberTable(new byte[]
{
159, 179, 103, 114, 119
})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void appendStatement(com.intuit.cg.fs.fps.statement.Statement statement)
		{
			com.intuit.cg.fs.fps.model.StatementModel statementModel = statement.getModel();
			// The container returned by add is the one that is kept, so the reassignment must
			// stay.
			models = models.add(statementModel);
			// Sub-statements follow their parent. For example, appending A (with A1 and A2) and
			// then B gives A, A1, A2, B.
			models = models.addAll(statementModel.getSubStatements());
		}

		
		[LineNumberTable(new byte[]
{
159, 186, 176, 119, 115, 140, 103, 159,
15, 149, 104, 104, 115, 134, 122, 104,
170
})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void write(com.intuit.cg.fs.fps.pdf.PdfDocumentWriter docWriter)
		{
			// With no appended statements, nothing is written and no bookmark is added.
			if (!models.isEmpty())
			{
				// Only the first model's form is consulted, even when later models came from other
				// statements.
				com.intuit.cg.fs.fps.model.FormModel form = ((com.intuit.cg.fs.fps.model.StatementModel)models.get(0)).getForm();
				com.intuit.cg.fs.fps.model.FormModel obj = form;
				
				// A null form fails here, before the header supplier captures it.
				java.util.Objects.requireNonNull(obj);
				java.util.function.Supplier supplier = new LegacyStatementAccumulator.FormHeaderSupplier(obj);
				
				java.util.function.Supplier supplier2 = new LegacyStatementAccumulator.DefaultInformationSupplier(this);
				
				com.intuit.cg.fs.fps.util.Container filteredWatermarks = form.getFilteredWatermarks();
				
				// flatMap yields the form's own report only when the additional part and its
				// report are both present. Otherwise orElseGet builds the default report at this
				// point.
				com.intuit.cg.fs.fps.ml.report.RptReport defaultReport = (com.intuit.cg.fs.fps.ml.report.RptReport)form.getAdditional().flatMap(new LegacyStatementAccumulator.AdditionalReportFunction()).orElseGet(new LegacyStatementAccumulator.DefaultReportSupplier(this, supplier, supplier2));
				
				com.intuit.cg.fs.fps.pdf.PdfStatementWriter pdfStatementWriter = new com.intuit.cg.fs.fps.pdf.PdfStatementWriter(defaultReport, filteredWatermarks, form.getOption("CustomClientWatermark"));
				com.intuit.cg.fs.fps.context.InputContext inputContext = form.getInputContext();
				com.intuit.cg.fs.fps.context.FormOutputContext outputContext = form.getOutputContext();
				// All accumulated models are rendered in a single call into one byte array.
				byte[] array = pdfStatementWriter.writeStatements(models, inputContext, outputContext);
				// Empty output adds neither a bookmark nor a document. The page number is read
				// before appendDocument, so it reflects the writer's position before these bytes
				// are appended.
				if (array.Length > 0)
				{
					com.intuit.cg.fs.fps.api.pdf.PdfBookmark pdfBookmark = new com.intuit.cg.fs.fps.api.pdf.PdfBookmark(bookmarkIdText, informationText, docWriter.getCurrentPageNumber(), true);
					
					docWriter.addFormBookmark(pdfBookmark);
					docWriter.appendDocument(array);
				}
			}
		}
		
		/// <summary>
		/// Read-only view of informationText for subclasses, because the setter is private.
		/// </summary>
		[Modifiers(Modifiers.Protected | Modifiers.Final)]
		protected internal string information
		{
			[HideFromJava]
			get
			{
				return informationText;
			}
			
			[HideFromJava]
			private set
			{
				informationText = value;
			}
		}
		
		/// <summary>
		/// Read-only view of bookmarkIdText for subclasses.
		/// </summary>
		[Modifiers(Modifiers.Protected | Modifiers.Final)]
		protected internal string bookmarkId
		{
			[HideFromJava]
			get
			{
				return bookmarkIdText;
			}
			
			[HideFromJava]
			private set
			{
				bookmarkIdText = value;
			}
		}
		
		/// <summary>
		/// Holds the form so that createAdditonalInformationPageHeader runs only when the default
		/// report is built.
		/// </summary>
		[CompilerGenerated]
		[SourceFile("LegacyStatementAccumulator.java")]
		private sealed class FormHeaderSupplier : java.util.function.Supplier
		{
			private readonly com.intuit.cg.fs.fps.model.FormModel form;
			
			internal FormHeaderSupplier(com.intuit.cg.fs.fps.model.FormModel form)
			{
				this.form = form;
			}

			
			public object get()
			{
				return form.createAdditonalInformationPageHeader();
			}
		}
		
		/// <summary>
		/// Delays createDefaultInformation until the default report asks for information.
		/// </summary>
		[CompilerGenerated]
		[SourceFile("LegacyStatementAccumulator.java")]
		private sealed class DefaultInformationSupplier : java.util.function.Supplier
		{
			private readonly LegacyStatementAccumulator owner;
			
			internal DefaultInformationSupplier(LegacyStatementAccumulator owner)
			{
				this.owner = owner;
			}

			
			public object get()
			{
				return owner.createDefaultInformation();
			}
		}
		
		/// <summary>
		/// Maps an FpsAdditional to its report Optional for the flatMap in write. compose and
		/// andThen pass to the Function helpers.
		/// </summary>
		[CompilerGenerated]
		[SourceFile("LegacyStatementAccumulator.java")]
		private sealed class AdditionalReportFunction : java.util.function.Function
		{
			
			internal AdditionalReportFunction()
			{
			}

			
			public object apply(object additional)
			{
				return ((com.intuit.cg.fs.fps.ml.FpsAdditional)additional).getReport();
			}
			
			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			
			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
		
		/// <summary>
		/// Keeps the owner and both suppliers so orElseGet can build the default report only when
		/// the form provides none.
		/// </summary>
		[CompilerGenerated]
		[SourceFile("LegacyStatementAccumulator.java")]
		private sealed class DefaultReportSupplier : java.util.function.Supplier
		{
			private readonly LegacyStatementAccumulator owner;
			
			private readonly java.util.function.Supplier headerSupplier;
			
			private readonly java.util.function.Supplier informationSupplier;
			
			
			internal DefaultReportSupplier(LegacyStatementAccumulator owner, java.util.function.Supplier headerSupplier, java.util.function.Supplier informationSupplier)
			{
				this.owner = owner;
				this.headerSupplier = headerSupplier;
				this.informationSupplier = informationSupplier;
			}

			
			public object get()
			{
				return owner.buildDefaultAdditionalReport(headerSupplier, informationSupplier);
			}
		}
	}
}
