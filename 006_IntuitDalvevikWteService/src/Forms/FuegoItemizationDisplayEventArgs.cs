namespace Intuit.Dalvevik.Wte.Service.Forms
{

	/// <summary>
	/// Event args to carry data to drive Fuego itemization display.
	/// </summary>
	public class FuegoItemizationDisplayEventArgs : ItemizationDisplayEventArgs
	{
		/// <summary>
		/// Gets or sets TKE binding string.
		/// </summary>
		public string TkeBinding { get; set; }
	}
}
