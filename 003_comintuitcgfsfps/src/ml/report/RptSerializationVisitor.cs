namespace com.intuit.cg.fs.fps.ml.report
{
	using XmlStreamHandler = global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler;

	/// <summary>
	/// Writes a report (elements and the formatters of its cells) as ReportML to the handler.
	/// </summary>
	public class RptSerializationVisitor : global::com.intuit.cg.fs.fps.ml.formatter.FmtSerializationVisitor
	{
		public RptSerializationVisitor(XmlStreamHandler handler)
			: base(handler)
		{
		}
	}
}
