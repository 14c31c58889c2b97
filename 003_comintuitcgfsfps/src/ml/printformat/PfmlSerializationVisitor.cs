namespace com.intuit.cg.fs.fps.ml.printformat
{
	using XmlStreamHandler = com.intuit.cg.fs.fps.ml.common.XmlStreamHandler;
	using FpsInfoDescription = com.intuit.cg.fs.fps.ml.fpsinfo.FpsInfoDescription;

	/// <summary>
	/// Writes print format markup to an XML stream: every element entered is started and every
	/// element left is ended, through the formatter serialization of the base class.
	/// </summary>
	public abstract class PfmlSerializationVisitor : com.intuit.cg.fs.fps.ml.formatter.FmtSerializationVisitor, PfmlVisitor, com.intuit.cg.fs.fps.ml.xml.XmlVisitor
	{
		protected PfmlSerializationVisitor(XmlStreamHandler handler)
			: base(handler)
		{
		}

		/// <summary>
		/// Forces the static set-up of this class.
		/// </summary>
		public static void staticInit()
		{
		}

		internal static void ensureInitialized()
		{
			staticInit();
		}

		public virtual bool enter(FpsInfoDescription element)
		{
			return PfmlVisitor.defaultEnter(this, element);
		}

		public virtual bool exit(FpsInfoDescription element)
		{
			return PfmlVisitor.defaultExit(this, element);
		}
	}
}
