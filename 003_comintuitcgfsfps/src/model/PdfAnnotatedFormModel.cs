namespace com.intuit.cg.fs.fps.model
{
	using AnnotationTemplate = com.intuit.cg.fs.fps.template.AnnotationTemplate;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using Containers = com.intuit.cg.fs.fps.util.Containers;
	using Consumer = java.util.function.Consumer;
	using Stream = java.util.stream.Stream;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;

	/// <summary>
	/// Wrapper holding a reference to a <seealso cref="FormModel"/> container object, that
	/// implements <seealso cref="FormFieldAccess"/> interface.
	/// <p>
	/// All of the form pieces needed to support access to form fields are specified
	/// by <seealso cref="FormFieldAccess"/> and inherited from LegacyFormModel.
	/// Additional, available and cached are the <seealso cref="AnnotationTemplate"/>
	/// of the containing <seealso cref="FormModel"/>.
	/// <p>
	/// When a field is being processed, checks are made to see whether there was an
	/// annotation that needs to be associated back to the field template.
	/// Fields are processed in <seealso cref="FieldTemplate.process"/>.
	/// </summary>
	public class PdfAnnotatedFormModel : java.lang.Object, FormFieldAccess
	{
		private PdfFormModel actual;
		private Container annotations;

		/// <summary>
		/// Creates a <seealso cref="FormFieldAccess"/>
		/// </summary>
		/// <param name="actual">
		///            the <seealso cref="PdfFormModel"/> to use for access
		/// </param>
		/// <returns> a <seealso cref="FormFieldAccess"/> </returns>
		public static FormFieldAccess create(PdfFormModel actual)
		{
			// Wraps the model only when the form or formset template has annotations. Otherwise
			// the model itself is returned, so plain forms skip the per-field annotation check.
			return hasAnnotations(actual) ? new PdfAnnotatedFormModel(actual) : (FormFieldAccess)actual;
		}

		private static Container collectAnnotations(PdfFormModel actual)
		{
			Stream.Builder builder = Stream.builder();
			actual.getTemplate().getAnnotations().forEach(new AnnotationCollector(builder));
			actual.getFormsetTemplate().getAnnotations().forEach(new AnnotationCollector(builder));
			// distinct drops annotations that the form and formset templates both return, so each
			// is checked only once per field.
			return (Container)builder.build().distinct().collect(com.intuit.cg.fs.fps.util.Containers.toList());
		}

		private static bool hasAnnotations(PdfFormModel actual)
		{
			// True when at least one of the two templates has annotations, matching the sources
			// that collectAnnotations reads.
			return !(actual.getFormsetTemplate().getAnnotations().isEmpty() && actual.getTemplate().getAnnotations().isEmpty());
		}

		private PdfAnnotatedFormModel(PdfFormModel actual)
		{
			this.actual = actual;
			// Annotations are collected once here and reused for every field processed through
			// this wrapper.
			this.annotations = collectAnnotations(actual);
		}

		public virtual void processAnnotations(com.intuit.cg.fs.fps.template.FieldTemplate fieldTemplate, com.intuit.cg.fs.fps.context.InputContext inCtx)
		{
			fieldTemplate.checkAnnotations(actual, inCtx, annotations);
		}

		public virtual com.intuit.cg.fs.fps.api.PrintOptions getPrintOptions()
		{
			return actual.getPrintOptions();
		}

		public virtual void processFieldOrTable(com.intuit.cg.fs.fps.template.FieldTemplate fieldTemplate, TableModel tableModel, com.intuit.cg.fs.fps.context.InputContext inCtx, com.intuit.cg.fs.fps.context.FieldContainerOutputContext parentOutCtx)
		{
			// Passes this wrapper rather than the wrapped model, so nested fields and tables are
			// also routed through processFieldOrTable and get their annotations checked. Each
			// field's annotations are checked only after the field itself has been processed.
			fieldTemplate.process(this, tableModel, inCtx, parentOutCtx);
			processAnnotations(fieldTemplate, inCtx);
		}

		public virtual com.intuit.cg.fs.fps.context.InputContext getInputContext()
		{
			return actual.getInputContext();
		}

		public virtual PageModel getPage(int pageNumber)
		{
			return actual.getPage(pageNumber);
		}

		public virtual TableModel createTableModel(com.intuit.cg.fs.fps.template.TableTemplate tableTemplate, com.intuit.cg.fs.fps.context.InputContext rowsCtx, com.intuit.cg.fs.fps.context.OutputContext parentOutCtx, TableModel parentTableModel)
		{
			return actual.createTableModel(tableTemplate, rowsCtx, parentOutCtx, parentTableModel);
		}

		public virtual void addField(com.intuit.cg.fs.fps.template.FieldTemplate field)
		{
			actual.addField(field);
		}

		public virtual void addDeferredFormatting(com.intuit.cg.fs.fps.context.InputContext inCtx, com.intuit.cg.fs.fps.template.FieldTemplate subField)
		{
			actual.addDeferredFormatting(inCtx, subField);
		}

		public virtual void addFieldOverflowStatement(com.intuit.cg.fs.fps.template.FieldOverflowTemplate field, string value, com.intuit.cg.fs.fps.context.OutputContext outCtx)
		{
			actual.addFieldOverflowStatement(field, value, outCtx);
		}

		public virtual void addStatement(StatementModel statement)
		{
			actual.addStatement(statement);
		}

		public virtual void processMetadata(com.intuit.cg.fs.fps.template.FieldTemplate fieldTemplate, com.intuit.cg.fs.fps.context.InputContext inCtx, string value)
		{
			actual.processMetadata(fieldTemplate, inCtx, value);
		}

		public virtual void addAssociatedAnnotation(com.intuit.cg.fs.fps.template.FieldTemplate fieldTemplate, AnnotationTemplate annoTemplate)
		{
			actual.addAssociatedAnnotation(fieldTemplate, annoTemplate);
		}

		public virtual PageModel getFieldPageOrLast(com.intuit.cg.fs.fps.template.FieldTemplate field)
		{
			return actual.getFieldPageOrLast(field);
		}

		public virtual PageModel getTableLastPage(com.intuit.cg.fs.fps.template.TableTemplate table)
		{
			return actual.getTableLastPage(table);
		}

		public virtual string getFormattedSee(com.intuit.cg.fs.fps.context.OutputContext outCtx)
		{
			return actual.getFormattedSee(outCtx);
		}

		/// <summary>
		/// Adapts forEach over the template annotation collections, casting each element to
		/// AnnotationTemplate before it goes into the shared stream builder. An element of another
		/// type throws here.
		/// </summary>
		private sealed class AnnotationCollector : Consumer
		{
			private readonly Stream.Builder builder;

			internal AnnotationCollector(Stream.Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object annotation)
			{
				builder.add((AnnotationTemplate)annotation);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}

}
