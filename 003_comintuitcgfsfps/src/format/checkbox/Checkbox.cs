namespace com.intuit.cg.fs.fps.format.checkbox
{
	/// <summary>
	/// Base of the checkbox formatters; each subclass decides which values print as checked.
	/// </summary>
	internal abstract class Checkbox : AbstractFormatter
	{
		protected internal Checkbox()
			: base()
		{
		}

		public abstract override Field format(Field field);
	}
}
