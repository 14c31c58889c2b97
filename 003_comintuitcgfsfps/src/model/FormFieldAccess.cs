/*
 * Declares what field and table processing can ask of a form. It covers reading the print options
 * and input context, processing one field or table into an output context, and creating table
 * models. It also covers adding fields, deferred formatting, statements, overflow statements,
 * metadata and associated annotations. Pages can be looked up by index, for a field or for a
 * table, and getFormattedSee yields a string for an output context.
 */
using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;
using FieldTemplate = com.intuit.cg.fs.fps.template.FieldTemplate;
using InputContext = com.intuit.cg.fs.fps.context.InputContext;
using FieldContainerOutputContext = com.intuit.cg.fs.fps.context.FieldContainerOutputContext;
using TableTemplate = com.intuit.cg.fs.fps.template.TableTemplate;
using OutputContext = com.intuit.cg.fs.fps.context.OutputContext;
using FieldOverflowTemplate = com.intuit.cg.fs.fps.template.FieldOverflowTemplate;
using AnnotationTemplate = com.intuit.cg.fs.fps.template.AnnotationTemplate;
namespace com.intuit.cg.fs.fps.model
{
	public interface FormFieldAccess
	{
		PrintOptions getPrintOptions();
		void processFieldOrTable(FieldTemplate ft, TableModel tm, InputContext ic, FieldContainerOutputContext fcoc);

		InputContext getInputContext();
		TableModel createTableModel(TableTemplate tt, InputContext ic, OutputContext oc, TableModel tm);

		void addField(FieldTemplate ft);

		void addDeferredFormatting(InputContext ic, FieldTemplate ft);

		void addFieldOverflowStatement(FieldOverflowTemplate fot, string str, OutputContext oc);

		void addStatement(StatementModel sm);

		void processMetadata(FieldTemplate ft, InputContext ic, string str);

		void addAssociatedAnnotation(FieldTemplate ft, AnnotationTemplate at);

		PageModel getPage(int i);

		PageModel getFieldPageOrLast(FieldTemplate ft);

		PageModel getTableLastPage(TableTemplate tt);

		string getFormattedSee(OutputContext oc);
	}
}
