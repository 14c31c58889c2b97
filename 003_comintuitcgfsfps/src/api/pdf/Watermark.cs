namespace com.intuit.cg.fs.fps.api.pdf
{
	/// <summary>
	/// The watermark texts drawn over a form page: up to three lines and a small reason line.
	/// </summary>
	public interface Watermark
	{
		bool isDrawable();

		string getTopText();

		string getMiddleText();

		string getBottomText();

		string getReasonText();
	}
}
