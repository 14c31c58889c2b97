/*
 * Computes one check digit from the trimmed input followed by the values of the fields named in
 * the comma-separated params. Each character becomes a number, is weighted by 1, 3 and 7 in turn,
 * and the sum is turned into the digit that brings it up to a multiple of ten. The static
 * constructor registers one instance with CheckDigitFactory.
 */
using System;

using com.intuit.cg.fs.fps.ml.form;

using com.intuit.cg.fs.fps.template;

using java.lang;

namespace com.intuit.cg.fs.fps.checkdigit
{
  public class NJIndividualText : object, CheckDigit
  {
    public NJIndividualText()
    {
    }

    public virtual string transform(string input, string @params, FmlFieldContainer fieldContainer, FormTemplate formTemplate)
    {
      if (input == null)
      {
        string o = "Input cannot be null";
        throw new InvalidCheckDigitInputException(o);
      }
      if (@params == null)
      {
        string p = "Params cannot be null";
        throw new InvalidCheckDigitInputException(p);
      }
      if (fieldContainer == null)
      {
        string r = "Field Container cannot be null";
        throw new InvalidCheckDigitInputException(r);
      }
      int num1 = 0;
      // Weights cycle by position over the whole joined text, so positions 0, 1 and 2 use 1, 3 and
      // 7, and position 3 starts again at 1.
      int[] numArray = new int[3]
      {
        1,
        3,
        7
      };
      StringBuilder stringBuilder = new StringBuilder((input.Trim()));
      string[] strArray1 = @params.Split(',');
      int index1 = 0;
      int length1 = strArray1.Length;
      while (index1 < length1)
      {
        string tagname = strArray1[index1];
        string s = CheckDigitFactory.lookupField(tagname, fieldContainer, formTemplate);
        // When lookupField returns null, the tag name itself is appended as literal text.
        if (s != null)
          stringBuilder.append((s.Trim()));
        else
          stringBuilder.append(tagname);
        ++index1;
      }
      int index2 = 0;
      while (index2 < stringBuilder.length())
      {
        int num2 = (int) stringBuilder.charAt(index2);
        int num3 = 0;
        // Digits count as their own value. Only uppercase A to Z are mapped below, in runs A-I and
        // J-R that start at 1 and a run S-Z that starts at 2; every other character, including
        // lowercase letters and inner spaces, counts 0.
        if (num2 >= 48 && num2 <= 57)
        {
          num3 = num2 - 48;
        }
        else
        {
          switch (num2)
          {
            case 'A':
            case 'J':
              num3 = 1;
              break;
            case 'B':
            case 'K':
            case 'S':
              num3 = 2;
              break;
            case 'C':
            case 'L':
            case 'T':
              num3 = 3;
              break;
            case 'D':
            case 'M':
            case 'U':
              num3 = 4;
              break;
            case 'E':
            case 'N':
            case 'V':
              num3 = 5;
              break;
            case 'F':
            case 'O':
            case 'W':
              num3 = 6;
              break;
            case 'G':
            case 'P':
            case 'X':
              num3 = 7;
              break;
            case 'H':
            case 'Q':
            case 'Y':
              num3 = 8;
              break;
            case 'I':
            case 'R':
            case 'Z':
              num3 = 9;
              break;
            default:
              num3 = 0;
              break;
          }
        }
        num1 += num3 * numArray[index2 % 3];
        ++index2;
      }
      // A remainder of 0 stays 0; otherwise the digit is 10 minus the remainder. For example, "A1"
      // sums 1*1 + 1*3 = 4, which gives "6".
      int num4 = num1 % 10;
      if (num4 > 0)
        num4 = 10 - num4;
      string str = num4.ToString();
      return str;
    }

    static NJIndividualText()
    {
      CheckDigitFactory.addCheckDigit(new NJIndividualText());
    }
  }
}
