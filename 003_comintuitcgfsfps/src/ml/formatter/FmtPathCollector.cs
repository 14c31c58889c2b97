namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// Collects the input paths that the formatters of a print format read (the fields selected
	/// by &lt;field&gt; elements), so that sample input can supply them.
	/// </summary>
	public sealed class FmtPathCollector : java.lang.Object, FmtVisitor
	{
		private readonly java.util.Set paths = new java.util.LinkedHashSet();

		public void collect(com.intuit.cg.fs.fps.ml.printformat.PfmlFormat format)
		{
			java.util.Iterator formatters = format.getFormatters().iterator();
			while (formatters.hasNext())
			{
				((FmtBase)formatters.next()).accept(this);
			}
		}

		public java.util.Set getPaths()
		{
			return paths;
		}

		public bool enter(FmtField node)
		{
			foreach (string path in node.getSelect())
			{
				paths.add(path);
			}
			return true;
		}
	}
}
