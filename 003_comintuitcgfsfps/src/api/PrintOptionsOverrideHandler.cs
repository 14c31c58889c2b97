namespace com.intuit.cg.fs.fps.api
{
	/// <summary>
	/// Lets a caller change the print options for single forms: it gets each form's identity and
	/// a copy of the job's options, and returns the options that form prints with.
	/// </summary>
	public interface PrintOptionsOverrideHandler
	{
		PrintOptions getPrintOptionsToUse(PrintOptionsFormIdentity identity, PrintOptions options);

		/// <summary>
		/// The handler that keeps the job's options for every form.
		/// </summary>
		static PrintOptionsOverrideHandler identity()
		{
			return Identity.INSTANCE;
		}

		private sealed class Identity : java.lang.Object, PrintOptionsOverrideHandler
		{
			internal static readonly Identity INSTANCE = new Identity();

			public PrintOptions getPrintOptionsToUse(PrintOptionsFormIdentity identity, PrintOptions options)
			{
				return options;
			}
		}
	}
}
