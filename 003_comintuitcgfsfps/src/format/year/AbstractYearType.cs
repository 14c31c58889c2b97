/*
 * Extracts a year, or the end part of one, from a four-character field value for the year
 * formatters. The requested length decides which slice is taken. If slicing fails, an
 * InvalidInputException is thrown that names the field and carries the original exception.
 */
using System;
using java.lang;

namespace com.intuit.cg.fs.fps.format.year
{
	internal abstract class AbstractYearType : AbstractFormatter
	{
		private const int INPUTYEAR = 4;

		internal AbstractYearType() : base()
		{
		}

		/// <exception cref="InvalidInputException"> </exception>
		internal virtual string formatHelper(Field field, int length, string delimiter)
		{
			string value = field.getValue();
			YearBlock yearInputBlock;

			try
			{
				// Length 4 takes characters 0–4; any other length takes the characters from that
				// index up to 4, so length 2 on "2023" gives "23".
				if (length == INPUTYEAR)
				{
					yearInputBlock = new YearBlock(length, global::java.lang.String.instancehelper_substring(value, 0, length));
				}
				else
				{
					yearInputBlock = new YearBlock(length, global::java.lang.String.instancehelper_substring(value, length, INPUTYEAR));
				}
			}
			catch (System.Exception caught)
			{
				global::java.lang.Exception exception = IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(caught, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (exception == null)
				{
					throw ;
				}

				global::java.lang.Exception exception2 = exception;
				string text = invalidInputMessage(field.getId(), global::java.lang.Object.instancehelper_getClass(exception2).getSimpleName());
				throw new InvalidInputException(text, exception2);
			}

			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.append(yearInputBlock.getContent());
			return stringBuilder.toString();
		}
	}
}
