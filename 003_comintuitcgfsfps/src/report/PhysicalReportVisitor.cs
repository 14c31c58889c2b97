namespace com.intuit.cg.fs.fps.report
{
	/// <summary>
	/// Walks laid-out report elements: enter is called before a frame's children, exit after;
	/// a false answer from enter skips the children.
	/// </summary>
	public interface PhysicalReportVisitor
	{
		bool enter(PhysicalReportElement element);

		bool exit(PhysicalReportElement element);
	}
}
