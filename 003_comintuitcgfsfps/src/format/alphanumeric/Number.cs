/*
 * Registers a check-only formatter under "Number". It accepts any value that parses as a double,
 * copies the text through unchanged, and reports precision "*.*".
 */
using java.lang;
using com.intuit.cg.fs.fps.format;
namespace com.intuit.cg.fs.fps.format.alphanumeric
{
	internal sealed class Number : AbstractFormatter
	{
		public override Field format(Field field)
		{
			try
			{
				// The parsed result is discarded; the parse only decides whether to throw.
				Double.parseDouble(field.getValue());
				field.setFormattedValue(field.getValue());
			}
			catch (NumberFormatException)
			{
				string message = invalidInputMessage(field.getId(), "expected a numeric value, got a non numeric value");
				throw new InvalidInputException(message);
			}
			return field;
		}

		/// <summary>
		/// Registers the single private instance with FormatterFactory when the type is first
		/// initialized.
		/// </summary>
		static Number()
		{
			FormatterFactory.addFormatter("Number", new Number());
		}

		public override string getPrecision()
		{
			return AbstractDecimalType.determinePrecision(-1, -1);
		}

		private Number()
		{
		}
	}
}
