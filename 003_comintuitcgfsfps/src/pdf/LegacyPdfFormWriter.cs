namespace com.intuit.cg.fs.fps.pdf
{
	/// <summary>
	/// The renderers the legacy PDF writer hands to a form (PdfFormRenderer and its subclasses
	/// for forms with a blank PDF, NonRenderer for the others).
	/// </summary>
	public abstract class LegacyPdfFormWriter : com.intuit.cg.fs.fps.render.AbstractRenderStrategy
	{
		protected LegacyPdfFormWriter(com.intuit.cg.fs.fps.model.LegacyFormModel form) : base(form)
		{
		}
	}
}
