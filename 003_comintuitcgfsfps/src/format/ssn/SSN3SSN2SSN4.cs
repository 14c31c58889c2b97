/*
 * Joins the first nine characters with no delimiter, so "123456789" stays "123456789"; shorter
 * values raise InvalidInputException.
 */
using ikvm.@internal;

namespace com.intuit.cg.fs.fps.format.ssn
{
	internal sealed class SSN3SSN2SSN4 : AbstractSSNType
	{
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			field.setFormattedValue(base.formatHelper(field, ""));
			return field;
		}

		static SSN3SSN2SSN4()
		{
			FormatterFactory.addFormatter(ClassLiteral<SSN3SSN2SSN4>.Value.getSimpleName(), new SSN3SSN2SSN4());
		}

		private SSN3SSN2SSN4() : base()
		{
		}
	}
}
