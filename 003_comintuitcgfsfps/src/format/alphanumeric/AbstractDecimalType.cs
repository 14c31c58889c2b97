/*
 * Base class for formatters that turn a field's numeric text into decimal output. Each helper
 * first parses the value as a double. A parse failure becomes an InvalidInputException that names
 * the parse exception's class. The helpers then count the digits before and after the point in the
 * raw text. When those counts differ from the expected ones, they add a warning DomainEvent to
 * EventJournal and still return a result. The private counters and generateZeroString build
 * DecimalFormat patterns, placePunctuation groups digits, and determinePrecision renders a
 * precision descriptor in which -1 means any.
 */
using java.lang;
using java.text;
using com.intuit.cg.fs.fps.format;
using com.intuit.cg.fs.fps.journal;
namespace com.intuit.cg.fs.fps.format.alphanumeric
{
	internal abstract class AbstractDecimalType : AbstractFormatter
	{
		/// <summary>
		/// The expected counts are only checked. The DecimalFormat pattern is built from the digits
		/// actually present, so the output keeps the input's own precision rather than being padded
		/// or rounded to whole and decimals.
		/// </summary>
		public virtual string formatHelper(int whole, string punc, int decimals, Field field)
		{
			string value = field.getValue();
			try
			{
				Double val = Double.valueOf(Double.parseDouble(value));
				int num = digitsAfterDecimal(value);
				int num2 = digitsBeforeDecimal(value);
				// A mismatch only logs a warning and formatting continues with the input's
				// precision.
				if (num != decimals || num2 != whole)
				{
					string message = invalidInputMessage(field.getId(), new StringBuilder().append("expected ").append(whole).append(" digits of precision before the decimal point, got ").append(num2).append("; and ").append(decimals).append(" digits of precision after the decimal point, got ").append(num)
						.toString());
					DomainEvent domainEvent = new DomainEvent.Generator(Event.Severity.WARNING, message).loggable(true).inResponse(true).generate();
					EventJournal.addEvent(domainEvent);
				}
				// For example, "12.345" has 2 and 3 digits, which gives the pattern "00.000".
				string s = new StringBuilder().append(generateZeroString(num2)).append(".").append(generateZeroString(num)).toString();
				NumberFormat numberFormat = new DecimalFormat(s);
				string text = numberFormat.format((object)val);
				// With punc "." the DecimalFormat text is returned as is.
				if (!String.instancehelper_equals(".", (object)punc))
				{
					// A space separator must not leave a bare point at either edge: a leading
					// point gets a "0" in front, and a trailing point is removed before the swap.
					if (String.instancehelper_equals(" ", (object)punc))
					{
						if (String.instancehelper_startsWith(text, "."))
						{
							text = new StringBuilder().append("0").append(text).toString();
						}
						else if (String.instancehelper_endsWith(text, "."))
						{
							text = String.instancehelper_substring(text, 0, String.instancehelper_length(text) - 1);
						}
					}
					text = String.instancehelper_replace(text, (CharSequence)".", (CharSequence)punc);
				}
				return text;
			}
			catch (NumberFormatException ex)
			{
				string text3 = invalidInputMessage(field.getId(), java.lang.Object.instancehelper_getClass((object)ex).getSimpleName());
				throw new InvalidInputException(text3);
			}
		}

