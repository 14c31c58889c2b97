/*
 * Splits a field value into a two-character EINBlock and a seven-character EINBlock. When both
 * blocks report valid, the field's formatted value becomes the two blocks joined by a shared
 * delimiter block. For "123456789" the blocks hold "12" and "3456789", and the formatted value is
 * "12", then the delimiter's text, then "3456789". The static constructor builds the delimiter and
 * registers one instance with FormatterFactory under "EIN".
 */
namespace com.intuit.cg.fs.fps.format.ein
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Diagnostics;
  using global::System.IO;
  using global::System.Runtime.CompilerServices;
  using global::System.Runtime.InteropServices;
  using global::IKVM.Attributes;
  using global::IKVM.Runtime;
  using global::java.lang;
  using global::com.intuit.cg.fs.fps.format;

  internal sealed class EINFormatter : AbstractFormatter
  {
    /// <summary>
    /// Sizes given to the two EINBlocks; they match the substring spans 0–2 and 2–9 that format
    /// cuts.
    /// </summary>
    private const int EIN2LENGTH = 2;
    private const int EIN7LENGTH = 7;
    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
    private static DelimiterBlock DELIMITER;

    /// <summary>
    /// Has no body, but any call runs the static constructor first, so the "EIN" registration
    /// exists once it returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
    public static void ensureInitialized()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] {159, 169, 136})]
    private EINFormatter()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"com.intuit.cg.fs.fps.format.InvalidInputException"}), LineNumberTable(new byte[] {159, 181, 164, 116, 255, 13, 71, 226, 61, 129, 146, 144, 223, 24, 172})]
    public override Field format(Field field)
    {
      EINBlock left1 = null;
      EINBlock right = null;
      try
      {
        // A value shorter than nine characters makes a substring throw, and characters after the
        // ninth are ignored.
        left1 = new EINBlock(EIN2LENGTH, java.lang.String.instancehelper_substring(field.getValue(), 0, 2));
        right = new EINBlock(EIN7LENGTH, java.lang.String.instancehelper_substring(field.getValue(), 2, 9));
      }
      catch (global::System.Exception ex1)
      {
        java.lang.Exception ex2 = ByteCodeHelper.MapException<java.lang.Exception>(ex1, ByteCodeHelper.MapFlags.None);
        if (ex2 != null)
        {
          java.lang.Exception exception = ex2;
          // Uses the thrown exception's simple class name as the reason and returns the field
          // without setting a formatted value.
          this.invalidInput(field, java.lang.Object.instancehelper_getClass((object) exception).getSimpleName());
          return field;
        }
        else
          throw;
      }
      // This line is reached only when both substrings succeeded, so left1 and right are both set.
      if (left1.isValid() && right.isValid())
        field.setFormattedValue(new StringBuilder().append(left1.getContent()).append(EINFormatter.DELIMITER.toString()).append(right.getContent()).toString());
      else
        this.invalidInput(field, "Invalid EIN Constituents");
      return field;
    }

    [LineNumberTable(new byte[] {159, 164, 244, 107, 113})]
    static EINFormatter()
    {
      // Set before the instance is registered, so the registered formatter finds the delimiter
      // already built.
      EINFormatter.DELIMITER = new DelimiterBlock(Delimiter.DASH.getValue());
      FormatterFactory.addFormatter("EIN", (Formatter) new EINFormatter());
    }
  }
}
