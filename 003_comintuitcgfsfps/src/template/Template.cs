namespace com.intuit.cg.fs.fps.template
{
	/// <summary> This interface should be implemented by template constructs
	/// that can be analysed and possibly transformed by a TemplateVisitor.
	/// 
	/// </summary>
	/// <seealso cref="TemplateVisitor">
	/// </seealso>
	public interface Template
	{
		/// <summary>
		/// The bool returned is whatever the visit yields, for callers to act on.
		/// </summary>
		bool accept(TemplateVisitor tv);
	}
}
