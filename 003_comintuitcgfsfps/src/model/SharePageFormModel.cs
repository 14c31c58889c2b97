namespace com.intuit.cg.fs.fps.model
{
	using com.intuit.cg.fs.fps.api;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.ml.printlist;
	using com.intuit.cg.fs.fps.template;

	/// <summary>
	/// One instance of a form whose page holds several instances; each instance is filled on
	/// its own share-page template, and the instances are written onto the same page.
	/// </summary>
	public class SharePageFormModel : PdfFormModel
	{
		public SharePageFormModel(FormTemplate template, PrintOptions printOptions, FormsetModel formset, int copyNumber, PlmlForm plForm, FmlForm fml, FormModel parentForm) : base(template, InputContext.none(), printOptions, formset, copyNumber, plForm, fml, parentForm)
		{
		}
	}
}
