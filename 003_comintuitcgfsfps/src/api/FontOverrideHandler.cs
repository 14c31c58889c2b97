namespace com.intuit.cg.fs.fps.api
{
	/// <summary>
	/// Chooses the font used in place of a requested one. getFontToUse returns the substitute, or
	/// null when the requested font is kept.
	/// </summary>
	public class FontOverrideHandler : java.lang.Object
	{
		private static readonly FontOverrideHandler IDENTITY = new FontOverrideHandler(new java.util.HashMap());
		private readonly java.util.Map substitutes;

		public FontOverrideHandler(java.util.Map substitutes)
		{
			this.substitutes = new java.util.LinkedHashMap(substitutes);
		}

		public static FontOverrideHandler identity()
		{
			return IDENTITY;
		}

		public virtual string getFontToUse(string requestedFont)
		{
			return requestedFont != null ? (string)substitutes.get(requestedFont) : null;
		}
	}
}
