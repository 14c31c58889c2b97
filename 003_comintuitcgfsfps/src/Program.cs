namespace com.intuit.cg.fs.fps
{
	/// <summary>
	/// Process entry: hands the command line to EngineSimulator.main (content folder, fonts folder,
	/// input document and an optional mode).
	/// </summary>
	internal static class Program
	{
		private static void Main(string[] args)
		{
			EngineSimulator.main(args);
		}
	}
}
