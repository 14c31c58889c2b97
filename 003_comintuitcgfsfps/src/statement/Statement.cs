namespace com.intuit.cg.fs.fps.statement
{
	using StatementModel = com.intuit.cg.fs.fps.model.StatementModel;

	/// <summary>
	/// A supporting statement attached to a form: its model holds the report to print and the
	/// location says where it goes.
	/// </summary>
	public interface Statement
	{
		/// <summary>Font of statement titles: Helvetica (family 1), 12 points, bold (style 1).</summary>
		public static readonly com.belvolio.text.Font TITLE_FONT = new com.belvolio.text.Font(1, 12f, 1);

		/// <summary>Width, in points, of a statement table on a letter page inside the margins.</summary>
		public const float DEFAULT_TABLE_WIDTH = 540f;

		StatementModel getModel();

		StatementLocation getLocation();
	}
}
