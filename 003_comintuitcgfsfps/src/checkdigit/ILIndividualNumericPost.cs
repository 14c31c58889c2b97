/*
 * Encodes the first four letters of the input as eight digits, each letter written as its
 * two-digit alphabet position, and pads the rest with zeros. The static constructor registers one
 * instance with CheckDigitFactory.
 */
using System;

using com.intuit.cg.fs.fps.ml.form;

using com.intuit.cg.fs.fps.template;

using java.lang;

namespace com.intuit.cg.fs.fps.checkdigit
{
  public class ILIndividualNumericPost : object, CheckDigit
  {
    public ILIndividualNumericPost()
    {
    }

    public virtual string transform(string input, string @params, FmlFieldContainer fieldContainer, FormTemplate formTemplate)
    {
      if (input == null)
      {
        string s = "Input cannot be null";
        throw new InvalidCheckDigitInputException(s);
      }
      StringBuilder stringBuilder = new StringBuilder(8);
      int index = 0;
      // Each letter adds exactly two digits, so the length stays even and this check ends the loop
      // after four letters; other characters are skipped.
      while (index < input.Length && stringBuilder.length() < 8)
      {
        int num1 = (int) char.ToUpperInvariant(input[index]);
        if (num1 >= 65 && num1 <= 90)
        {
          int num2 = num1 - 64;
          if (num2 < 10)
            stringBuilder.append('0');
          stringBuilder.append(num2);
        }
        ++index;
      }
      // Zeros fill whatever is left, so "Bo" becomes 02 and 15, then "02150000".
      int num3 = 8 - stringBuilder.length();
      int num4 = 0;
      while (num4 < num3)
      {
        stringBuilder.append('0');
        ++num4;
      }
      string str = (stringBuilder.toString());
      return str;
    }

    static ILIndividualNumericPost()
    {
      CheckDigitFactory.addCheckDigit(new ILIndividualNumericPost());
    }
  }
}
