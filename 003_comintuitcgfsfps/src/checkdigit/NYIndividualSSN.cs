/*
 * Computes one check digit for a nine-character identifier from a position-weighted sum in which
 * digits count their value and recognised two-letter prefixes count fixed values. The static
 * constructor registers an instance with CheckDigitFactory.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.template;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;

namespace com.intuit.cg.fs.fps.checkdigit
{
	public class NYIndividualSSN : java.lang.Object, CheckDigit
	{
		[LineNumberTable(20)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NYIndividualSSN()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 182, 174, 98, 130, 142, 104, 166, 141,
			173, 109, 132, 184, 239, 71, 195, 233, 36, 233, 95,
			145
		})]
		[Throws(new string[]
		{
			"com.intuit.cg.fs.fps.checkdigit.InvalidCheckDigitInputException"
		})]
		public virtual string transform(string input, string @params, FmlFieldContainer fieldContainer, FormTemplate formTemplate)
		{
			// Enforces non-null input of exactly 9 characters before any summing.
			CheckDigit.requireNonNullInputWithLength(input, 9, "SSN must be %d digits, or first 2 characters may be 'TF' or 'NY' followed by 7 digits, was: %d");
			int sum = 0;
			int prefix = 0;
			// Each character is weighted by its position, 1 through 9.
			for (int index = 0; index < input.Length; index++)
			{
				int ch = input[index];
				int value = ch - '0';
				if (ch < '0' || ch > '9')
				{
					// Letters count only as a leading 'TF' or 'NY' pair; any other non-digit adds
					// 0.
					if (index == 0 && (ch == 'T' || ch == 'N'))
					{
						value = (ch == 'T') ? 29 : 23;
						prefix = ch;
					}
					else if (index == 1 && ((ch == 'F' && prefix == 'T') || (ch == 'Y' && prefix == 'N')))
					{
						value = (ch == 'F') ? 15 : 34;
					}
					else
					{
						value = 0;
					}
				}
				sum += value * (index + 1);
			}
			// sum % 9 is 0 to 8, so the digit is 1 to 9; "123456789" sums to 285, 285 % 9 = 6,
			// giving "3".
			int result = 9 - sum % 9;
			return java.lang.String.valueOf(result);
		}

		[LineNumberTable(new byte[]
		{
			34, 108
		})]
		static NYIndividualSSN()
		{
			CheckDigitFactory.addCheckDigit(new NYIndividualSSN());
		}
	}
}
