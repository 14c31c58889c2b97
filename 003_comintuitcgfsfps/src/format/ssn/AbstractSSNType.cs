/*
 * Splits a field value into three SSN blocks and joins them with a delimiter chosen by the
 * subclass. Input that cannot be cut into the three pieces becomes an InvalidInputException whose
 * message names the field id and the kind of failure.
 */
using System;
using java.lang;

namespace com.intuit.cg.fs.fps.format.ssn
{
	internal abstract class AbstractSSNType : AbstractFormatter
	{
		private const int SSNBLOCK3LENGTH = 3;
		private const int SSNBLOCK2LENGTH = 2;
		private const int SSNBLOCK4LENGTH = 4;

		internal AbstractSSNType() : base()
		{
		}

		/// <exception cref="InvalidInputException"> </exception>
		internal virtual string formatHelper(Field field, string delimiter)
		{
			string value = field.getValue();
			SSNBlock ssnBlock, ssnBlock2, ssnBlock3;

			try
			{
				// The value is cut at fixed positions 0–3, 3–5 and 5–9, so it needs at least nine
				// characters; "123456789" gives "123", "45" and "6789", and anything past the
				// ninth character is dropped.
				ssnBlock = new SSNBlock(SSNBLOCK3LENGTH, global::java.lang.String.instancehelper_substring(value, 0, 3));
				ssnBlock2 = new SSNBlock(SSNBLOCK2LENGTH, global::java.lang.String.instancehelper_substring(value, 3, 5));
				ssnBlock3 = new SSNBlock(SSNBLOCK4LENGTH, global::java.lang.String.instancehelper_substring(value, 5, 9));
			}
			catch (System.Exception caught)
			{
				global::java.lang.Exception exception = IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(caught, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				// Exceptions that do not map to a java.lang.Exception are rethrown unchanged.
				if (exception == null)
				{
					throw ;
				}

				global::java.lang.Exception exception2 = exception;
				string text = invalidInputMessage(field.getId(), global::java.lang.Object.instancehelper_getClass(exception2).getSimpleName());
				throw new InvalidInputException(text);
			}

			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.append(ssnBlock.getContent());
			stringBuilder.append(delimiter);
			stringBuilder.append(ssnBlock2.getContent());
			stringBuilder.append(delimiter);
			stringBuilder.append(ssnBlock3.getContent());
			string result = stringBuilder.toString();
			string spaceDelimiter = Delimiter.SPACE.getValue();
			// Any occurrence of the SPACE delimiter's value in the joined text is turned into a
			// plain space, whatever the caller passed as the delimiter.
			return result.Replace(spaceDelimiter, " ");
		}
	}
}
