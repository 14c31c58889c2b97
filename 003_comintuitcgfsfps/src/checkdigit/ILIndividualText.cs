/*
 * Derives a one-character check digit from the letters of the input using a weighted mod-11 sum,
 * and the static constructor registers an instance with the factory.
 */
using System;

using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.template;

namespace com.intuit.cg.fs.fps.checkdigit
{

	public class ILIndividualText : CheckDigit
	{

		static ILIndividualText()
		{
			CheckDigitFactory.addCheckDigit(new ILIndividualText());
		}

		public ILIndividualText()
		{
		}

		public virtual string transform(string input, string @params, FmlFieldContainer fieldContainer, FormTemplate formTemplate)
		{
			if (input == null)
			{
				string message = "Input cannot be null";
				throw new InvalidCheckDigitInputException(message);
			}

			int value = 0;
			int count = 0;

			// Each letter uses two weights, so only the first four letters count, and non-letters
			// are skipped.
			for (int i = 0; i < input.Length && count < 8; i++)
			{
				int letter = char.ToUpperInvariant(input[i]);
				if (letter >= 'A' && letter <= 'Z')
				{
					int scoreVal = (letter - 'A') + 1;
                    // For example, "AB" scores 0*9+1*8+0*7+2*6 = 20.
                    value += (scoreVal / 10) * (9 - count++);
                    value += (scoreVal % 10) * (9 - count++);
				}
			}
			// 20 % 11 = 9 gives 11-9 = 2, while remainders 0 and 1 are returned as they are.
			int remainder = value % 11;
			if (remainder > 1)
			{
				remainder = 11 - remainder;
			}
			return remainder + "";
		}
	}
}
