namespace com.intuit.cg.fs.fps.pdf
{
	/// <summary>
	/// The engine's custom data line found at the end of a PDF it wrote (the line that holds the
	/// FpsEngineImplementationVersion entry).
	/// </summary>
	public sealed class FpsCustomData : java.lang.Object
	{
		private readonly string line;

		public FpsCustomData(string line)
		{
			this.line = line;
		}
	}
}
