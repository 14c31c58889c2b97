namespace Intuit.Dalvevik.Wte.Service.Forms
{
	/// <summary>
	/// This class contains constants that need 
	/// to be shared by a family of metaforms
	/// </summary>
	public class FormsConst
	{
		/// <summary>
		/// This is the data argument name for a ShowFormsDisplay event
		/// triggered for itemization display.
		/// </summary>
		public const string ItemizationDisplay = "Intuit.Dalvevik.Wte.Service.Forms.ItemizationDisplay";

		/// <summary>
		/// This is the data argument name for a ShowFormsDisplay event
		/// triggered for a Fuego itemization display.
		/// </summary>
		public const string FuegoItemizationDisplay = "Intuit.Dalvevik.Wte.Service.Forms.FuegoItemizationDisplay";
		
		/// <summary>
		/// This is the data argument name for a ShowFormsDisplay event
		/// triggered for a Request Link.
		/// </summary>
		public const string RequestLink = "Intuit.Dalvevik.Wte.Service.Forms.RequestLink";
	}
}
