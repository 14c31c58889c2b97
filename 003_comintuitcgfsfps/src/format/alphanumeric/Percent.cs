/*
 * Turns a decimal string into a percentage by multiplying it by one hundred with BigDecimal and
 * trimming trailing characters from the plain-string result, then stores that as the field's
 * formatted value. Non-numeric input is reported as an InvalidInputException. The static
 * constructor builds the shared constant and registers an instance with FormatterFactory under the
 * class's simple name.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.math;

namespace com.intuit.cg.fs.fps.format.alphanumeric{
	internal class Percent : AbstractFormatter
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static readonly BigDecimal ONE_HUNDRED;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			159, 180, 104, 103
		})]
		[Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" })]
		public override Field format(Field field)
		{
			string value = formatValue(field);
			field.setFormattedValue(value);
			return field;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			159, 187, 162, 252, 70, 226, 60, 129, 114, 140, 209, 142, 144, 141, 208
		})]
		[Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" })]
		protected internal virtual string formatValue(Field field)
		{
			BigDecimal bigDecimal;
			try
			{
				// BigDecimal keeps the input's scale, and since "100" has scale zero, the product
				// has the same number of fractional digits as the input.
				bigDecimal = new BigDecimal(field.getValue());
			}
			catch (global::java.lang.NumberFormatException)
			{
				string value = invalidInputMessage(field.getId(), "expected a numeric value, got a non numeric value");
				throw new InvalidInputException(value);
			}
			string text = bigDecimal.multiply(Percent.ONE_HUNDRED).toPlainString();
			if (global::java.lang.String.instancehelper_indexOf(text, ".") != -1)
			{
				// Two characters are dropped whenever a point is present. For example, "0.125"
				// becomes "12.500" and then "12.5", while "0.25" becomes "25.00" and then "25."
				// before the next step removes the point. Integer input such as "3" gives "300"
				// and skips this step.
				text = global::java.lang.String.instancehelper_substring(text, 0, global::java.lang.String.instancehelper_length(text) - 2);
				if (global::java.lang.String.instancehelper_endsWith(text, "."))
				{
					text = global::java.lang.String.instancehelper_substring(text, 0, global::java.lang.String.instancehelper_length(text) - 1);
				}
			}
			return text;
		}

		[LineNumberTable(new byte[] { 159, 167, 136 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal Percent()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(83)]
		public override string getPrecision()
		{
			return AbstractDecimalType.determinePrecision(-1, -1);
		}

		[LineNumberTable(new byte[] { 159, 165, 239, 115, 118 })]
		static Percent()
		{
			Percent.ONE_HUNDRED = new BigDecimal("100");
			FormatterFactory.addFormatter(global::ikvm.@internal.ClassLiteral<Percent>.Value.getSimpleName(), new Percent());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ensureInitialized()
		{
		}
	}
}
