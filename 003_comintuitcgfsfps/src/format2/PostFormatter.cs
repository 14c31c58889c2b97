namespace com.intuit.cg.fs.fps.format2
{
	using java.lang;

	/// <summary>
	/// Runs a base formatter first, then lets a subclass rewrite its output into the caller's
	/// buffer.
	/// </summary>
	public abstract class PostFormatter : AbstractFormatter2
	{
		private Formatter2 @base;

		protected internal abstract void postProcess(string str, java.lang.StringBuilder sb);
		protected internal abstract string postRepresentation(string str);

		public PostFormatter(Formatter2 @base)
		{
			this.@base = @base;
		}

		public override bool isSignificant(java.lang.CharSequence input)
		{
			return @base.isSignificant(input);
		}

		public override java.lang.StringBuilder apply(java.lang.CharSequence input, java.lang.StringBuilder output)
		{
			string result = @base.format(input);

			// A null result from the base appends nothing and returns the buffer unchanged.
			if (result != null)
			{
				postProcess(result, output);
			}

			return output;
		}

		public override string toString()
		{
			// The description wraps the base formatter's text, so chained formatters describe
			// themselves from the inside out.
			return postRepresentation(java.lang.Object.instancehelper_toString(@base));
		}
	}
}
