namespace Intuit.Dalvevik.Wte.Service.Forms
{
	/// <summary>
	/// Form identification data structure
	/// </summary>
	public class NonFinalFormInfo
	{
		/// <summary>
		/// FormSetId and FormId together identify the form.
		/// </summary>
		public string FormSetId { get; set; }
		public string FormId { get; set; }
	}
}
