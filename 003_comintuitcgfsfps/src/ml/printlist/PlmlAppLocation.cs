namespace com.intuit.cg.fs.fps.ml.printlist
{
	/// <summary>
	/// Where the host application shows a form, as the print list names it. The text is kept as
	/// given; no text gives no location.
	/// </summary>
	public sealed class PlmlAppLocation : java.lang.Object
	{
		private readonly string value;

		private PlmlAppLocation(string value)
		{
			this.value = value;
		}

		public static PlmlAppLocation fromString(string value)
		{
			return (value == null || java.lang.String.instancehelper_isEmpty(java.lang.String.instancehelper_trim(value))) ? null : new PlmlAppLocation(java.lang.String.instancehelper_trim(value));
		}

		public override string toString()
		{
			return value;
		}

		public override bool equals(object obj)
		{
			return obj is PlmlAppLocation && value.Equals(((PlmlAppLocation)obj).value);
		}

		public override int hashCode()
		{
			return java.lang.String.instancehelper_hashCode(value);
		}
	}
}
