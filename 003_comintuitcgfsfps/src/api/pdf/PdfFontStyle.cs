/*
 * Models font style as a Java-style enum with four constants, NORMAL, BOLD, ITALIC and BOLDITALIC,
 * whose transitions are implemented by the nested NormalFontStyle, BoldFontStyle, ItalicFontStyle
 * and BoldItalicFontStyle classes. bold and italic act as a small state machine: each sets one
 * attribute, keeps the other, and returns one of the shared constants instead of a new object.
 * apply turns a font name into its styled variant through one of three private String-to-String
 * maps and returns the input unchanged when the map has no entry. The boldEnabled and
 * italicEnabled flags back the isNormal, isBold and isItalic queries.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using IKVM.Runtime;
using java.util;
using java.util.function;

namespace com.intuit.cg.fs.fps.api.pdf
{
  [Modifiers(Modifiers.Enum  | Modifiers.Abstract  | Modifiers.Public  | Modifiers.Super)]
  [Serializable]
  [Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/api/pdf/PdfFontStyle;>;")]
  public abstract partial class PdfFontStyle : java.lang.Enum
  {
    /// <summary>
    /// Backing fields for the constants exposed by the NORMAL, BOLD, ITALIC and BOLDITALIC
    /// properties; bold and italic return these same instances, so styles can be compared by
    /// reference.
    /// </summary>
    [Modifiers(Modifiers.Enum  | Modifiers.Public  | Modifiers.Static  | Modifiers.Final )]
    internal static PdfFontStyle normalStyle;
    [Modifiers(Modifiers.Enum  | Modifiers.Public  | Modifiers.Static  | Modifiers.Final )]
    internal static PdfFontStyle boldStyle;
    [Modifiers(Modifiers.Enum  | Modifiers.Public  | Modifiers.Static  | Modifiers.Final )]
    internal static PdfFontStyle italicStyle;
    [Modifiers(Modifiers.Enum  | Modifiers.Public  | Modifiers.Static  | Modifiers.Final )]
    internal static PdfFontStyle boldItalicStyle;
    /// <summary>
    /// Keys are input font names and values are the names apply returns for them; a name without a
    /// key is returned unchanged.
    /// </summary>
    [Modifiers(Modifiers.Private  | Modifiers.Static  | Modifiers.Final )]
    [Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
    private static Map MIX_IN_BOLD;
    [Modifiers(Modifiers.Private  | Modifiers.Static  | Modifiers.Final )]
    [Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
    private static Map MIX_IN_ITALIC;
    [Modifiers(Modifiers.Private  | Modifiers.Static  | Modifiers.Final )]
    [Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
    private static Map MIX_IN_BOLDITALIC;
    /// <summary>
    /// Only the four-argument constructor sets these flags; the two-argument constructor leaves
    /// both false, which isNormal reports as normal.
    /// </summary>
    internal bool boldEnabled;
    internal bool italicEnabled;
    /// <summary>
    /// Constants in declaration order; values() hands out a copy and never this array.
    /// </summary>
    [Modifiers(Modifiers.Private  | Modifiers.Static  | Modifiers.Final  | Modifiers.Synthetic )]
    private static PdfFontStyle[] allValues;
    
    [Modifiers(Modifiers.Enum  | Modifiers.Public  | Modifiers.Static  | Modifiers.Final )]
    public static PdfFontStyle NORMAL
    {
      [HideFromJava] get
      {
        return PdfFontStyle.normalStyle;
      }
    }
    
    [Modifiers(Modifiers.Enum  | Modifiers.Public  | Modifiers.Static  | Modifiers.Final )]
    public static PdfFontStyle BOLD
    {
      [HideFromJava] get
      {
        return PdfFontStyle.boldStyle;
      }
    }
    
    [Modifiers(Modifiers.Enum  | Modifiers.Public  | Modifiers.Static  | Modifiers.Final )]
    public static PdfFontStyle ITALIC
    {
      [HideFromJava] get
      {
        return PdfFontStyle.italicStyle;
      }
    }
    
    [Modifiers(Modifiers.Enum  | Modifiers.Public  | Modifiers.Static  | Modifiers.Final )]
    public static PdfFontStyle BOLDITALIC
    {
      [HideFromJava] get
      {
        return PdfFontStyle.boldItalicStyle;
      }
    }
    
    /// <summary>
    /// Each returns the style with bold, or italic, set to the argument while the other attribute
    /// stays as it is.
    /// </summary>
    public abstract PdfFontStyle bold(bool b);
    
    public abstract PdfFontStyle italic(bool b);
    
    [LineNumberTable(new byte[] {159, 110, 133, 106, 103, 103})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private PdfFontStyle(string arg0, int arg1, bool isBold, bool isItalic)
      : base(arg0, arg1)
    {
      this.boldEnabled = isBold;
      this.italicEnabled = isItalic;
      GC.KeepAlive((object) this);
    }
    
    [Modifiers(Modifiers.Public  | Modifiers.Static )]
    [LineNumberTable(17)]
    public static PdfFontStyle[] values()
    {
      // The clone means a caller that writes into the returned array cannot change what later
      // callers get.
      return (PdfFontStyle[]) PdfFontStyle.allValues.Clone();
    }
    
    [LineNumberTable(17)]
    [Modifiers(Modifiers.Public  | Modifiers.Static )]
    public static PdfFontStyle valueOf(string name)
    {
      // Delegates to java.lang.Enum.valueOf, which matches the constant name exactly and throws
      // IllegalArgumentException for an unknown name such as "Bold".
      return (PdfFontStyle) java.lang.Enum.valueOf(ClassLiteral<PdfFontStyle>.Value, name);
    }
    
    [LineNumberTable(127)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private PdfFontStyle(string arg0, int arg1)
      : base(arg0, arg1)
    {
      GC.KeepAlive((object) this);
    }
    
    /// <summary>
    /// True only when neither flag is set.
    /// </summary>
    public virtual bool isNormal()
    {
      return !this.boldEnabled && !this.italicEnabled;
    }
    
    public virtual bool isBold()
    {
      return this.boldEnabled;
    }
    
    public virtual bool isItalic()
    {
      return this.italicEnabled;
    }
    
    /// <summary>
    /// Base behaviour returns the font name as given; the bold, italic and bold-italic styles
    /// override it with a map lookup.
    /// </summary>
    public virtual string apply(string fontName)
    {
      return fontName;
    }
    
    /// <summary>
    /// Static accessors the nested style classes call to reach the private maps.
    /// </summary>
    [Modifiers(Modifiers.Static  | Modifiers.Synthetic )]
    internal static Map getMixInBold()
    {
      return PdfFontStyle.MIX_IN_BOLD;
    }
    
    [Modifiers(Modifiers.Static  | Modifiers.Synthetic )]
    internal static Map getMixInItalic()
    {
      return PdfFontStyle.MIX_IN_ITALIC;
    }
    
    [Modifiers(Modifiers.Static  | Modifiers.Synthetic )]
    internal static Map getMixInBoldItalic()
    {
      return PdfFontStyle.MIX_IN_BOLDITALIC;
    }
    
    [Serializable]
    [InnerClass(null, Modifiers.Enum | Modifiers.Final)]
    [Modifiers(Modifiers.Enum | Modifiers.Super | Modifiers.Final)]
    internal sealed partial class NormalFontStyle : PdfFontStyle
    {
      /// <summary>
      /// From NORMAL, bold(true) gives BOLD and bold(false) stays NORMAL; italic likewise gives
      /// ITALIC or NORMAL.
      /// </summary>
      public override PdfFontStyle bold(bool isBold)
      {
        int num = isBold ? 1 : 0;
        return num == 0 ? PdfFontStyle.normalStyle : PdfFontStyle.boldStyle;
      }
      
      public override PdfFontStyle italic(bool isItalic)
      {
        int num = isItalic ? 1 : 0;
        return num == 0 ? PdfFontStyle.normalStyle : PdfFontStyle.italicStyle;
      }
    }
    
    [Serializable]
    [InnerClass(null, Modifiers.Enum | Modifiers.Final)]
    [Modifiers(Modifiers.Enum | Modifiers.Super | Modifiers.Final)]
    internal sealed partial class BoldFontStyle : PdfFontStyle
    {
      /// <summary>
      /// From BOLD, bold(false) drops to NORMAL, and italic(true) adds italic to give BOLDITALIC
      /// while italic(false) keeps BOLD.
      /// </summary>
      public override PdfFontStyle bold(bool isBold)
      {
        int num = isBold ? 1 : 0;
        return num == 0 ? PdfFontStyle.normalStyle : PdfFontStyle.boldStyle;
      }
      
      public override PdfFontStyle italic(bool isItalic)
      {
        int num = isItalic ? 1 : 0;
        return num == 0 ? PdfFontStyle.boldStyle : PdfFontStyle.boldItalicStyle;
      }
      
      /// <summary>
      /// Uses the bold map with the input as fallback, so a name with no bold entry keeps its given
      /// form.
      /// </summary>
      [LineNumberTable(50)]
      public override string apply(string fontName)
      {
        return (string) PdfFontStyle.getMixInBold().getOrDefault((object) fontName, (object) fontName);
      }
    }
    
    [Serializable]
    [InnerClass(null, Modifiers.Enum | Modifiers.Final)]
    [Modifiers(Modifiers.Enum | Modifiers.Super | Modifiers.Final)]
    internal sealed partial class ItalicFontStyle : PdfFontStyle
    {
      /// <summary>
      /// From ITALIC, bold(true) gives BOLDITALIC and bold(false) keeps ITALIC, while italic(false)
      /// drops to NORMAL.
      /// </summary>
      public override PdfFontStyle bold(bool isBold)
      {
        int num = isBold ? 1 : 0;
        return num == 0 ? PdfFontStyle.italicStyle : PdfFontStyle.boldItalicStyle;
      }
      
      public override PdfFontStyle italic(bool isItalic)
      {
        int num = isItalic ? 1 : 0;
        return num == 0 ? PdfFontStyle.normalStyle : PdfFontStyle.italicStyle;
      }
      
      /// <summary>
      /// Same lookup as the bold style, but through the italic map.
      /// </summary>
      [LineNumberTable(70)]
      public override string apply(string fontName)
      {
        return (string) PdfFontStyle.getMixInItalic().getOrDefault((object) fontName, (object) fontName);
      }
    }
    
    [Serializable]
    [InnerClass(null, Modifiers.Enum | Modifiers.Final)]
    [Modifiers(Modifiers.Enum | Modifiers.Super | Modifiers.Final)]
    internal sealed partial class BoldItalicFontStyle : PdfFontStyle
    {
      /// <summary>
      /// From BOLDITALIC, each method only removes or keeps its own attribute: bold(false) leaves
      /// ITALIC, italic(false) leaves BOLD, and a true argument stays BOLDITALIC. Chained,
      /// BOLD.italic(true).bold(false) therefore ends at ITALIC.
      /// </summary>
      public override PdfFontStyle bold(bool isBold)
      {
        int num = isBold ? 1 : 0;
        return num == 0 ? PdfFontStyle.italicStyle : PdfFontStyle.boldItalicStyle;
      }
      
      public override PdfFontStyle italic(bool isItalic)
      {
        int num = isItalic ? 1 : 0;
        return num == 0 ? PdfFontStyle.boldStyle : PdfFontStyle.boldItalicStyle;
      }
      
      /// <summary>
      /// Uses the combined bold-italic map, with the input as fallback.
      /// </summary>
      [LineNumberTable(90)]
      public override string apply(string fontName)
      {
        return (string) PdfFontStyle.getMixInBoldItalic().getOrDefault((object) fontName, (object) fontName);
      }
    }
    
    /// <summary>
    /// Function returning an entry's key; any entry that is not an AbstractMap.SimpleEntry makes
    /// the cast throw ClassCastException.
    /// </summary>
    [SpecialName]
    private sealed class EntryKeyFunction : Function
    {
      
      internal EntryKeyFunction()
      {
      }
      
      public object apply(object obj)
      {
        return (object) ((Map.Entry) (AbstractMap.SimpleEntry) obj).getKey();
      }
      
      /// <summary>
      /// These forward to the shared helpers behind Function's default compose and andThen.
      /// </summary>
      [SpecialName]
      public Function compose(Function function)
      {
        return Function.__n67dba47f1395bfb0dcac5b18((Function) this, function);
      }
      
      [SpecialName]
      public Function andThen(Function function)
      {
        return Function.__n371e0bbe69d3da72c8a9571a((Function) this, function);
      }
    }
    
    /// <summary>
    /// Returns the entry's value, with the same SimpleEntry cast as EntryKeyFunction.
    /// </summary>
    [SpecialName]
    private sealed class EntryValueFunction : Function
    {
      
      internal EntryValueFunction()
      {
      }
      
      public object apply(object obj)
      {
        return (object) ((Map.Entry) (AbstractMap.SimpleEntry) obj).getValue();
      }
      
      [SpecialName]
      public Function compose(Function function)
      {
        return Function.__n67dba47f1395bfb0dcac5b18((Function) this, function);
      }
      
      [SpecialName]
      public Function andThen(Function function)
      {
        return Function.__n371e0bbe69d3da72c8a9571a((Function) this, function);
      }
    }
    
    /// <summary>
    /// .NET enum listing the constants in declaration order; by C# default numbering NORMAL is 0
    /// and BOLDITALIC is 3.
    /// </summary>
    [Serializable]
    [HideFromJava]
    public enum __Enum : int
    {
      NORMAL,
      BOLD,
      ITALIC,
      BOLDITALIC,
    }
  }
}