		/// <summary>
		/// Builds the result by splitting the raw text at the point, with no DecimalFormat and no
		/// rounding. A lone "0" whole part is dropped, so "0.25" gives ".25", and integer input "7"
		/// gives "7.".
		/// </summary>
		public virtual string formatNumber0Helper(int whole, int decimals, Field field)
		{
			StringBuilder stringBuilder = new StringBuilder();
			string value = field.getValue();
			try
			{
				Double.parseDouble(value);
				int num = digitsAfterDecimal(value);
				int num2 = digitsBeforeDecimal(value);
				// Split with limit 0 drops trailing empty strings, so "12." yields one part and
				// takes the first case.
				string[] array = String.instancehelper_split(value, "\\.", 0);
				switch (array.Length)
				{
					case 1:
						StringBuilder stringBuilder2 = stringBuilder.append(array[0]);
						stringBuilder2.append(".");
						break;
					default:
						// Only the exact text "0" is removed; "-0.5" keeps "-0" because the part
						// differs.
						if (num2 == 1 && String.instancehelper_equals(array[0], (object)"0"))
						{
							array[0] = "";
						}

						stringBuilder2 = stringBuilder.append(array[0]);
						stringBuilder2.append(".");
						stringBuilder2 = stringBuilder.append(array[1]);
						break;
				}
				string[] array2 = String.instancehelper_split(value, "\\.", 0);
				// A whole part of exactly "0" is exempt from the whole-digit check, because the
				// output has dropped that zero.
				if (num != decimals || (num2 != whole && !String.instancehelper_equals(array2[0], (object)"0")))
				{
					string message = invalidInputMessage(field.getId(), new StringBuilder().append("expected ").append(whole).append(" digits of precision before the decimal point, got ").append(num2).append("; and ").append(decimals).append(" digits of precision after the decimal point, got ").append(num)
						.toString());
					DomainEvent domainEvent = new DomainEvent.Generator(Event.Severity.WARNING, message).loggable(true).inResponse(true).generate();
					EventJournal.addEvent(domainEvent);
				}
			}
			catch (NumberFormatException ex)
			{
				string text2 = invalidInputMessage(field.getId(), java.lang.Object.instancehelper_getClass((object)ex).getSimpleName());
				throw new InvalidInputException(text2);
			}
			return stringBuilder.toString();
		}

		public virtual string formatHelper(int whole, int decimals, Field field)
		{
			return formatHelper(whole, ".", decimals, field);
		}

		/// <summary>
		/// Only the decimal count is checked here; the whole-digit count just sizes the pattern.
		/// </summary>
		public virtual string formatNumberHelper(int decimals, Field field)
		{
			string value = field.getValue();
			try
			{
				Double val = Double.valueOf(Double.parseDouble(value));
				int num = digitsAfterDecimal(value);
				int num2 = digitsBeforeDecimal(value);
				if (num != decimals)
				{
					string message = invalidInputMessage(field.getId(), new StringBuilder().append("expected ").append(decimals).append(" digits of precision after the decimal point, got ").append(num)
						.toString());
					DomainEvent domainEvent = new DomainEvent.Generator(Event.Severity.WARNING, message).loggable(true).inResponse(true).generate();
					EventJournal.addEvent(domainEvent);
				}
				string s = new StringBuilder().append(generateZeroString(num2)).append(".").append(generateZeroString(num)).toString();
				NumberFormat numberFormat = new DecimalFormat(s);
				return numberFormat.format((object)val);
			}
			catch (NumberFormatException ex)
			{
				string text2 = invalidInputMessage(field.getId(), java.lang.Object.instancehelper_getClass((object)ex).getSimpleName());
				throw new InvalidInputException(text2);
			}
		}

		/// <summary>
		/// Mirrors formatNumber0Helper but adds a zero instead of removing one, so ".5" gives
		/// "0.5". It warns only when there are fewer decimals than expected; extra decimals pass.
		/// </summary>
		public virtual string formatNumberQuotesZeroHelper(int whole, int decimals, Field field)
		{
			StringBuilder stringBuilder = new StringBuilder();
			string value = field.getValue();
			try
			{
				Double.parseDouble(value);
				int num = digitsAfterDecimal(value);
				int num2 = digitsBeforeDecimal(value);
				string[] array = String.instancehelper_split(value, "\\.", 0);
				switch (array.Length)
				{
					case 1:
						StringBuilder stringBuilder2 = stringBuilder.append(array[0]);
						stringBuilder2.append(".");
						break;
					default:
						if (num2 == 0)
						{
							stringBuilder.append("0");
						}
						stringBuilder2 = stringBuilder.append(array[0]);
						stringBuilder2.append(".");
						stringBuilder2 = stringBuilder.append(array[1]);
						break;
				}
				string[] array2 = String.instancehelper_split(value, "\\.", 0);
				if (num < decimals || (num2 != whole && !String.instancehelper_equals(array2[0], (object)"0")))
				{
					string message = invalidInputMessage(field.getId(), new StringBuilder().append("expected ").append(whole).append(" digits of precision before the decimal point, got ").append(num2).append("; and ").append(decimals).append(" digits of precision after the decimal point, got ").append(num)
						.toString());
					DomainEvent domainEvent = new DomainEvent.Generator(Event.Severity.WARNING, message).loggable(true).inResponse(true).generate();
					EventJournal.addEvent(domainEvent);
				}
				return stringBuilder.toString();
			}
			catch (NumberFormatException ex)
			{
				string text2 = invalidInputMessage(field.getId(), java.lang.Object.instancehelper_getClass((object)ex).getSimpleName());
				throw new InvalidInputException(text2);
			}
		}

