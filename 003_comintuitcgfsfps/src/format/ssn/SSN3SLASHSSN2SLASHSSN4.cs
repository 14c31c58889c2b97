/*
 * Formats a nine-character SSN value as three blocks joined by the SLASH delimiter text, stores
 * the result as the field's formatted value and returns the same field.
 */
using ikvm.@internal;

namespace com.intuit.cg.fs.fps.format.ssn
{
	internal sealed class SSN3SLASHSSN2SLASHSSN4 : AbstractSSNType
	{
		private static DelimiterBlock DELIMITER;

		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			field.setFormattedValue(base.formatHelper(field, DELIMITER.toString()));
			return field;
		}

		static SSN3SLASHSSN2SLASHSSN4()
		{
			DELIMITER = new DelimiterBlock(Delimiter.SLASH.getValue());
			FormatterFactory.addFormatter(ClassLiteral<SSN3SLASHSSN2SLASHSSN4>.Value.getSimpleName(), new SSN3SLASHSSN2SLASHSSN4());
		}

		private SSN3SLASHSSN2SLASHSSN4() : base()
		{
		}
	}
}
