/*
 * Holds the PDF font names as string constants and normalises caller-supplied names through a
 * private lookup map. standardize returns the map's value for a known key and otherwise hands the
 * input back unchanged, so an unrecognised name passes through instead of failing. DEFAULT equals
 * COURIER, and DEFAULT_AS_OPTIONAL exposes a shared Optional field. The two nested functions each
 * read one side of a map entry.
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
  public partial class PdfFontName : global::java.lang.Object
  {
    public const string COURIER = "Courier";
    public const string COURIER_BOLD = "Courier-Bold";
    public const string COURIER_BOLD_OBLIQUE = "Courier-BoldOblique";
    public const string COURIER_OBLIQUE = "Courier-Oblique";
    public const string HELVETICA = "Helvetica";
    public const string HELVETICA_BOLD = "Helvetica-Bold";
    public const string HELVETICA_BOLD_OBLIQUE = "Helvetica-BoldOblique";
    public const string HELVETICA_OBLIQUE = "Helvetica-Oblique";
    public const string TIMES_ROMAN = "Times-Roman";
    public const string TIMES_BOLD = "Times-Bold";
    public const string TIMES_BOLD_ITALIC = "Times-BoldItalic";
    public const string TIMES_ITALIC = "Times-Italic";
    public const string SYMBOL = "Symbol";
    public const string ZAPF_DINGBATS = "ZapfDingbats";
    public const string OCR_A = "OCR-A";
    public const string DEFAULT = "Courier";
    [Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
    internal static Optional defaultAsOptional;
    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
    [Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
    private static Map STANDARD_FONT_LOOKUP;
    
    /// <summary>
    /// The private constructor means the class is never instantiated and only offers static
    /// members.
    /// </summary>
    [LineNumberTable(new byte[] {41, 136})]
    private PdfFontName()
    {
    }
    
    /// <summary>
    /// Returns the static defaultAsOptional field itself, so every reader gets the same Optional
    /// instance.
    /// </summary>
    [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
    public static Optional DEFAULT_AS_OPTIONAL
    {
      [HideFromJava] get
      {
        return PdfFontName.defaultAsOptional;
      }
    }
    
    /// <summary>
    /// Looks the name up in STANDARD_FONT_LOOKUP and uses the name itself as the fallback, so a
    /// name with no key, such as "MyFont", comes back as "MyFont".
    /// </summary>
    [LineNumberTable(103)]
    public static string standardize(string name)
    {
      return (string) PdfFontName.STANDARD_FONT_LOOKUP.getOrDefault((object) name, (object) name);
    }
    
    /// <summary>
    /// Function that returns an entry's key; the cast to AbstractMap.SimpleEntry makes any other
    /// entry type throw ClassCastException.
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
      /// compose and andThen forward to the shared helpers behind Function's default methods.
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
    /// Counterpart of EntryKeyFunction that returns the entry's value, with the same SimpleEntry
    /// cast.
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
  }
}
