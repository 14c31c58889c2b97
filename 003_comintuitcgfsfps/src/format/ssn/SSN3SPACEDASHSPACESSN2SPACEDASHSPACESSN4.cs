using ikvm.@internal;

namespace com.intuit.cg.fs.fps.format.ssn
{
	internal sealed class SSN3SPACEDASHSPACESSN2SPACEDASHSPACESSN4 : AbstractSSNType
	{
		private static DelimiterBlock DELIMITER;

		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			field.setFormattedValue(base.formatHelper(field, DELIMITER.toString()));
			return field;
		}

		static SSN3SPACEDASHSPACESSN2SPACEDASHSPACESSN4()
		{
			// Set before registration; the SPACE_DASH_SPACE value may itself contain text that formatHelper
			// maps to spaces.
			DELIMITER = new DelimiterBlock(Delimiter.SPACE_DASH_SPACE.getValue());
			FormatterFactory.addFormatter(ClassLiteral<SSN3SPACEDASHSPACESSN2SPACEDASHSPACESSN4>.Value.getSimpleName(), new SSN3SPACEDASHSPACESSN2SPACEDASHSPACESSN4());
		}

		private SSN3SPACEDASHSPACESSN2SPACEDASHSPACESSN4() : base()
		{
		}
	}
}
