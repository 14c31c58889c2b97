/*
 * Formats a nine-character SSN value as three blocks joined by the DASH delimiter text, stores the
 * result as the field's formatted value and returns the same field.
 */
using ikvm.@internal;

namespace com.intuit.cg.fs.fps.format.ssn
{
	internal sealed class SSN3DASHSSN2DASHSSN4 : AbstractSSNType
	{
		private static DelimiterBlock DELIMITER;

		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			field.setFormattedValue(base.formatHelper(field, DELIMITER.toString()));
			return field;
		}

		static SSN3DASHSSN2DASHSSN4()
		{
			DELIMITER = new DelimiterBlock(Delimiter.DASH.getValue());
			FormatterFactory.addFormatter(ClassLiteral<SSN3DASHSSN2DASHSSN4>.Value.getSimpleName(), new SSN3DASHSSN2DASHSSN4());
		}

		private SSN3DASHSSN2DASHSSN4() : base()
		{
		}
	}
}
