namespace com.intuit.cg.fs.fps.format.creditcard
{

	/// <summary>
	/// This class is a block for credit card number.
	/// 
	/// @version $Revision$
	/// @since  Ver 1.1 Feb 11 2010
	/// </summary>
	internal sealed class CreditCardBlock : AbstractBlock
	{

		/// <summary>
		/// The block is typed as int? with the given length, but its content is kept as the
		/// original string, so leading zeros survive.
		/// </summary>
		internal CreditCardBlock(int length, string content) : base(ikvm.@internal.ClassLiteral<java.lang.Integer>.Value, length)
		{
			this.content = content;
		}

		/// <returns> String </returns>
		public string getContent()
		{
			return content;
		}

		private readonly string content;
	}

}
