/*
 * Reduces a name to a four-character key. It uppercases the input, keeps only the letters A to Z
 * in order, stops after four and pads with spaces, and the static constructor registers one
 * instance with CheckDigitFactory.
 */
using System;

using com.intuit.cg.fs.fps.ml.form;

using com.intuit.cg.fs.fps.template;

using java.lang;

namespace com.intuit.cg.fs.fps.checkdigit
{
  public class ILIndividualNamePost : object, CheckDigit
  {
    public ILIndividualNamePost()
    {
    }

    public virtual string transform(string input, string @params, FmlFieldContainer fieldContainer, FormTemplate formTemplate)
    {
      if (input == null)
      {
        string s = "Input cannot be null";
        throw new InvalidCheckDigitInputException(s);
      }
      // Other characters are skipped and do not count toward the four, so "O'Neil" gives "ONEI"
      // and "Li" gives "LI" followed by two spaces.
      StringBuilder stringBuilder = new StringBuilder(4);
      int num = 0;
      while (num < input.Length && stringBuilder.length() < 4)
      {
        char ch = char.ToUpperInvariant(input[num]);
        if (ch >= 'A' && ch <= 'Z')
        {
          stringBuilder.append(ch);
        }
        ++num;
      }
      while (stringBuilder.length() < 4)
        stringBuilder.append(' ');
      string str = (stringBuilder.toString());
      return str;
    }

    static ILIndividualNamePost()
    {
      CheckDigitFactory.addCheckDigit(new ILIndividualNamePost());
    }
  }
}
