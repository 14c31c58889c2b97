/*
 * Copies the field value unchanged into the formatted value and registers itself with the factory
 * under its simple class name.
 */
using ikvm.@internal;

namespace com.intuit.cg.fs.fps.format.tin
{
	internal sealed class TIN : AbstractFormatter
	{
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			field.setFormattedValue(field.getValue());
			return field;
		}

		static TIN()
		{
			FormatterFactory.addFormatter(ClassLiteral<TIN>.Value.getSimpleName(), new TIN());
		}

		private TIN() : base()
		{
		}
	}
}
