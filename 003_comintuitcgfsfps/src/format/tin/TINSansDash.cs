/*
 * Sets the formatted value to the field value with every dash removed, so "12-3456789" becomes
 * "123456789".
 */
using System;

namespace com.intuit.cg.fs.fps.format.tin
{
	internal sealed class TINSansDash : AbstractFormatter
	{
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			string value = field.getValue();
			field.setFormattedValue(value.Replace("-", ""));
			return field;
		}

		static TINSansDash()
		{
			FormatterFactory.addFormatter(new TINSansDash());
		}

		private TINSansDash() : base()
		{
		}
	}
}
