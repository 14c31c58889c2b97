/*
 * Computes a one-digit check value for a nine-character all-digit string and throws
 * InvalidCheckDigitInputException for any other input; of the four arguments, only input is read.
 */
using System;

namespace com.intuit.cg.fs.fps.checkdigit
{
	using FmlElement = com.intuit.cg.fs.fps.ml.form.FmlElement;
	using FormTemplate = com.intuit.cg.fs.fps.template.FormTemplate;
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;

    [Implements(new string[] { "com.intuit.cg.fs.fps.checkdigit.CheckDigit" })]
    public class ILIndividual1040VLiteral : java.lang.Object, CheckDigit
	{
		private const string INVALID_INPUT_MESSAGE = "Form-Code/Liability-Period must be 9 digits, was: ";

        [LineNumberTable(20), MethodImpl(MethodImplOptions.NoInlining)]
        public ILIndividual1040VLiteral()
		{
		}

        [LineNumberTable(new byte[] { 159, 189, 147, 191, 6, 130, 142, 168, 144, 191, 6, 133, 233, 52, 230, 79, 142, 135, 165 }), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "com.intuit.cg.fs.fps.checkdigit.InvalidCheckDigitInputException" })]
        public virtual string transform(string input, string @params, com.intuit.cg.fs.fps.ml.form.FmlFieldContainer fieldContainer, FormTemplate formTemplate)
		{
			// Null or wrong-length input fails before any character is examined.
			if (ReferenceEquals(input, null) || input.Length != 9)
			{
				var s = new java.lang.StringBuilder().append(INVALID_INPUT_MESSAGE).append(input).toString();
				throw new InvalidCheckDigitInputException(s);
			}

			var sum = 0;

			for (var i = 0; i < input.Length; i++)
			{
				var cp = input[i];
				if (cp < '0' || cp > '9')
				{
					var s = new java.lang.StringBuilder().append(INVALID_INPUT_MESSAGE).append(input).toString();
					throw new InvalidCheckDigitInputException(s);
				}

				var n = cp - '0';
				// Weights run from 10 for the first digit down to 2 for the ninth.
				sum += n * (10 - i);
			}

			var rem = sum % 11;

			// Remainders 0 and 1 are kept, while 2 to 10 become 11 minus the remainder, so the
			// result is always one digit; for example, 000000001 sums to 1×2 = 2, remainder 2, and
			// gives 9.
			if (rem > 1)
			{
				rem = 11 - rem;
			}
			return Convert.ToString(rem);
		}
	}
}
