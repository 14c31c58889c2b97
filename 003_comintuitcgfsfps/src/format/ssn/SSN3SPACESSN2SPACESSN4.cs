/*
 * Stores the field's first nine characters as three SSN blocks separated by a literal space, so
 * "123456789" becomes "123 45 6789".
 */
using ikvm.@internal;

namespace com.intuit.cg.fs.fps.format.ssn
{
	internal sealed class SSN3SPACESSN2SPACESSN4 : AbstractSSNType
	{
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			field.setFormattedValue(base.formatHelper(field, " "));
			return field;
		}

		static SSN3SPACESSN2SPACESSN4()
		{
			FormatterFactory.addFormatter(ClassLiteral<SSN3SPACESSN2SPACESSN4>.Value.getSimpleName(), new SSN3SPACESSN2SPACESSN4());
		}

		private SSN3SPACESSN2SPACESSN4() : base()
		{
		}
	}
}
