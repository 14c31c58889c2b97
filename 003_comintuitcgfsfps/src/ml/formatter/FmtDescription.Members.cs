namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The preset descriptions under the short names the statement and report models use, in the
	/// order the presets are declared: jiv DEFAULT, jiz FORM_HIERARCHY, jjb TABLE_HIERARCHY,
	/// jje FIELD.
	/// </summary>
	public sealed partial class FmtDescription
	{
		public static FmtDescription jiv => DEFAULT;

		public static FmtDescription jiz => FORM_HIERARCHY;

		public static FmtDescription jjb => TABLE_HIERARCHY;

		public static FmtDescription jje => FIELD;

		/// <summary>
		/// The description types under the short names the worksheet models use: jjj FORM,
		/// jjp TABLE_HIERARCHY.
		/// </summary>
		public sealed partial class Type
		{
			public static Type jjj => FORM;

			public static Type jjp => TABLE_HIERARCHY;
		}
	}
}
