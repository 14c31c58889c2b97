/*
 * Formats a numeric string by passing the part before the decimal point through placeCommas and
 * appending any fractional part unchanged, then stores the result as the field's formatted value.
 * One instance is created and registered with FormatterFactory under the class's simple name when
 * the type is initialized. Any other exception raised while formatting is reported as an
 * InvalidInputException that names the field.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.format.alphanumeric{
	internal sealed class NumberCOMMA : AbstractDecimalType
	{
		[LineNumberTable(new byte[] {
			159, 177, 102, 178, 133, 178, 133, 112, 108, 204, 114, 140, 255, 4, 70, 226, 
			60, 130, 122, 173
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" })]
		public override Field format(Field field)
		{
			try
			{
				global::java.lang.StringBuilder builder = new global::java.lang.StringBuilder();
				// Java split with limit 0 drops trailing empty strings, so "1234." yields one part
				// and is formatted as if it had no point, while "1.2.3" yields three parts and is
				// rejected below.
				string[] parts = global::java.lang.String.instancehelper_split(field.getValue(), "\\.", 0);
				if (parts.Length == 1)
				{
					builder.append(placeCommas(parts[0]));
				}
				else
				{
					if (parts.Length != 2)
					{
						string message = invalidInputMessage(field.getId(), "more than one decimal point");
						throw new InvalidInputException(message);
					}
					builder.append(placeCommas(parts[0]));
					builder.append(".");
					builder.append(parts[1]);
				}
				field.setFormattedValue(builder.toString());
			}
			catch (InvalidInputException)
			{
				throw;
			}
			catch (global::System.Exception x)
			{
				// Only exceptions that map to a Java exception are reworded with their simple
				// class name; anything else is rethrown as is.
				global::java.lang.Exception exception = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(x, (global::IKVM.Runtime.ByteCodeHelper.MapFlags)0);
				if (exception == null)
				{
					throw;
				}
				string message = invalidInputMessage(field.getId(), global::java.lang.Object.instancehelper_getClass(exception).getSimpleName());
				throw new InvalidInputException(message);
			}
			return field;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(72)]
		public override string getPrecision()
		{
			return determinePrecision(-1, -1);
		}

		[LineNumberTable(new byte[] { 159, 162, 136 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private NumberCOMMA()
		{
		}

		[LineNumberTable(new byte[] { 28, 118 })]
		static NumberCOMMA()
		{
			// Calling the empty ensureInitialized forces this static constructor to run, and that
			// run is what puts the instance into the factory.
			FormatterFactory.addFormatter(global::ikvm.@internal.ClassLiteral<NumberCOMMA>.Value.getSimpleName(), new NumberCOMMA());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ensureInitialized()
		{
		}
	}
}