		protected internal virtual string placeCommas(string num)
		{
			return placePunctuation(num, ',');
		}

		/// <summary>
		/// The left precision goes before the point and the right one after it, and -1 renders as
		/// "*". For example, (2, -1) gives "*.2".
		/// </summary>
		public static string determinePrecision(int rPrecision, int lPrecision)
		{
			StringBuilder stringBuilder = new StringBuilder(".");
			if (lPrecision == -1)
			{
				stringBuilder.insert(0, '*');
			}
			else
			{
				stringBuilder.insert(0, lPrecision);
			}
			if (rPrecision == -1)
			{
				stringBuilder.append('*');
			}
			else
			{
				stringBuilder.append(rPrecision);
			}
			return stringBuilder.toString();
		}

		/// <summary>
		/// A count of zero or less gives an empty string.
		/// </summary>
		private string generateZeroString(int wholeNumberPlaces)
		{
			StringBuilder stringBuilder = new StringBuilder();
			
			for (int val = wholeNumberPlaces; val > 0; val += -1)
			{
				stringBuilder.append("0");
			}
			
			return stringBuilder.toString();
		}

		/// <summary>
		/// Inserts the separator every three characters counting back from the end of the whole
		/// string. For "1234567", it inserts at 4 and then at 1, giving "1,234,567".
		/// </summary>
		private string placePunctuation(string num, char punctuation)
		{
			int num2 = punctuation;
			StringBuilder stringBuilder = new StringBuilder(num);
			int num3 = stringBuilder.length() - 3;
			int num4 = 0;
			// A leading minus raises the stop index to 1, so no separator follows the sign:
			// "-123456" gives "-123,456".
			bool flag = String.instancehelper_length(num) > 0 && String.instancehelper_charAt(num, 0) == '-';
			if (flag)
			{
				num4 = 1;
			}

			
			for (int num5 = num3; num5 > num4; num5 += -3)
			{
				stringBuilder.insert(num5, (char)num2);
			}

			return stringBuilder.toString();
		}

		internal AbstractDecimalType()
		{
		}

		private int digitsBeforeDecimal(string value)
		{
			// A minus sign anywhere is subtracted from the count: "-12.5" gives 2. Without a
			// point, the whole length counts, less one for a minus.
			int num = String.instancehelper_indexOf(value, 46);
			int result;
			if (num == -1)
			{
				result = String.instancehelper_contains(value, (CharSequence)"-") ? (String.instancehelper_length(value) - 1) : String.instancehelper_length(value);
			}
			else if (String.instancehelper_contains(value, (CharSequence)"-"))
			{
				result = num - 1;
			}
			else
			{
				result = num;
			}

			return result;
		}

		private int digitsAfterDecimal(string value)
		{
			// The count is everything after the first point: for "-12.5" it is 5 - 3 - 1 = 1.
			int num = String.instancehelper_indexOf(value, 46);
			int result;
			if (num == -1)
			{
				result = 0;
			}
			else
			{
				result = String.instancehelper_length(value) - num - 1;
			}
			return result;
		}

		/// <summary>
		/// Both constants equal the -1 that determinePrecision renders as "*".
		/// </summary>
		public const int ANY_WHOLE_NUMBER_PLACES = -1;
		public const int ANY_DECIMAL_PLACES = -1;
	}
}
