using System;
using System.Text;


namespace com.intuit.cg.fs.fps.format.creditcard
{
	using FieldException = com.intuit.cg.fs.fps.format.FieldException;

	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;



	/// <summary>
	/// Abstract class for 4 block credit card
	/// 
	/// @version $Revision$
	/// @since  Ver 1.1 Feb 11 2010
	/// </summary>
	internal abstract class AbstractCC4BlockType : AbstractFormatter
	{

			/// <summary>
			/// Constructor for AbstractCC4BlockType
			/// </summary>
		internal AbstractCC4BlockType() : base()
		{
		}

		/// <summary>
		/// Each card number is read as four groups of exactly this many characters, so the first 16
		/// characters are used.
		/// </summary>
		private const int CCBLOCK4LENGTH = 4;

		/// <summary>
		/// Helper method for formatting 4 block credit card
		/// </summary>
		/// <returns> String </returns>
		/// <exception cref="InvalidInputException"> </exception>
		internal virtual string formatHelper(Field field, string delimiter)
		{
			CreditCardBlock[] blocks = new CreditCardBlock[CCBLOCK4LENGTH];
			string value = field.Value;

			try
			{
				int begin = 0;
				for (int i = 0; i < blocks.Length; i++)
				{
					// Substring throws when fewer than 16 characters remain, e.g. a 15-character
					// value fails on the last block; characters past 16 are dropped.
					blocks[i] = new CreditCardBlock(CCBLOCK4LENGTH,value.Substring(begin, CCBLOCK4LENGTH));
					begin += CCBLOCK4LENGTH;
				}
			}
			catch (global::System.Exception e)
			{
				// Any exception from the split, including a null value, becomes
				// InvalidInputException carrying the field id and exception type name.
				string error = base.invalidInputMessage(field.Id, e.GetType().Name);
				throw new InvalidInputException(error, e);
			}

			StringBuilder value2 = new StringBuilder();

			for (int i = 0; i < blocks.Length; i++)
			{
				value2.Append(blocks[i].getContent());
				// The delimiter goes only between blocks, so "1234567812345678" with "-" gives
				// "1234-5678-1234-5678".
				if (!(i == blocks.Length - 1))
				{
					value2.Append(delimiter);
				}
			}

			return value2.ToString();
		}
	}

}
