namespace com.intuit.cg.fs.fps.pdf
{
	/// <summary>
	/// Raised when a request printed no form at all (wrong ids, no data, ...).
	/// </summary>
	public class InvalidFormsetRequestException : com.intuit.services.fs.common.exception.DomainException
	{
		public InvalidFormsetRequestException(string message) : base(message)
		{
		}
	}
}
