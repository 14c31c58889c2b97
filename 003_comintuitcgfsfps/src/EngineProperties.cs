namespace com.intuit.cg.fs.fps
{
	/// <summary>
	/// Properties of this engine build. getVersion is the implementation version written into
	/// every PDF (the first word of the service implementation version).
	/// </summary>
	public sealed class EngineProperties : java.lang.Object
	{
		private EngineProperties()
		{
		}

		public static string getVersion()
		{
			string versionDetail = com.intuit.cg.fs.fps.generated.ServiceImplementationVersion.getVersion();
			int end = versionDetail.IndexOf(' ');
			return end < 0 ? versionDetail : versionDetail.Substring(0, end);
		}
	}
}
